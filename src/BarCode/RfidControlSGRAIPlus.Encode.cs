/*
 * Turns the code fields on the form into EPC identifiers for the scheme picked in crownComboBox1,
 * taking crownTextBox4, crownTextBox5 and crownTextBox7 as its main inputs. A click first checks
 * the inputs. It then calls BraraTra.melteRia.Account.consume and goes on only if that returns
 * true. Next, two switches on the same index build a pure-identity URI (or a Digital Link URI) and
 * a tag URI (or the same Digital Link URI), and both are written into crownTextBox3. A third
 * switch calls the matching RensaRelBinaryEncoding method and shows the same bits as hex in
 * crownTextBox9 and as a 0/1 string in crownTextBox10. The three switches are matched only by
 * index value, so a scheme added to one switch and not the others fills only some of the boxes.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using System;
using System.IO.Ports;
using System.Management;
using System.Net.NetworkInformation;
using System.Speech.Synthesis;
using System.Timers;
using System.Web;
using System.Windows.Forms;


namespace BarCode
{
    public partial class RfidControlSGRAIPlus : LostForm
    {
      
        /// <summary>
        /// Runs on crownButton3's click in three stages: input check, account consume, then
        /// rendering. The first two stages each return early after a message box, so the form
        /// changes only when both pass. The rendering stage writes the URI box before it tries the
        /// binary encoding.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // crownTextBox4 and crownTextBox5 are joined and must form exactly 12 digits, and
            // crownTextBox7 may have up to 16 characters. For example, "6901234" + "56789" passes,
            // and "690123" + "5678" fails on length. Only the joined length is checked, so either
            // box alone can be empty, and crownTextBox7 can be empty too.
            if (!BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 16)
            {

                // The message asks the user to check the code inputs against GS1 rules. No field
                // is changed and nothing is consumed.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Asset Type、Serial 是否符合GS1规范");
                return;
            }

            // This try wraps only the account call and cumsumequeue. Any exception from either
            // ends up in the catch below and aborts the click.
            try
            {
                // The first argument is whatever crownTextBox3 holds at this moment. This same
                // handler later overwrites that box with the generated URIs, so on a later click
                // this call receives that text.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // This runs before anything is encoded. If the rendering stage below fails,
                    // nothing in this handler reverses this call.
                    cumsumequeue();
                }
                else
                {
                    // A false result stops the click. A message is shown, then ShowDialog is
                    // called on a new BarCode.WX, and the handler returns without touching any
                    // output box.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:400-000-0000 ！！");
                    BarCode.WX p = new BarCode.WX();
                    p.ShowDialog();
                    return;
                }
            }
            catch
            {
                // This catch takes exceptions from consume and from cumsumequeue alike. Both are
                // reported with the same connection-failure message, and the handler returns.
                MessageBox.Show("服务器连接失败...");
                return;
            }


            // This try covers all three switches and the default filling. Any exception inside
            // jumps to the single generic message at the end, and the boxes already written keep
            // their new text.
            try
            {
                // sValue receives the identity form and sHex the tag form. If the index has no
                // case (0, -1 when nothing is selected, or 41 and above, including 45), both stay
                // empty and crownTextBox3 ends up holding only a line break.
                string sValue = "", sHex = "";
                // The first switch builds the identity form from the raw box texts, not the
                // defaulted copies made further down. Empty boxes therefore appear as empty URI
                // fields.
                switch (crownComboBox1.SelectedIndex)
                {
                    // Case 1 joins the three boxes with dots. For example, "6901234", "56789",
                    // "100" gives "urn:epc:id:gid:6901234.56789.100".
                    case 1:
                        sValue = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // crownComboBox6.SelectedIndex is an int, and it is concatenated straight in
                    // front of crownTextBox5 with no dot. With index 0 and the boxes "6901234",
                    // "56789", "100", the result is "urn:epc:id:sgtin-96:6901234.056789.100".
                    // Cases 2 and 3 produce identical text.
                    case 2:
                        sValue = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        sValue = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Case 14 uses the same field layout as cases 2 and 3 and differs only in the
                    // scheme prefix.
                    case 14:
                        sValue = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // The SSCC forms stop after the crownComboBox6 index and crownTextBox5, so
                    // crownTextBox7 is left out of this URI entirely.
                    case 4:
                        sValue = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        sValue = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    // The SGLN forms use the three boxes directly and do not insert the
                    // crownComboBox6 index.
                    case 6:
                        sValue = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        sValue = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        sValue = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // The GRAI forms follow the same three-field, dot-separated pattern as SGLN.
                    case 8:
                        sValue = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        sValue = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        sValue = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // The GIAI forms take only crownTextBox4 and crownTextBox5. The serial box is
                    // not part of these URIs.
                    case 10:
                        sValue = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        sValue = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        sValue = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    // The usdod forms skip crownTextBox5 and join crownTextBox4 directly to
                    // crownTextBox7.
                    case 12:
                        sValue = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        sValue = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    // The three GDTI cases differ only in the scheme prefix. The body of the URI
                    // is the same dotted triple.
                    case 18:
                        sValue = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        sValue = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        sValue = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // The GSRN and GSRNP forms take only the two code boxes.
                    case 21:
                        sValue = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        sValue = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        sValue = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        sValue = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // The joined 12 digits go through EAN13_CRC_TEST, and "0" is placed in front
                    // of its result, followed by "/21/" and the serial. Cases 25 and 26 produce
                    // identical strings.
                    case 25:
                        string s_check = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        sValue = "https://id.gs1.org/01/0" + s_check + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        string s_gtinuri = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        sValue = "https://id.gs1.org/01/0" + s_gtinuri + "/21/" + crownTextBox7.Text;
                        break;
                    // Case 27 does not call the helper. "0" is put directly in front of the raw 12
                    // digits.
                    case 27:
                        sValue = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    // Case 28 puts the helper result under the "/414/" path segment and the serial
                    // under "/254/".
                    case 28:
                        string s_gln = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        sValue = "https://id.gs1.org/414/" + s_gln + "/254/" + crownTextBox7.Text;
                        break;
                    // Case 29 prepends "0" and appends the serial to the helper result with no
                    // separator. For example, a helper result "R" and serial "7" give
                    // ".../8003/0R7".
                    case 29:
                        string s_glnea = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        sValue = "https://id.gs1.org/8003/0" + s_glnea + crownTextBox7.Text;
                        break;
                    // Cases 30 to 32 append the raw 12 digits without calling the helper. They
                    // differ only in the numeric path segment.
                    case 30:
                        sValue = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        sValue = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        sValue = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    // Case 33 appends the serial directly after the helper result, with no slash
                    // in between.
                    case 33:
                        string s_grai = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        sValue = "https://id.gs1.org/253/" + s_grai + crownTextBox7.Text;
                        break;
                    case 34:
                        sValue = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Case 35 puts the raw 12 digits in the first segment and the serial in a
                    // second segment.
                    case 35:
                        sValue = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    // Case 36 follows the same pattern as case 33, under the "/255/" segment.
                    case 36:
                        string s_cpid = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        sValue = "https://id.gs1.org/255/" + s_cpid + crownTextBox7.Text;
                        break;
                    // The literal "1025" sits between crownTextBox5 and crownTextBox7 with no
                    // separator. With index 1 and the boxes "6901234", "56789", "7", the result is
                    // "urn:epc:id:itip-110:1.6901234.5678910257".
                    case 37:
                        sValue = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        sValue = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    // Here int + string is string concatenation, so the index digit leads the
                    // value. With index 1, "6901234" and "56789", itip_val is "1690123456789" +
                    // "1025" = "16901234567891025".
                    case 39:
                        string itip_val = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        sValue = "https://id.gs1.org/8006/" + itip_val + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        sValue = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                }
                // The second switch covers the same indexes as the first. For most URN schemes it
                // adds crownComboBox7.SelectedIndex as the first dotted field after the scheme
                // name.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        sHex = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // For example, with crownComboBox7 at 1, crownComboBox6 at 0 and the boxes
                    // "6901234", "56789", "100", the result is
                    // "urn:epc:tag:sgtin-96:1.6901234.056789.100". So the crownComboBox6 index is
                    // again glued to crownTextBox5.
                    case 2:
                        sHex = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        sHex = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        sHex = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        sHex = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        sHex = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        sHex = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        sHex = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        sHex = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        sHex = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        sHex = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        sHex = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        sHex = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        sHex = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        sHex = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    // The usdod tag forms, unlike the other tag URNs here, do not include the
                    // crownComboBox7 index.
                    case 12:
                        sHex = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        sHex = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        sHex = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        sHex = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        sHex = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        sHex = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        sHex = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        sHex = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        sHex = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // For the Digital Link cases (25 to 33, 35, 36 and 39), this switch rebuilds
                    // exactly the same string as the first switch. The same URI therefore appears
                    // on both lines of crownTextBox3.
                    case 25:
                        string s_check14 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        sHex = "https://id.gs1.org/01/0" + s_check14 + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        string s_gtinuri14 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        sHex = "https://id.gs1.org/01/0" + s_gtinuri14 + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        sHex = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        string s_glnuri14 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        sHex = "https://id.gs1.org/414/" + s_glnuri14 + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        string s_gln = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        sHex = "https://id.gs1.org/8003/0" + s_gln + crownTextBox7.Text;
                        break;
                    case 30:
                        sHex = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        sHex = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        sHex = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        string s_grai = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        sHex = "https://id.gs1.org/253/" + s_grai + crownTextBox7.Text;
                        break;
                    case 34:
                        sHex = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        sHex = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        string s_cpid = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        sHex = "https://id.gs1.org/255/" + s_cpid + crownTextBox7.Text;
                        break;
                    case 37:
                        // crownComboBox7.SelectedIndex is written once here, as the leading filter
                        // field.
                        sHex = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        sHex = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        string itip_valurn = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        sHex = "https://id.gs1.org/8006/" + itip_valurn + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        sHex = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                }
                // The URI text is written before any binary encoding. If an encoder throws below,
                // crownTextBox3 shows the new URIs while crownTextBox9, crownTextBox10 and
                // crownTextBox11 keep their previous contents.
                crownTextBox3.Text = sValue + Environment.NewLine + sHex;
                // A fresh encoder is created on every click. Nothing from it is kept once the
                // handler returns.
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string sBinaryValue = "";
                string sHexValue = "";
                // The encoders receive these local copies, not the boxes. Filling defaults here
                // changes only the binary output, never the URIs already shown.
                string sM_Code_Hex = crownTextBox4.Text, sO_Code_Hex = crownTextBox5.Text, sS_Code_Hex = crownTextBox7.Text;
                // This is the crownComboBox6 index as decimal text, so index 0 gives "0". With no
                // item selected, the index is -1 and the text is "-1".
                string FilterCode_Hex = crownComboBox6.SelectedIndex.ToString();
                // The check above allows crownTextBox4 to be empty when crownTextBox5 holds all 12
                // digits. For example, "" and "123456789012" pass, and the manufacturer part is
                // then encoded as "999999999999".
                if (crownTextBox4.Text == "")
                    sM_Code_Hex = "999999999999";
                if (crownTextBox5.Text == "")
                    sO_Code_Hex = "0";
                // An empty crownTextBox7 passes the 16-character limit. The binary encoders then
                // receive "12345", while the URIs show an empty serial field.
                if (crownTextBox7.Text == "")
                    sS_Code_Hex = "12345";
                // Each case of the third switch builds one bit array and then renders it twice:
                // BitArray2HexString goes to crownTextBox9 and BitArray2BinaryString goes to
                // crownTextBox10, so both boxes always describe the same bits.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        var binaryGID96 = rensaRelBinaryEncoding.GID96ToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGID96);
                        var byteArrayGID = RensaRelCommon.BitArray2Bytes(binaryGID96);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGID96);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    // Indexes 2 and 3 share one body and both call SGTIN96ToBinary with the filter
                    // text and the serial.
                    case 2:
                    case 3:
                        // The enum cast does no range check. Item n of crownComboBox7 becomes the
                        // SGTINFilterValue whose numeric value is n, so the list order must follow
                        // the enum order, and -1 passes through as -1.
                        var binarySGTIN198 = rensaRelBinaryEncoding.SGTIN96ToBinary(sM_Code_Hex, sO_Code_Hex, FilterCode_Hex, sS_Code_Hex, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binarySGTIN198);
                        var byteArraySGTIN = RensaRelCommon.BitArray2Bytes(binarySGTIN198);
                        sHexValue = RensaRelCommon.BitArray2HexString(binarySGTIN198);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    // Index 14 takes the same arguments as the 96-bit SGTIN case but calls
                    // SGTIN198ToBinary.
                    case 14:
                        var binarySGTIN198_1 = rensaRelBinaryEncoding.SGTIN198ToBinary(sM_Code_Hex, sO_Code_Hex, FilterCode_Hex, sS_Code_Hex, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binarySGTIN198_1);
                        var byteArraySGTIN198 = RensaRelCommon.BitArray2Bytes(binarySGTIN198_1);
                        sHexValue = RensaRelCommon.BitArray2HexString(binarySGTIN198_1);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    // The SSCC encoder still receives the serial copy, even though both SSCC URIs
                    // above leave the serial out.
                    case 4:
                    case 5:
                        var binarySSCC96_1 = rensaRelBinaryEncoding.SSCC96ToBinary(sM_Code_Hex, sO_Code_Hex, FilterCode_Hex, sS_Code_Hex, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binarySSCC96_1);
                        var byteArraySSCC = RensaRelCommon.BitArray2Bytes(binarySSCC96_1);
                        sHexValue = RensaRelCommon.BitArray2HexString(binarySSCC96_1);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    // The SGLN encoders take no crownComboBox6 text. Only the three codes and the
                    // crownComboBox7 filter are passed.
                    case 6:
                    case 7:
                        var binarySGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binarySGLN96);
                        var byteArraySGLN = RensaRelCommon.BitArray2Bytes(binarySGLN96);
                        sHexValue = RensaRelCommon.BitArray2HexString(binarySGLN96);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 15:
                        var binarySGLN195 = rensaRelBinaryEncoding.SGLN195ToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binarySGLN195);
                        var byteArraySGLN195 = RensaRelCommon.BitArray2Bytes(binarySGLN195);
                        sHexValue = RensaRelCommon.BitArray2HexString(binarySGLN195);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    // Indexes 8 and 9 share GRAI96ToBinary. Index 16 below uses GRAI170ToBinary
                    // with the same arguments.
                    case 8:
                    case 9:
                        var binaryGRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGRAI96);
                        var byteArrayGRAI = RensaRelCommon.BitArray2Bytes(binaryGRAI96);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGRAI96);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 16:
                        var binaryGRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGRAI170);
                        var byteArrayGRAI170 = RensaRelCommon.BitArray2Bytes(binaryGRAI170);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGRAI170);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    // The GIAI encoders receive the serial copy, although the GIAI URIs show only
                    // two fields.
                    case 10:
                    case 11:
                        var binaryGIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGIAI96);
                        var byteArrayGIAI = RensaRelCommon.BitArray2Bytes(binaryGIAI96);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGIAI96);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 17:
                        var binaryGIAI202 = rensaRelBinaryEncoding.GIAI202ToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGIAI202);
                        var byteArrayGIAI202 = RensaRelCommon.BitArray2Bytes(binaryGIAI202);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGIAI202);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    // Indexes 12 and 13 share USDoDTo96Binary. That call is given the
                    // crownTextBox5 copy, which the usdod URIs omit.
                    case 12:
                    case 13:
                        var binaryUSDoD96 = rensaRelBinaryEncoding.USDoDTo96Binary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (USDoDFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryUSDoD96);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryUSDoD96);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    // The three GDTI cases differ only in which encoder method they call. The
                    // arguments are the same.
                    case 18:
                        var binaryGDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGDTI96);
                        var byteArrayGDTI96 = RensaRelCommon.BitArray2Bytes(binaryGDTI96);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGDTI96);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 19:
                        var binaryGDTI113 = rensaRelBinaryEncoding.GDTI113ToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGDTI113);
                        var byteArrayGDTI113 = RensaRelCommon.BitArray2Bytes(binaryGDTI113);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGDTI113);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 20:
                        var binaryGDTI174 = rensaRelBinaryEncoding.GDTI174ToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGDTI174);
                        var byteArrayGDTI174 = RensaRelCommon.BitArray2Bytes(binaryGDTI174);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGDTI174);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    // Index 21 calls GSRN96ToBinary and index 22 calls GSRNPToBinary. Both cast
                    // crownComboBox7 to GSRNFilterValue.
                    case 21:
                        var binaryGSRNP96 = rensaRelBinaryEncoding.GSRN96ToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGSRNP96);
                        var byteArrayGSRNP = RensaRelCommon.BitArray2Bytes(binaryGSRNP96);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGSRNP96);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 22:
                        var binaryGSRNP96_1 = rensaRelBinaryEncoding.GSRNPToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGSRNP96_1);
                        var byteArrayGSRNP_1 = RensaRelCommon.BitArray2Bytes(binaryGSRNP96_1);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGSRNP96_1);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    // CPI96ToBinary takes the crownComboBox6 text as well as the filter enum, in
                    // the same argument position as the SGTIN encoders.
                    case 23:
                        var binaryCPI96 = rensaRelBinaryEncoding.CPI96ToBinary(sM_Code_Hex, sO_Code_Hex, FilterCode_Hex, sS_Code_Hex, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryCPI96);
                        var byteArrayCPI = RensaRelCommon.BitArray2Bytes(binaryCPI96);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryCPI96);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 24:
                        var binarySGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binarySGCN96);
                        var byteArraySGCN = RensaRelCommon.BitArray2Bytes(binarySGCN96);
                        sHexValue = RensaRelCommon.BitArray2HexString(binarySGCN96);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    // The check character is computed from the defaulted copies, not from the
                    // boxes. Substring(12, 1) keeps the 13th character of the helper result; for a
                    // result such as "1234567890128", this keeps "8". A result shorter than 13
                    // characters makes Substring throw, which ends in the generic catch.
                    case 25:
                        string check_P = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(sM_Code_Hex + sO_Code_Hex);
                        check_P = check_P.Substring(12, 1);
                        // Convert.ToBoolean on the crownComboBox11 index maps 0 to false and any
                        // other value, including -1, to true. The crownComboBox9 index is cast
                        // directly to EncodingIndicator.
                        var binarySGTINP = rensaRelBinaryEncoding.SGTINPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), sM_Code_Hex, sO_Code_Hex, check_P, FilterCode_Hex, (EncodingIndicator)crownComboBox9.SelectedIndex, sS_Code_Hex, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binarySGTINP);
                        var byteArraySGTINP = RensaRelCommon.BitArray2Bytes(binarySGTINP);
                        sHexValue = RensaRelCommon.BitArray2HexString(binarySGTINP);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        // Among the cases that compute a check character, only the SGTIN+ and GRAI
                        // paths (25, 29 and 45) show it in crownTextBox11. In all other cases that
                        // box keeps its earlier text.
                        crownTextBox11.Text = check_P;
                        break;
                    case 26:
                        // check_P is declared in case 25, but a switch block is one scope, so
                        // other cases reuse it after assigning it first. Removing or renaming the
                        // declaration in case 25 breaks compilation for every case below that
                        // assigns check_P.
                        check_P = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(sM_Code_Hex + sO_Code_Hex);
                        check_P = check_P.Substring(12, 1);
                        // Except for the filter, every setting here is a fixed argument.
                        // crownComboBox11 and crownComboBox9 have no effect on this index, and
                        // crownTextBox11 is not updated.
                        var binaryDSGTINP = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, sM_Code_Hex, sO_Code_Hex, check_P, FilterCode_Hex, EncodingIndicator.VariableLength7bitASCII, sS_Code_Hex, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryDSGTINP);
                        var byteArrayDSGTINP = RensaRelCommon.BitArray2Bytes(binaryDSGTINP);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryDSGTINP);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 27:
                        // The crownComboBox6 text is placed in front of the two codes as one
                        // string. For example, "0" + "6901234" + "56789" gives "069012345678 9"
                        // without the space, that is "0690123456789". The serial copy is not
                        // passed at all.
                        var binarySSCCPlus = rensaRelBinaryEncoding.SSCCPlusToBinary(true, FilterCode_Hex + sM_Code_Hex + sO_Code_Hex, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binarySSCCPlus);
                        var byteArraySSCCPlus = RensaRelCommon.BitArray2Bytes(binarySSCCPlus);
                        sHexValue = RensaRelCommon.BitArray2HexString(binarySSCCPlus);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 28:
                        check_P = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(sM_Code_Hex + sO_Code_Hex);
                        // This call receives the single check digit, cut out as in the SGTIN+ and
                        // GRAI+ paths.
                        check_P = check_P.Substring(12, 1);
                        // The SGLN+ call always uses true and the 7-bit ASCII indicator instead of
                        // crownComboBox11 and crownComboBox9.
                        var binarySGLNP = rensaRelBinaryEncoding.SGLNPlusToBinary(true, sM_Code_Hex, sO_Code_Hex, check_P, EncodingIndicator.VariableLength7bitASCII, sS_Code_Hex, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binarySGLNP);
                        var byteArraySGLNP = RensaRelCommon.BitArray2Bytes(binarySGLNP);
                        sHexValue = RensaRelCommon.BitArray2HexString(binarySGLNP);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    // Indexes 29 and 45 share one section, and the two ifs below select the
                    // encoder. Index 45 has no case in either URI switch, so for it crownTextBox3
                    // receives only a line break.
                    case 29:
                    case 45:
                        if (crownComboBox1.SelectedIndex == 29)
                        {
                            string check_PU = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(sM_Code_Hex + sO_Code_Hex);
                            check_PU = check_PU.Substring(12, 1);
                            // Unlike the SGLN+ path, this call takes its flag from crownComboBox11
                            // and its encoding indicator from crownComboBox9. Both come from the
                            // form.
                            var binaryGLNP = rensaRelBinaryEncoding.GRAIPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), sM_Code_Hex, sO_Code_Hex, check_PU, (EncodingIndicator)crownComboBox9.SelectedIndex, sS_Code_Hex, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGLNP);
                            var byteArrayGLNP = RensaRelCommon.BitArray2Bytes(binaryGLNP);
                            sHexValue = RensaRelCommon.BitArray2HexString(binaryGLNP);
                            crownTextBox9.Text = sHexValue;
                            crownTextBox10.Text = sBinaryValue;
                            crownTextBox11.Text = check_PU;
                        }
                        if (crownComboBox1.SelectedIndex == 45)
                        {
                            string check_PUE = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(sM_Code_Hex + sO_Code_Hex);
                            check_PUE = check_PUE.Substring(12, 1);
                            // Index 45 also passes the raw text of crownTextBox12 and the
                            // crownComboBox10 index, cast to HostNameEncodingIndicator.
                            // crownTextBox12 gets no emptiness default here.
                            var binaryGLNPPlusPlus = rensaRelBinaryEncoding.GRAIPlusPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), sM_Code_Hex, sO_Code_Hex, check_PUE, (EncodingIndicator)crownComboBox9.SelectedIndex, sS_Code_Hex, (GRAIFilterValue)crownComboBox7.SelectedIndex, crownTextBox12.Text, (HostNameEncodingIndicator)crownComboBox10.SelectedIndex);
                            sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGLNPPlusPlus);
                            var byteArrayGLNPP = RensaRelCommon.BitArray2Bytes(binaryGLNPPlusPlus);
                            sHexValue = RensaRelCommon.BitArray2HexString(binaryGLNPPlusPlus);
                            crownTextBox9.Text = sHexValue;
                            crownTextBox10.Text = sBinaryValue;
                            crownTextBox11.Text = check_PUE;
                        }
                        break;
                    case 30:
                        // GIAIPlusToBinary takes its arguments in a different order: the
                        // manufacturer copy, then the indicator, then the other two copies. The
                        // flag and the indicator are fixed.
                        var binaryGRAI = rensaRelBinaryEncoding.GIAIPlusToBinary(true, sM_Code_Hex, EncodingIndicator.VariableLength7bitASCII, sO_Code_Hex, sS_Code_Hex, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGRAI);
                        var byteArraGRAIP = RensaRelCommon.BitArray2Bytes(binaryGRAI);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGRAI);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 31:
                        // The check digit is fixed at "0" for this encoder and for GSRNP+ and
                        // ITIP+ instead of being computed.
                        check_P = "0";
                        // Neither this case nor GSRNP+ writes the fixed check character to
                        // crownTextBox11.
                        var binaryGSRN = rensaRelBinaryEncoding.GSRNPlusToBinary(true, sM_Code_Hex, sO_Code_Hex, check_P, sS_Code_Hex, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGSRN);
                        var byteArraGSRN = RensaRelCommon.BitArray2Bytes(binaryGSRN);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGSRN);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 32:
                        check_P = "0";
                        var binaryGSRNP = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, sM_Code_Hex, sO_Code_Hex, check_P, sS_Code_Hex, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGSRNP);
                        var byteArraGSRNP = RensaRelCommon.BitArray2Bytes(binaryGSRNP);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGSRNP);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 33:
                        // Index 33 computes the check character in one expression, with the same
                        // 13th-character cut and the same risk of throwing on a short result.
                        check_P = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(sM_Code_Hex + sO_Code_Hex).Substring(12, 1);
                        var binaryGDTIP = rensaRelBinaryEncoding.GDTIPlusToBinary(true, sM_Code_Hex, sO_Code_Hex, check_P, EncodingIndicator.VariableLength7bitASCII, sS_Code_Hex, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGDTIP);
                        var byteArraGDTIP = RensaRelCommon.BitArray2Bytes(binaryGDTIP);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGDTIP);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 34:
                        // CPI_varToBinary takes only the three copies and the filter. The
                        // crownComboBox6 text is not passed.
                        var binaryCPI_VAR = rensaRelBinaryEncoding.CPI_varToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryCPI_VAR);
                        var byteArraCPI_VAR = RensaRelCommon.BitArray2Bytes(binaryCPI_VAR);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryCPI_VAR);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 35:
                        // As in the GIAI+ call, the indicator comes right after the manufacturer
                        // copy, and both the flag and the indicator are fixed.
                        var binaryCPIP = rensaRelBinaryEncoding.CPIPlusToBinary(true, sM_Code_Hex, EncodingIndicator.VariableLength7bitASCII, sO_Code_Hex, sS_Code_Hex, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryCPIP);
                        var byteArraCPIP = RensaRelCommon.BitArray2Bytes(binaryCPIP);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryCPIP);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 36:
                        check_P = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(sM_Code_Hex + sO_Code_Hex).Substring(12, 1);
                        // SGCNPlusToBinary receives the crownComboBox6 index as an int, not as the
                        // FilterCode_Hex text that other encoders take.
                        var binaryGRAIP170 = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, sM_Code_Hex, sO_Code_Hex, check_P, sS_Code_Hex, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryGRAIP170);
                        var byteArraGRAIP170 = RensaRelCommon.BitArray2Bytes(binaryGRAIP170);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryGRAIP170);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 37:
                        // The three string literals are fixed arguments and do not come from any
                        // control. ITIP212ToBinary below is given the same literals.
                        var binaryITIP = rensaRelBinaryEncoding.ITIP110ToBinary(sM_Code_Hex, sO_Code_Hex, "0", "15", "26", sS_Code_Hex, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryITIP);
                        var byteArraGITIP = RensaRelCommon.BitArray2Bytes(binaryITIP);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryITIP);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 38:
                        var binaryITIP212 = rensaRelBinaryEncoding.ITIP212ToBinary(sM_Code_Hex, sO_Code_Hex, "0", "15", "26", sS_Code_Hex, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryITIP212);
                        var byteArraGITIP212 = RensaRelCommon.BitArray2Bytes(binaryITIP212);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryITIP212);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 39:
                        check_P = "0";
                        // ITIPPlusToBinary combines the fixed "0" check character, the same three
                        // literals as the ITIP cases and a fixed 7-bit indicator.
                        var binaryITIPP = rensaRelBinaryEncoding.ITIPPlusToBinary(true, sM_Code_Hex, sO_Code_Hex, check_P, "0", "15", "26", sS_Code_Hex, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryITIPP);
                        var byteArraGITIPP = RensaRelCommon.BitArray2Bytes(binaryITIPP);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryITIPP);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                    case 40:
                        check_P = "0";
                        // ADI_varToBinary takes the three defaulted copies and the crownComboBox7
                        // filter cast to ADIFilterValue.
                        var binaryADI_VAR = rensaRelBinaryEncoding.ADI_varToBinary(sM_Code_Hex, sO_Code_Hex, sS_Code_Hex, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        sBinaryValue = RensaRelCommon.BitArray2BinaryString(binaryADI_VAR);
                        var byteArraADI_VAR = RensaRelCommon.BitArray2Bytes(binaryADI_VAR);
                        sHexValue = RensaRelCommon.BitArray2HexString(binaryADI_VAR);
                        crownTextBox9.Text = sHexValue;
                        crownTextBox10.Text = sBinaryValue;
                        break;
                }
            }
            catch
            {
                // One message covers every failure in URI building and encoding. No output box is
                // cleared, so any box written before the exception keeps its new text.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
