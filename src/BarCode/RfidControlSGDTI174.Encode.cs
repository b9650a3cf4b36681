/*
 * Turns the form's inputs into RFID identifier texts and a binary tag encoding when crownButton3
 * is clicked. First it checks that crownTextBox4 and crownTextBox5 together hold exactly 12
 * characters that pass the IsAllDigits check, and that crownTextBox7 holds at most 17. It then
 * stops unless the account's consume call returns true. Three switches on the crownComboBox1 index
 * then build a pure-identity text, a tag text and a BitArray from RensaRelBinaryEncoding. Both
 * texts go into crownTextBox3 and the encoding into crownTextBox9 as hex and crownTextBox10 as
 * bits. Any exception after the account step produces one generic message.
 */
#pragma warning disable CS0168
#pragma warning disable CS0219
#pragma warning disable CS1720
#pragma warning disable 618

using System;
using System.Windows.Forms;

namespace BarCode
{

    public partial class RfidControlSGDTI174: ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Runs every step in one pass on the UI thread: validate, charge the account, build both
        /// texts, write them, then encode. crownTextBox4 supplies the leading digits, crownTextBox5
        /// the following digits and crownTextBox7 the serial or trailing part. crownComboBox6 and
        /// crownComboBox7 contribute their selected index written as a decimal number, so index 3
        /// adds "3" and index 12 would add two characters.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {

            // The length rule applies to the joined text, so the split between the two boxes is
            // free. "0614141" plus "12345" gives 12 characters and passes, while "614141" plus
            // "12345" gives 11 and is rejected. One of the two boxes may be empty as long as the
            // other holds all 12 digits. crownTextBox7 may also be empty, since only its upper
            // length is checked.
            if (!drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 17)
            {
                // The message asks the user to check the company prefix, document type and serial
                // against GS1 rules. Returning here leaves every output box unchanged and makes no
                // account call.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Document Type、序列号是否符合GS1规范");
                return;
            }

            // The account step has its own try block. Any exception from consume or cumsumequeue
            // ends the click here, before any text is built or any box is changed.
            try
            {
                // consume receives the text crownTextBox3 shows at this moment, which is still the
                // previous result or input, because the new texts are written to that box only
                // later. The second argument is 1. Only a result of exactly true lets the handler
                // continue.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) == true)
                {
                    // cumsumequeue runs after a successful consume and before any encoding. Both
                    // have therefore already run if a later step in the second try block throws.
                    cumsumequeue();
                }
                else
                {
                    // On a false result the user sees a notice that the trial has ended, then the
                    // modal WX dialog. After the dialog closes, the handler returns without
                    // building anything.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:00000000000 ！！");
                    WX w = new WX();
                    w.ShowDialog();
                    return;
                }
            }
            catch
            {
                // The message reports a failed server connection. It is shown for every exception
                // type raised in the block, including ones from cumsumequeue.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            // This block covers all three switches and every output write. A failure partway
            // through can leave some boxes updated and others not, as traced at the write to
            // crownTextBox3.
            try
            {
                // g1 receives the pure-identity form and ilp the tag form. Both stay empty for
                // index 0 or any index with no case, and crownTextBox3 then gets only a line break
                // between two empty strings.
                String g1 = "";
                String ilp = "";
                // itemCode1 is overwritten by every case that calls EAN13_CRC_TEST. Its whole
                // result is placed into the id.gs1.org texts.
                string itemCode1 = "";
                // The first switch builds the identity form. Most schemes appear as index pairs (2
                // and 3, 4 and 5, 6 and 7, 8 and 9, 10 and 11, 12 and 13) that give identical text
                // here. Cases 25 and 26 also give identical text here and differ only in the
                // binary encoder chosen further down.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1://GID
                        g1 = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2://SGTIN96
                        // The crownComboBox6 index is joined to the crownTextBox5 digits without a
                        // dot. For "0614141", index 1, "12345" and "400" the result is
                        // "urn:epc:id:sgtin-96:0614141.112345.400".
                        g1 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        g1 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        // sgtin-198 uses the same layout as the 96-bit form; only the scheme name
                        // differs. No separate length check applies to the serial beyond the
                        // 17-character limit above.
                        g1 = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4://SSCC96
                        // The SSCC texts leave crownTextBox7 out. For "0614141", index 1 and
                        // "12345" the result is "urn:epc:id:sscc-96:0614141.112345".
                        g1 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5:
                        g1 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 6://SGLN96
                        // SGLN, GRAI, GDTI, CPI and SGCN join the three text boxes with dots and
                        // do not use the crownComboBox6 index.
                        g1 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        g1 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        g1 = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8://GRAI
                        g1 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        g1 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        g1 = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10://GIAI
                        // GIAI, and the GSRN cases further down, use only crownTextBox4 and
                        // crownTextBox5 in the texts. crownTextBox7 is ignored for these schemes.
                        g1 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        g1 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        g1 = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12://USDOD
                        // USDOD skips crownTextBox5 and joins crownTextBox4 and crownTextBox7 with
                        // one dot.
                        g1 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        g1 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18://GDTI
                        g1 = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        g1 = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        g1 = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21://GSRN96
                        g1 = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22://GSRNP96
                        g1 = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23://CPI
                        g1 = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24://SGCN96
                        g1 = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25://01+21
                        // EAN13_CRC_TEST receives the 12 joined digits. Its whole result follows a
                        // literal "0" after /01/, so a 13-character result gives a 14-character
                        // segment. The third switch later reads this result's character at index
                        // 12, so it must be at least 13 characters long there.
                        itemCode1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        g1 = "https://id.gs1.org/01/0" + itemCode1 + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        itemCode1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        g1 = "https://id.gs1.org/01/0" + itemCode1 + "/21/" + crownTextBox7.Text;
                        break;
                    case 27://00
                        g1 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28://412+254
                        itemCode1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // Here the whole EAN13_CRC_TEST result follows /414/ with no leading "0",
                        // and crownTextBox7 follows /254/.
                        g1 = "https://id.gs1.org/414/" + itemCode1 + "/254/" + crownTextBox7.Text;
                        break;
                    case 29://8003
                        itemCode1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The "0", the EAN13_CRC_TEST result and crownTextBox7 form a single path
                        // segment with no separator. A serial of "400" therefore ends that segment
                        // with "400".
                        g1 = "https://id.gs1.org/8003/0" + itemCode1 + crownTextBox7.Text;
                        break;
                    case 30://8004
                        // The 8004, 8018 and 8017 paths place the 12 raw digits directly after the
                        // code, without a leading "0" or any computed character.
                        g1 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31://8018
                        g1 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32://8017
                        g1 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33://253
                        itemCode1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The 253 and 255 paths append crownTextBox7 directly to the
                        // EAN13_CRC_TEST result in one segment.
                        g1 = "https://id.gs1.org/253/" + itemCode1 + crownTextBox7.Text;
                        break;
                    case 34://CPI-Var
                        g1 = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35://8010+8011
                        // Two segments are built: the 12 digits after /8010/ and crownTextBox7
                        // after /8011/.
                        g1 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36://255
                        itemCode1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        g1 = "https://id.gs1.org/255/" + itemCode1 + crownTextBox7.Text;
                        break;
                    case 37://itip-110
                        // The crownComboBox7 index comes first, then a dot, crownTextBox4 and
                        // another dot, then crownTextBox5, the literal "1025" and crownTextBox7
                        // with no separators. Index 3, "0614141", "12345" and "400" give
                        // "urn:epc:id:itip-110:3.0614141.123451025400".
                        g1 = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38://itip-212
                        // This case produces the text of case 37 under the itip-212 name.
                        g1 = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39://210+21
                        // pp joins the crownComboBox7 index, the 12 digits and "1025" into one
                        // segment after /8006/. With index 0 and "0614141" plus "12345", pp is
                        // "00614141123451025".
                        string pp = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        g1 = "https://id.gs1.org/8006/" + pp + "/21/" + crownTextBox7.Text;
                        break;
                    case 40://ADI-VAR
                        // ADI-VAR has four dot-separated parts, led by the crownComboBox7 index.
                        g1 = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                }


                // The second switch builds the tag form. For URN schemes the crownComboBox7 index
                // is inserted directly after the scheme name as the first dotted part. The
                // id.gs1.org cases repeat the first switch exactly, so for those indices both
                // output lines are the same.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // The GID tag form has no filter part and differs from the identity form
                        // only in the scheme prefix.
                        ilp = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // With crownComboBox7 index 3 and the inputs from the identity example,
                        // this gives "urn:epc:tag:sgtin-96:3.0614141.112345.400".
                        ilp = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        ilp = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        ilp = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        ilp = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5:
                        ilp = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 6:
                        ilp = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        ilp = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        ilp = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        ilp = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        ilp = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        ilp = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        ilp = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        ilp = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        ilp = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // USDOD takes no filter part in the tag form either, so its two lines
                        // differ only in "id" versus "tag".
                        ilp = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        ilp = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        ilp = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        ilp = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        ilp = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        ilp = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        ilp = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        ilp = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        ilp = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25://01+21
                        itemCode1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // This repeats the identity-form URI for index 25. Cases 25 and 26
                        // therefore write the same text on both lines.
                        ilp = "https://id.gs1.org/01/0" + itemCode1 + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        itemCode1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        ilp = "https://id.gs1.org/01/0" + itemCode1 + "/21/" + crownTextBox7.Text;
                        break;
                    case 27://00
                        ilp = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28://412+254
                        itemCode1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        ilp = "https://id.gs1.org/414/" + itemCode1 + "/254/" + crownTextBox7.Text;
                        break;
                    case 29://8003
                        itemCode1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        ilp = "https://id.gs1.org/8003/0" + itemCode1 + crownTextBox7.Text;
                        break;
                    case 30://8004
                        ilp = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31://8018
                        ilp = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32://8017
                        ilp = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33://253
                        itemCode1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        ilp = "https://id.gs1.org/253/" + itemCode1 + crownTextBox7.Text;
                        break;
                    case 34://CPI-Var
                        ilp = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35://8010+8011
                        ilp = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36://255
                        itemCode1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        ilp = "https://id.gs1.org/255/" + itemCode1 + crownTextBox7.Text;
                        break;
                    case 37://itip-110
                        // The crownComboBox7 index appears once here, as the filter, matching the id
                        // form above.
                        ilp = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38://itip-212
                        ilp = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39://210+21
                        string pp1 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        ilp = "https://id.gs1.org/8006/" + pp1 + "/21/" + crownTextBox7.Text;
                        break;
                    case 40://ADI-VAR
                        ilp = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                }
                // The texts are written before the binary step. If an encoder or a Substring call
                // below throws, crownTextBox3 already shows the new texts while crownTextBox9 and
                // crownTextBox10 keep their earlier content.
                crownTextBox3.Text = g1 + Environment.NewLine + ilp;



                // A fresh encoder is created for each click.
                drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
                string rfid_bitString = "";
                string rfid_hexString = "";
                // These copies feed only the binary encoders. The defaults below do not reach the
                // texts already written, so an empty crownTextBox7 yields an SGTIN text ending in
                // "." while the binary step uses serial "12345".
                string rfid_pc = crownTextBox4.Text;
                string rfid_itemreference = crownTextBox5.Text;
                string rfid_serialnumber = crownTextBox7.Text;
                string rfid_type = crownComboBox6.SelectedIndex.ToString();
                // Because validation requires 12 characters in total, an empty crownTextBox4 means
                // crownTextBox5 holds all 12 digits. The encoder then receives "999999999999"
                // together with those 12 digits.
                if (crownTextBox4.Text == "")
                {
                    rfid_pc = "999999999999";
                }
                // The mirror case: an empty crownTextBox5 means crownTextBox4 carries all 12
                // digits, and the item reference becomes "0".
                if (crownTextBox5.Text == "")
                {
                    rfid_itemreference = "0";
                }
                // crownTextBox7 may be empty after validation, so this default is the one most
                // often applied.
                if (crownTextBox7.Text == "")
                {
                    rfid_serialnumber = "12345";
                }

                // The third switch produces the binary encoding. Filter enums are cast straight
                // from the crownComboBox7 index. A C# enum cast never throws, so an index without
                // a named member passes through as a raw value. Index 0 and
                // unlisted indices have no case here, so crownTextBox9 and crownTextBox10 keep
                // whatever they showed before.
                switch (crownComboBox1.SelectedIndex)
                {
                    // Every case follows the same steps. It builds a BitArray, converts it to a
                    // bit string and to hex, and puts the hex in crownTextBox9 and the bits in
                    // crownTextBox10. GID is the only URN scheme here that takes no filter
                    // argument.
                    case 1:
                        System.Collections.BitArray gid96 = rensaRelBinaryEncoding.GID96ToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber);
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gid96);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gid96);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gid96);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 2:
                    case 3:
                        // Unlike in the texts, rfid_type (the crownComboBox6 index as a string) is
                        // passed as a separate argument rather than joined to the item reference.
                        System.Collections.BitArray sgtin96 = rensaRelBinaryEncoding.SGTIN96ToBinary(rfid_pc, rfid_itemreference, rfid_type, rfid_serialnumber, (drivers.RensaRelRFIDrivers.SGTINFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin96);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin96);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin96);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 14:
                        System.Collections.BitArray sgtin198 = rensaRelBinaryEncoding.SGTIN198ToBinary(rfid_pc, rfid_itemreference, rfid_type, rfid_serialnumber, (drivers.RensaRelRFIDrivers.SGTINFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin198);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin198);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin198);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 4:
                        // The SSCC encoder receives rfid_serialnumber even though both SSCC texts
                        // leave crownTextBox7 out, so the "12345" default can be passed here.
                        System.Collections.BitArray sscc96 = rensaRelBinaryEncoding.SSCC96ToBinary(rfid_pc, rfid_itemreference, rfid_type, rfid_serialnumber, (drivers.RensaRelRFIDrivers.SSCCFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 5:
                        System.Collections.BitArray sscc96t = rensaRelBinaryEncoding.SSCC96ToBinary(rfid_pc, rfid_itemreference, rfid_type, rfid_serialnumber, (drivers.RensaRelRFIDrivers.SSCCFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96t);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96t);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96t);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 6:
                    case 7:
                        // SGLN takes no rfid_type. Indices 6 and 7 share this call, as the text
                        // cases already did.
                        System.Collections.BitArray sgln96 = rensaRelBinaryEncoding.SGLN96ToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.SGLNFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln96);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln96);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln96);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 15:
                        System.Collections.BitArray sgln195 = rensaRelBinaryEncoding.SGLN195ToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.SGLNFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln195);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln195);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln195);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 8:
                    case 9:
                        System.Collections.BitArray grai96 = rensaRelBinaryEncoding.GRAI96ToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.GRAIFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai96);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai96);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai96);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 16:
                        System.Collections.BitArray grai170 = rensaRelBinaryEncoding.GRAI170ToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.GRAIFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai170);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai170);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai170);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 10:
                    case 11:
                        System.Collections.BitArray giai96 = rensaRelBinaryEncoding.GIAI96ToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.GIAIFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai96);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai96);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai96);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 12:
                    case 13:
                        // The USDoD encoder receives the item reference even though both USDOD
                        // texts leave crownTextBox5 out.
                        System.Collections.BitArray usdod96 = rensaRelBinaryEncoding.USDoDTo96Binary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.USDoDFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(usdod96);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(usdod96);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 17:
                        System.Collections.BitArray giai202 = rensaRelBinaryEncoding.GIAI202ToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.GIAIFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai202);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai202);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai202);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 18:
                        System.Collections.BitArray gdti96 = rensaRelBinaryEncoding.GDTI96ToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.GDTIFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti96);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti96);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti96);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 19:
                        System.Collections.BitArray gdti113 = rensaRelBinaryEncoding.GDTI113ToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.GDTIFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti113);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti113);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti113);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 20:
                        System.Collections.BitArray gdti174 = rensaRelBinaryEncoding.GDTI174ToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.GDTIFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti174);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti174);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti174);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 21://GSRN
                        // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                        System.Collections.BitArray gsrn96 = rensaRelBinaryEncoding.GSRN96ToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.GSRNFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrn96);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrn96);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrn96);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 22://GSRNP
                        System.Collections.BitArray gsrnp96 = rensaRelBinaryEncoding.GSRNPToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.GSRNFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnp96);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnp96);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnp96);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 23:
                        System.Collections.BitArray cpi96 = rensaRelBinaryEncoding.CPI96ToBinary(rfid_pc, rfid_itemreference, rfid_type, rfid_serialnumber, (drivers.RensaRelRFIDrivers.CPIFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpi96);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpi96);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpi96);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 24:
                        System.Collections.BitArray sgcn96 = rensaRelBinaryEncoding.SGCN96ToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.SGCNFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcn96);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcn96);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcn96);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 25:
                        // The encoder receives the character at index 12 of the EAN13_CRC_TEST
                        // result as a separate argument, next to the raw company and item parts.
                        // If the result is shorter than 13 characters, Substring throws and the
                        // outer catch shows its generic message.
                        string itemCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(rfid_pc + rfid_itemreference);
                        itemCode = itemCode.Substring(12, 1);
                        // The first argument is true and the encoding indicator is fixed to
                        // VariableLength7bitASCII. The serial is passed as text.
                        System.Collections.BitArray sgtinplus = rensaRelBinaryEncoding.SGTINPlusToBinary(true, rfid_pc, rfid_itemreference, itemCode, rfid_type, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, rfid_serialnumber, (drivers.RensaRelRFIDrivers.SGTINFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtinplus);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtinplus);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtinplus);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 26:
                        string itemCodeX = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(rfid_pc + rfid_itemreference);
                        itemCodeX = itemCodeX.Substring(12, 1);
                        // This case takes the same inputs as index 25 and adds
                        // DateTypeIndicator.ExpirationDate with a fixed six-character literal. No
                        // form field changes that value; crownTextBox7 is used only as the serial.
                        System.Collections.BitArray dsgtinplus = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, rfid_pc, rfid_itemreference, itemCodeX, rfid_type, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, rfid_serialnumber, drivers.RensaRelRFIDrivers.DateTypeIndicator.ExpirationDate, "230115", (drivers.RensaRelRFIDrivers.SGTINFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(dsgtinplus);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(dsgtinplus);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(dsgtinplus);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 27:
                        // The three parts are joined into one string, led by the crownComboBox6
                        // index. Index 1 with "0614141" and "12345" gives "1061414112345".
                        // crownTextBox7 is not passed.
                        System.Collections.BitArray sscc96plus = rensaRelBinaryEncoding.SSCCPlusToBinary(true, rfid_type + rfid_pc + rfid_itemreference, (drivers.RensaRelRFIDrivers.SSCCFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96plus);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96plus);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96plus);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 28:
                        string sglnitemCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(rfid_pc + rfid_itemreference).Substring(12, 1);
                        // SGLN+ uses the same index-12 character taken from EAN13_CRC_TEST as the
                        // SGTIN+ cases, with the 7-bit ASCII indicator.
                        System.Collections.BitArray sglnplus = rensaRelBinaryEncoding.SGLNPlusToBinary(true, rfid_pc, rfid_itemreference, sglnitemCode, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, rfid_serialnumber, (drivers.RensaRelRFIDrivers.SGLNFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sglnplus);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sglnplus);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sglnplus);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 29:
                        string graiitemCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(rfid_pc + rfid_itemreference).Substring(12, 1);
                        System.Collections.BitArray graiplus = rensaRelBinaryEncoding.GRAIPlusToBinary(true, rfid_pc, rfid_itemreference, graiitemCode, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, rfid_serialnumber, (drivers.RensaRelRFIDrivers.GRAIFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(graiplus);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(graiplus);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(graiplus);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 30:
                        // The argument order differs from the neighbouring Plus calls: the
                        // encoding indicator comes before the item reference, then the serial.
                        System.Collections.BitArray giaiplus = rensaRelBinaryEncoding.GIAIPlusToBinary(true, rfid_pc, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.GIAIFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giaiplus);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giaiplus);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giaiplus);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 31:
                        // GSRN+ and GSRNP+ pass a fixed "0" where other Plus cases pass a computed
                        // character.
                        string gsrnplusitemCode = "0";
                        System.Collections.BitArray gsrnplus = rensaRelBinaryEncoding.GSRNPlusToBinary(true, rfid_pc, rfid_itemreference, gsrnplusitemCode, rfid_serialnumber, (drivers.RensaRelRFIDrivers.GSRNFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnplus);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnplus);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnplus);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 32:
                        string gsrnpplusitemCode = "0";
                        System.Collections.BitArray gsrnpplus = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, rfid_pc, rfid_itemreference, gsrnpplusitemCode, rfid_serialnumber, (drivers.RensaRelRFIDrivers.GSRNFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnpplus);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnpplus);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnpplus);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 33:
                        string gdtiplusitemCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(rfid_pc + rfid_itemreference).Substring(12, 1);
                        // GDTI+ computes its extra character the same way as the SGTIN+ and SGLN+
                        // cases.
                        System.Collections.BitArray gdtiplus = rensaRelBinaryEncoding.GDTIPlusToBinary(true, rfid_pc, rfid_itemreference, gdtiplusitemCode, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, rfid_serialnumber, (drivers.RensaRelRFIDrivers.GDTIFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdtiplus);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdtiplus);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdtiplus);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 34://CPI_Var
                        // CPI_var takes no rfid_type, unlike the CPI-96 call at index 23, which
                        // passes it.
                        System.Collections.BitArray _cpi_var = rensaRelBinaryEncoding.CPI_varToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.CPIFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(_cpi_var);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(_cpi_var);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(_cpi_var);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 35://CPI8010+8011
                        // As with GIAI+, the encoding indicator comes before the item reference in
                        // the argument list.
                        System.Collections.BitArray _cpiplus = rensaRelBinaryEncoding.CPIPlusToBinary(true, rfid_pc, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.CPIFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(_cpiplus);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(_cpiplus);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(_cpiplus);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 36://SGCN+
                        string sgcnplusitemCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(rfid_pc + rfid_itemreference).Substring(12, 1);
                        // SGCN+ receives crownComboBox6.SelectedIndex as the number itself rather
                        // than as the rfid_type string the other cases pass.
                        System.Collections.BitArray sgcnplus = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, rfid_pc, rfid_itemreference, sgcnplusitemCode, rfid_serialnumber, (drivers.RensaRelRFIDrivers.SGCNFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcnplus);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcnplus);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcnplus);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 37://itip-110
                        // The literals "0", "15" and "26" are passed in fixed form; no form field
                        // supplies them. The itip-212 case below passes the same values.
                        System.Collections.BitArray itip110 = rensaRelBinaryEncoding.ITIP110ToBinary(rfid_pc, rfid_itemreference, "0", "15", "26", rfid_serialnumber, (drivers.RensaRelRFIDrivers.ITIPFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip110);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip110);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip110);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 38://itip-212
                        System.Collections.BitArray itip212 = rensaRelBinaryEncoding.ITIP212ToBinary(rfid_pc, rfid_itemreference, "0", "15", "26", rfid_serialnumber, (drivers.RensaRelRFIDrivers.ITIPFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip212);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip212);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip212);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 39:
                        string itipplusitemCode = "0";
                        // ITIP+ passes a fixed "0" item code and the same three literals, with the
                        // encoding indicator placed after the serial.
                        System.Collections.BitArray itipplus = rensaRelBinaryEncoding.ITIPPlusToBinary(true, rfid_pc, rfid_itemreference, itipplusitemCode, "0", "15", "26", rfid_serialnumber, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, (drivers.RensaRelRFIDrivers.ITIPFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itipplus);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itipplus);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itipplus);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                    case 40://ADI-VAR
                        string adiitemCode = "0";
                        // ADI_var receives the three text values and a filter cast to
                        // ADIFilterValue, but no rfid_type.
                        System.Collections.BitArray adi_var = rensaRelBinaryEncoding.ADI_varToBinary(rfid_pc, rfid_itemreference, rfid_serialnumber, (drivers.RensaRelRFIDrivers.ADIFilterValue)(crownComboBox7.SelectedIndex));
                        rfid_bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(adi_var);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(adi_var);
                        rfid_hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(adi_var);
                        crownTextBox9.Text = rfid_hexString;
                        crownTextBox10.Text = rfid_bitString;
                        break;
                }
            }
            catch
            {
                // One message asks the user to check the input for every failure in the block.
                // This covers a short EAN13_CRC_TEST result, an encoder exception and a conversion
                // error alike. No detail from the exception is shown, and boxes written before the
                // failure keep their new content.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
