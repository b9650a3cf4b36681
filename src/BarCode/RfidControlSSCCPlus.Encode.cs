/*
 * Handles the encode button of an RFID form. It first checks that crownTextBox4 and crownTextBox5
 * together hold 16 digits and charges one unit through an account call. It then builds two text
 * forms for the scheme picked in crownComboBox1: an EPC pure identity URN or GS1 Digital Link, and
 * an EPC tag URN. Last, it encodes the same fields to bits through RensaRelBinaryEncoding. Three
 * switches share crownComboBox1.SelectedIndex as their key, so a new index needs matching cases in
 * each. crownTextBox11 carries the SSCC check digit from the tag pass into the binary pass.
 * Failures are caught and shown in message boxes.
 */
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using Newtonsoft.Json.Linq;
using ReaLTaiizor.Forms;
using System;
using System.Speech.Synthesis;
using System.Web;
using System.Windows.Forms;
using ZXing.Common;

namespace BarCode
{
    public partial class RfidControlSSCCPlus : LostForm
    {
        /// <summary>
        /// Runs the encode steps in a fixed order: input check, account charge, the two text forms,
        /// then binary encoding. The charge comes before any encoding, so the account call has
        /// already been made when a later step fails and shows the parameter error. Nothing is
        /// returned; every result is written into form controls.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // The check is on the joined string, not on each box, so any split passes if the total
            // is 16 digits, for example 7 digits in crownTextBox4 and 9 in crownTextBox5.
            // crownTextBox7 is not checked and reaches the URIs and encoders as typed. Since the
            // total must be 16, at most one of the two boxes can be empty after this point.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 16)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Serial Reference是否符合GS1规范");
                return;
            }

            // Two separate try blocks keep account failures apart from encoding failures. An
            // exception from consume or from cumsumequeue ends the handler with the connection
            // message before any URI or bit output is produced.
            try
            {
                // consume receives the current text of crownTextBox3, the same box this handler
                // later overwrites with the generated URIs, and a count of 1. A true result lets
                // encoding go ahead.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // cumsumequeue runs only after a successful consume and inside the same try,
                    // so an exception it throws is also reported as a server connection failure.
                    cumsumequeue();
                }
                else
                {
                    // On a false result a message is shown, a WX instance is shown modally, and
                    // the handler returns before touching any output field.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX wx = new WX();
                    wx.ShowDialog();
                    return;
                }
            }
            catch
            {
                // The bare catch takes every exception type from the account step, so this message
                // is shown whatever the cause was.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            try
            {
                // Both strings start empty. An index with no case in a switch (0, 41 to 44, or
                // anything higher) therefore leaves its line of crownTextBox3 blank instead of
                // keeping old text.
                string pureUrl = "";
                string pureIdentityUrl = "";
                // First pass: builds the pure identity form. EPC cases use the urn:epc:id prefix
                // with dot-separated fields and no filter value. Digital Link cases build a
                // resolver URL from a GS1 application identifier path. The index pairs 2/3, 4/5,
                // 6/7, 8/9, 10/11, 12/13 and 25/26 produce identical strings here.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // GID uses no selector index, so the three boxes go in unchanged as
                        // crownTextBox4.crownTextBox5.crownTextBox7.
                        pureUrl = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 2:
                        // For SGTIN, the crownComboBox6 index is written in front of crownTextBox5
                        // inside the middle field. With index 0 and crownTextBox5 "12345", the
                        // middle field reads "012345".
                        pureUrl = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 3:
                        pureUrl = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 14:
                        pureUrl = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 4:
                        // SSCC has no third field, so crownTextBox7 is left out for indices 4 and
                        // 5. The crownComboBox6 index again leads the middle field.
                        pureUrl = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;

                    case 5:
                        pureUrl = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;

                    case 6:
                        pureUrl = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 7:
                        pureUrl = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 15:
                        pureUrl = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 8:
                        pureUrl = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 9:
                        pureUrl = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 16:
                        pureUrl = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 10:
                        // GIAI takes only two fields. crownTextBox7 is left out of both GIAI URIs
                        // but still reaches the binary encoder as SerialReference.
                        pureUrl = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 11:
                        pureUrl = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 17:
                        pureUrl = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 12:
                        // The USDoD URIs use crownTextBox4 and crownTextBox7 and skip
                        // crownTextBox5. The binary encoder for these indices still receives all
                        // three values.
                        pureUrl = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;

                    case 13:
                        pureUrl = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;

                    case 18:
                        pureUrl = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 19:
                        pureUrl = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 20:
                        pureUrl = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 21:
                        pureUrl = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 22:
                        pureUrl = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 23:
                        pureUrl = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 24:
                        pureUrl = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 25:
                        // EAN13_CRC_TEST receives the 16 validated digits, and its string result
                        // is placed directly after "/01/0". The binary pass calls it again and
                        // reads only one character of the result.
                        var CRC25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureUrl = "https://id.gs1.org/01/" + "0" + CRC25 + "/21/" + crownTextBox7.Text;
                        break;

                    case 26:
                        var CRC26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureUrl = "https://id.gs1.org/01/" + "0" + CRC26 + "/21/" + crownTextBox7.Text;
                        break;

                    case 27:
                        // The SSCC Digital Link uses the raw 16 digits behind a "0" and appends
                        // their Mod10 check digit. The tag form further down uses the filter index
                        // instead of the "0".
                        pureUrl = "https://id.gs1.org/00/" + "0" + crownTextBox4.Text + crownTextBox5.Text + ZintNet.CheckSum.Mod10CheckDigit(("0" + crownTextBox4.Text + crownTextBox5.Text).ToCharArray()).ToString();
                        break;

                    case 28:
                        var CRC28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // Unlike 25 and 26, the helper result follows the application identifier
                        // with no "0" in front. crownTextBox7 goes into a second path segment.
                        pureUrl = "https://id.gs1.org/414/" + CRC28 + "/254/" + crownTextBox7.Text;
                        break;

                    case 29:
                        var CRC29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // Here the "0" is kept, but crownTextBox7 is appended with no separator
                        // segment, so identifier and serial form one path element.
                        pureUrl = "https://id.gs1.org/8003/" + "0" + CRC29 + crownTextBox7.Text;
                        break;

                    case 30:
                        // Indices 30 to 32 use the raw 16 digits with no check digit and no
                        // crownTextBox7.
                        pureUrl = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;

                    case 31:
                        pureUrl = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;

                    case 32:
                        pureUrl = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;

                    case 33:
                        var CRC33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // Indices 33 and 36 also append crownTextBox7 directly onto the helper
                        // result, with no separator and no leading "0".
                        pureUrl = "https://id.gs1.org/253/" + CRC33 + crownTextBox7.Text;
                        break;

                    case 34:
                        pureUrl = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 35:
                        // crownTextBox7 goes under a second application identifier after the
                        // joined 16 digits, and no check digit is computed.
                        pureUrl = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;

                    case 36:
                        var CRC36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureUrl = "https://id.gs1.org/255/" + CRC36 + crownTextBox7.Text;
                        break;

                    case 37:
                        // In the ITIP identity URNs the crownComboBox7 index is the first field.
                        // The literal "1025" sits between crownTextBox5 and crownTextBox7 inside
                        // the last field, so no dot separates those two values.
                        pureUrl = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;

                    case 38:
                        pureUrl = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;

                    case 39:
                        // CalCRC is a plain join of the crownComboBox7 index, the 16 digits and
                        // "1025"; nothing is computed for it.
                        var CalCRC = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        pureUrl = "https://id.gs1.org/8006/" + CalCRC + "/21/" + crownTextBox7.Text;
                        break;

                    case 40:
                        pureUrl = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    // Index 0 builds nothing in any of the three switches. A click with no scheme
                    // chosen still makes the consume call and sets crownTextBox3 to a bare line
                    // break.
                    case 0:
                        break;
                }

                // Second pass: builds the tag form. Tag URNs put the crownComboBox7 index in front
                // as an extra leading field, except the USDoD ones. Digital Link cases repeat the
                // first pass's string, except 27, which uses the crownComboBox6 index where the
                // first pass has a fixed "0".
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        pureIdentityUrl = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; ;
                        break;

                    case 2:
                        // The SGTIN tag URN has four fields: the crownComboBox7 index,
                        // crownTextBox4, the crownComboBox6 index joined with crownTextBox5, and
                        // crownTextBox7.
                        pureIdentityUrl = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 3:
                        pureIdentityUrl = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text; ;
                        break;

                    case 14:
                        pureIdentityUrl = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 4:
                        // Like the identity form, the SSCC tag URN has no serial field. With
                        // crownComboBox7 index 2, crownComboBox6 index 0, crownTextBox4 "0614141"
                        // and crownTextBox5 "123456789", it reads
                        // urn:epc:tag:sscc-96:2.0614141.0123456789.
                        pureIdentityUrl = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;

                    case 5:
                        pureIdentityUrl = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;

                    case 6:
                        pureIdentityUrl = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 7:
                        pureIdentityUrl = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 15:
                        pureIdentityUrl = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 8:
                        pureIdentityUrl = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 9:
                        pureIdentityUrl = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 16:
                        pureIdentityUrl = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 10:
                        pureIdentityUrl = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 11:
                        pureIdentityUrl = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 17:
                        pureIdentityUrl = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 12:
                        // No leading field is added for USDoD, so the tag URN has the same fields
                        // as the identity URN and only the prefix differs.
                        pureIdentityUrl = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;

                    case 13:
                        pureIdentityUrl = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;

                    case 18:
                        pureIdentityUrl = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 19:
                        pureIdentityUrl = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 20:
                        pureIdentityUrl = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 21:
                        pureIdentityUrl = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 22:
                        pureIdentityUrl = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 23:
                        pureIdentityUrl = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 24:
                        pureIdentityUrl = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 25:
                        // The helper is called again with the same argument, because variables
                        // declared in the first switch are not in scope in this one.
                        var CRC25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureIdentityUrl = "https://id.gs1.org/01/" + "0" + CRC25 + "/21/" + crownTextBox7.Text;
                        break;

                    case 26:
                        var CRC26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureIdentityUrl = "https://id.gs1.org/01/" + "0" + CRC26 + "/21/" + crownTextBox7.Text;
                        break;

                    case 27:
                        if (crownTextBox4.Text.Length + crownTextBox5.Text.Length < 16)
                        {
                            crownTextBox5.Text = crownTextBox5.Text.PadLeft(16 - (crownTextBox4.Text.Length + crownTextBox5.Text.Length), '0');
                        }

                        // Writes the SSCC check digit into crownTextBox11, which the binary pass
                        // later reads as CRC. The input is the crownComboBox6 index followed by
                        // the 16 digits, cut to 17 characters. With a one-digit index the cut
                        // keeps the whole string. An index of 10 or more gives 18 characters, and
                        // only the first 17 go into the check.
                        crownTextBox11.Text = (ZintNet.CheckSum.Mod10CheckDigit((crownComboBox6.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text).Substring(0, 17).ToCharArray())).ToString();
                        // The check digit is read back from crownTextBox11 rather than from a
                        // local. The URL and the binary encoding therefore use the value on
                        // display. For a one-digit index the result is index, 16 digits and check
                        // digit: 18 characters.
                        pureIdentityUrl = "https://id.gs1.org/00/" + crownComboBox6.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + crownTextBox11.Text;
                        break;

                    case 28:
                        var CRC28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureIdentityUrl = "https://id.gs1.org/414/" + CRC28 + "/254/" + crownTextBox7.Text;
                        break;

                    case 29:
                        var CRC29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureIdentityUrl = "https://id.gs1.org/8003/" + "0" + CRC29 + crownTextBox7.Text;
                        break;

                    case 30:
                        pureIdentityUrl = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;

                    case 31:
                        pureIdentityUrl = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;

                    case 32:
                        pureIdentityUrl = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;

                    case 33:
                        var CRC33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureIdentityUrl = "https://id.gs1.org/253/" + CRC33 + crownTextBox7.Text;
                        break;

                    case 34:
                        pureIdentityUrl = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 35:
                        pureIdentityUrl = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;

                    case 36:
                        var CRC36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureIdentityUrl = "https://id.gs1.org/255/" + CRC36 + crownTextBox7.Text;
                        break;

                    case 37:
                        // The crownComboBox7 index appears once here, as the leading
                        // dot-separated field.
                        pureIdentityUrl = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;

                    case 38:
                        pureIdentityUrl = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;

                    case 39:
                        var CalCRC = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        pureIdentityUrl = "https://id.gs1.org/8006/" + CalCRC + "/21/" + crownTextBox7.Text;
                        break;

                    case 40:
                        pureIdentityUrl = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 0:
                        break;
                }

                // Written before the binary pass, so the URIs stay visible even if an encoder
                // throws below. Indices 43 and 44 have no case in either text switch, so for them
                // the box holds only a line break.
                crownTextBox3.Text = pureUrl + Environment.NewLine + pureIdentityUrl;

                // A new encoder is created on each click. Each case below calls one of its methods
                // and turns the returned bit array into a hex string for crownTextBox9 and a
                // binary digit string for crownTextBox10.
                var binaryDriver = new RensaRelBinaryEncoding();
                var BinaryString = "";
                var hexString = "";

                // The binary pass copies the boxes into these locals: crownTextBox4 as
                // DigitalRatio, crownTextBox5 as CompanyPrefix, and crownTextBox7 as
                // SerialReference. FilterValue holds the crownComboBox6 index; it comes from a
                // different combo than the enum filter, which is taken from crownComboBox7.
                string DigitalRatio = crownTextBox4.Text;
                string CompanyPrefix = crownTextBox5.Text;
                string SerialReference = crownTextBox7.Text;
                string FilterValue = crownComboBox6.SelectedIndex.ToString();
                // For index 27 this value was just set by the tag-URI switch. For 43 it is set in
                // the binary pass below before it is used.
                string CRC = crownTextBox11.Text;

                // Empty boxes are replaced only in these locals, after the URIs were built. An
                // empty field therefore shows as empty in crownTextBox3 while the bits encode the
                // fallback; for example, an empty crownTextBox7 is encoded as SerialReference
                // "12345".
                if (crownTextBox4.Text == "")
                {
                    DigitalRatio = "999999999999";
                }
                if (crownTextBox5.Text == "")
                {
                    CompanyPrefix = "0";
                }
                if (crownTextBox7.Text == "")
                {
                    SerialReference = "12345";
                }

                // Third pass: each case calls the encoder for its scheme and casts
                // crownComboBox7.SelectedIndex to that scheme's filter enum, so the combo's item
                // order must match the enum's numeric values. Every case that runs writes both
                // output boxes. Indices with no case leave both boxes holding the previous click's
                // result.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:

                        // GID takes no filter enum, unlike every other encoder in this switch.
                        var BArray = binaryDriver.GID96ToBinary(DigitalRatio, CompanyPrefix, SerialReference);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray);
                        var BString = RensaRelCommon.BitArray2Bytes(BArray);
                        hexString = RensaRelCommon.BitArray2HexString(BArray);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 2:

                        // SGTIN encoders receive two selector values: the crownComboBox6 index as
                        // a string argument and the crownComboBox7 index as the SGTINFilterValue
                        // enum.
                        var BArray2 = binaryDriver.SGTIN96ToBinary(DigitalRatio, CompanyPrefix, FilterValue, SerialReference, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray2);
                        BString = RensaRelCommon.BitArray2Bytes(BArray2);
                        hexString = RensaRelCommon.BitArray2HexString(BArray2);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 3:

                        var BArray3 = binaryDriver.SGTIN96ToBinary(DigitalRatio, CompanyPrefix, FilterValue, SerialReference, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray3);
                        BString = RensaRelCommon.BitArray2Bytes(BArray3);
                        hexString = RensaRelCommon.BitArray2HexString(BArray3);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 14:

                        var BArray14 = binaryDriver.SGTIN198ToBinary(DigitalRatio, CompanyPrefix, FilterValue, SerialReference, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray14);
                        BString = RensaRelCommon.BitArray2Bytes(BArray14);
                        hexString = RensaRelCommon.BitArray2HexString(BArray14);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 4:

                        // SSCC-96 receives SerialReference even though neither SSCC URI uses
                        // crownTextBox7.
                        var BArray4 = binaryDriver.SSCC96ToBinary(DigitalRatio, CompanyPrefix, FilterValue, SerialReference, (SSCCFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray4);
                        BString = RensaRelCommon.BitArray2Bytes(BArray4);
                        hexString = RensaRelCommon.BitArray2HexString(BArray4);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 5:

                        var BArray5 = binaryDriver.SSCC96ToBinary(DigitalRatio, CompanyPrefix, FilterValue, SerialReference, (SSCCFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray5);
                        BString = RensaRelCommon.BitArray2Bytes(BArray5);
                        hexString = RensaRelCommon.BitArray2HexString(BArray5);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 6:

                        // The SGLN, GRAI, GIAI, GDTI, GSRN and SGCN encoders take no
                        // crownComboBox6 value. In this switch, only the SGTIN, SSCC-96 and CPI-96
                        // encoders receive FilterValue as a separate argument.
                        var BArray6 = binaryDriver.SGLN96ToBinary(DigitalRatio, CompanyPrefix, SerialReference, (SGLNFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray6);
                        BString = RensaRelCommon.BitArray2Bytes(BArray6);
                        hexString = RensaRelCommon.BitArray2HexString(BArray6);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 7:

                        var BArray7 = binaryDriver.SGLN96ToBinary(DigitalRatio, CompanyPrefix, SerialReference, (SGLNFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray7);
                        BString = RensaRelCommon.BitArray2Bytes(BArray7);
                        hexString = RensaRelCommon.BitArray2HexString(BArray7);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 15:

                        var BArray15 = binaryDriver.SGLN195ToBinary(DigitalRatio, CompanyPrefix, SerialReference, (SGLNFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray15);
                        BString = RensaRelCommon.BitArray2Bytes(BArray15);
                        hexString = RensaRelCommon.BitArray2HexString(BArray15);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 8:

                        var BArray8 = binaryDriver.GRAI96ToBinary(DigitalRatio, CompanyPrefix, SerialReference, (GRAIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray8);
                        BString = RensaRelCommon.BitArray2Bytes(BArray8);
                        hexString = RensaRelCommon.BitArray2HexString(BArray8);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 9:

                        var BArray9 = binaryDriver.GRAI96ToBinary(DigitalRatio, CompanyPrefix, SerialReference, (GRAIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray9);
                        BString = RensaRelCommon.BitArray2Bytes(BArray9);
                        hexString = RensaRelCommon.BitArray2HexString(BArray9);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 16:

                        var BArray16 = binaryDriver.GRAI170ToBinary(DigitalRatio, CompanyPrefix, SerialReference, (GRAIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray16);
                        BString = RensaRelCommon.BitArray2Bytes(BArray16);
                        hexString = RensaRelCommon.BitArray2HexString(BArray16);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 10:

                        var BArray10 = binaryDriver.GIAI96ToBinary(DigitalRatio, CompanyPrefix, SerialReference, (GIAIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray10);
                        BString = RensaRelCommon.BitArray2Bytes(BArray10);
                        hexString = RensaRelCommon.BitArray2HexString(BArray10);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 11:

                        var BArray11 = binaryDriver.GIAI96ToBinary(DigitalRatio, CompanyPrefix, SerialReference, (GIAIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray11);
                        BString = RensaRelCommon.BitArray2Bytes(BArray11);
                        hexString = RensaRelCommon.BitArray2HexString(BArray11);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 17:

                        var BArray17 = binaryDriver.GIAI202ToBinary(DigitalRatio, CompanyPrefix, SerialReference, (GIAIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray17);
                        BString = RensaRelCommon.BitArray2Bytes(BArray17);
                        hexString = RensaRelCommon.BitArray2HexString(BArray17);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 12:
                    case 13:

                        // 12 and 13 share one body, so they produce the same bits, and no byte
                        // array is made for them.
                        var BArray12 = binaryDriver.USDoDTo96Binary(DigitalRatio, CompanyPrefix, SerialReference, (USDoDFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray12);
                        hexString = RensaRelCommon.BitArray2HexString(BArray12);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 18:

                        var BArray18 = binaryDriver.GDTI96ToBinary(DigitalRatio, CompanyPrefix, SerialReference, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray18);
                        BString = RensaRelCommon.BitArray2Bytes(BArray18);
                        hexString = RensaRelCommon.BitArray2HexString(BArray18);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 19:

                        var BArray19 = binaryDriver.GDTI113ToBinary(DigitalRatio, CompanyPrefix, SerialReference, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray19);
                        BString = RensaRelCommon.BitArray2Bytes(BArray19);
                        hexString = RensaRelCommon.BitArray2HexString(BArray19);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 20:

                        var BArray20 = binaryDriver.GDTI174ToBinary(DigitalRatio, CompanyPrefix, SerialReference, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray20);
                        BString = RensaRelCommon.BitArray2Bytes(BArray20);
                        hexString = RensaRelCommon.BitArray2HexString(BArray20);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 21:

                        // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                        var BArray21 = binaryDriver.GSRN96ToBinary(DigitalRatio, CompanyPrefix, SerialReference, (GSRNFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray21);
                        BString = RensaRelCommon.BitArray2Bytes(BArray21);
                        hexString = RensaRelCommon.BitArray2HexString(BArray21);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 22:

                        var BArray22 = binaryDriver.GSRNPToBinary(DigitalRatio, CompanyPrefix, SerialReference, (GSRNFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray22);
                        BString = RensaRelCommon.BitArray2Bytes(BArray22);
                        hexString = RensaRelCommon.BitArray2HexString(BArray22);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 23:

                        var BArray23 = binaryDriver.CPI96ToBinary(DigitalRatio, CompanyPrefix, FilterValue, SerialReference, (CPIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray23);
                        BString = RensaRelCommon.BitArray2Bytes(BArray23);
                        hexString = RensaRelCommon.BitArray2HexString(BArray23);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 24:

                        var BArray24 = binaryDriver.SGCN96ToBinary(DigitalRatio, CompanyPrefix, SerialReference, (SGCNFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray24);
                        BString = RensaRelCommon.BitArray2Bytes(BArray24);
                        hexString = RensaRelCommon.BitArray2HexString(BArray24);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 25:

                        // Unlike the URIs, the helper here receives the locals after fallback, so
                        // an empty crownTextBox4 is replaced by "999999999999" before the helper
                        // runs.
                        var UCRC25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(DigitalRatio + CompanyPrefix);
                        // Only the character at position 12 is kept and passed to the encoder as
                        // UCRC25. A result shorter than 13 characters makes Substring throw, which
                        // ends in the parameter error message.
                        UCRC25 = UCRC25.Substring(12, 1);
                        // The leading true and EncodingIndicator.VariableLength7bitASCII are fixed
                        // values, not taken from the form.
                        var BArray25 = binaryDriver.SGTINPlusToBinary(true, DigitalRatio, CompanyPrefix, UCRC25, FilterValue, EncodingIndicator.VariableLength7bitASCII, SerialReference, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray25);
                        BString = RensaRelCommon.BitArray2Bytes(BArray25);
                        hexString = RensaRelCommon.BitArray2HexString(BArray25);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 26:

                        var UCRC26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(DigitalRatio + CompanyPrefix);
                        UCRC26 = UCRC26.Substring(12, 1);
                        // Works like index 25 but calls DSGTINPlusToBinary, with the date type
                        // fixed to ExpirationDate and the date argument a fixed string literal, so
                        // no form field feeds the date.
                        var BArray26 = binaryDriver.DSGTINPlusToBinary(true, DigitalRatio, CompanyPrefix, UCRC26, FilterValue, EncodingIndicator.VariableLength7bitASCII, SerialReference, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray26);
                        BString = RensaRelCommon.BitArray2Bytes(BArray26);
                        hexString = RensaRelCommon.BitArray2HexString(BArray26);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 27:
                    case 43:

                        // 27 and 43 share a case label and then split on the index again, so
                        // exactly one of the two blocks runs.
                        if (crownComboBox1.SelectedIndex == 27)
                        {
                            // The crownComboBox11 index becomes the first boolean through
                            // Convert.ToBoolean, which maps 0 to false and any other value,
                            // including -1 for no selection, to true. The identifier joins
                            // FilterValue, DigitalRatio, CompanyPrefix and the CRC that the tag
                            // switch left in crownTextBox11, for example "0" plus 16 digits plus
                            // one check digit, 18 characters.
                            var BArray27 = binaryDriver.SSCCPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), FilterValue + DigitalRatio + CompanyPrefix + CRC, (SSCCFilterValue)crownComboBox7.SelectedIndex);

                            BinaryString = RensaRelCommon.BitArray2BinaryString(BArray27);
                            BString = RensaRelCommon.BitArray2Bytes(BArray27);
                            hexString = RensaRelCommon.BitArray2HexString(BArray27);

                            crownTextBox9.Text = hexString;
                            crownTextBox10.Text = BinaryString;
                        }

                        if (crownComboBox1.SelectedIndex == 43)
                        {
                            // Index 43 has no tag-URI case, so the check digit is computed here,
                            // using the same 17-character cut as index 27, and written to
                            // crownTextBox11 before use. Because it is built from the locals,
                            // fallback values for empty boxes are part of the input.
                            crownTextBox11.Text = (ZintNet.CheckSum.Mod10CheckDigit((FilterValue + DigitalRatio + CompanyPrefix).Substring(0, 17).ToCharArray())).ToString();
                            CRC = crownTextBox11.Text;
                            // Passes the index-27 arguments plus the crownTextBox12 text and the
                            // crownComboBox10 index cast to HostNameEncodingIndicator. The order
                            // of that combo's items must match the enum's values.
                            var BArray27_2 = binaryDriver.SSCCPlusPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), FilterValue + DigitalRatio + CompanyPrefix + CRC, (SSCCFilterValue)crownComboBox7.SelectedIndex, crownTextBox12.Text, (HostNameEncodingIndicator)crownComboBox10.SelectedIndex);

                            BinaryString = RensaRelCommon.BitArray2BinaryString(BArray27_2);
                            BString = RensaRelCommon.BitArray2Bytes(BArray27_2);
                            hexString = RensaRelCommon.BitArray2HexString(BArray27_2);

                            crownTextBox9.Text = hexString;
                            crownTextBox10.Text = BinaryString;
                        }
                        break;

                    case 28:
                    case 44:

                        // The SGLN+ check digit comes from Mod10CheckDigit over DigitalRatio and
                        // CompanyPrefix in full, with neither the 17-character cut nor the EAN13
                        // helper used for SGTIN+. Index 44 shares this body and has no URI case.
                        var UCRC28 = ZintNet.CheckSum.Mod10CheckDigit((DigitalRatio + CompanyPrefix).ToCharArray()).ToString();
                        var BArray28 = binaryDriver.SGLNPlusToBinary(true, DigitalRatio, CompanyPrefix, UCRC28, EncodingIndicator.VariableLength7bitASCII, SerialReference, (SGLNFilterValue)crownComboBox7.SelectedIndex);


                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray28);
                        BString = RensaRelCommon.BitArray2Bytes(BArray28);
                        hexString = RensaRelCommon.BitArray2HexString(BArray28);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 29:

                        // For GRAI+, GSRN+, GSRNP+, GDTI+, SGCN+ and ITIP+, the argument in the
                        // UCRC position is the literal "0".
                        var UCRC29 = "0";
                        var BArray29 = binaryDriver.GRAIPlusToBinary(true, DigitalRatio, CompanyPrefix, UCRC29, EncodingIndicator.VariableLength7bitASCII, SerialReference, (GRAIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray29);
                        BString = RensaRelCommon.BitArray2Bytes(BArray29);
                        hexString = RensaRelCommon.BitArray2HexString(BArray29);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 30:

                        // GIAI+ and CPI+ take no UCRC argument, and their argument order differs
                        // from the other Plus encoders: the encoding indicator comes between
                        // DigitalRatio and CompanyPrefix.
                        var BArray30 = binaryDriver.GIAIPlusToBinary(true, DigitalRatio, EncodingIndicator.VariableLength7bitASCII, CompanyPrefix, SerialReference, (GIAIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray30);
                        BString = RensaRelCommon.BitArray2Bytes(BArray30);
                        hexString = RensaRelCommon.BitArray2HexString(BArray30);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 31:
                        var UCRC31 = "0";
                        var BArray31 = binaryDriver.GSRNPlusToBinary(true, DigitalRatio, CompanyPrefix, UCRC31, SerialReference, (GSRNFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray31);
                        BString = RensaRelCommon.BitArray2Bytes(BArray31);
                        hexString = RensaRelCommon.BitArray2HexString(BArray31);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 32:
                        var UCRC32 = "0";
                        var BArray32 = binaryDriver.GSRNPPlusToBinary(true, DigitalRatio, CompanyPrefix, UCRC32, SerialReference, (GSRNFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray32);
                        BString = RensaRelCommon.BitArray2Bytes(BArray32);
                        hexString = RensaRelCommon.BitArray2HexString(BArray32);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 33:
                        var UCRC33 = "0";
                        var BArray33 = binaryDriver.GDTIPlusToBinary(true, DigitalRatio, CompanyPrefix, UCRC33, EncodingIndicator.VariableLength7bitASCII, SerialReference, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray33);
                        BString = RensaRelCommon.BitArray2Bytes(BArray33);
                        hexString = RensaRelCommon.BitArray2HexString(BArray33);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 34:

                        // CPI_var and ADI_var take no flag and no encoding indicator, only the
                        // three locals and the filter enum.
                        var BArray34 = binaryDriver.CPI_varToBinary(DigitalRatio, CompanyPrefix, SerialReference, (CPIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray34);
                        BString = RensaRelCommon.BitArray2Bytes(BArray34);
                        hexString = RensaRelCommon.BitArray2HexString(BArray34);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 35:

                        var BArray35 = binaryDriver.CPIPlusToBinary(true, DigitalRatio, EncodingIndicator.VariableLength7bitASCII, CompanyPrefix, SerialReference, (CPIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray35);
                        BString = RensaRelCommon.BitArray2Bytes(BArray35);
                        hexString = RensaRelCommon.BitArray2HexString(BArray35);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 36:
                        var UCRC36 = "0";
                        // SGCN+ takes the crownComboBox6 index as an int rather than the
                        // FilterValue string.
                        var BArray36 = binaryDriver.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, DigitalRatio, CompanyPrefix, UCRC36, SerialReference, (SGCNFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray36);
                        BString = RensaRelCommon.BitArray2Bytes(BArray36);
                        hexString = RensaRelCommon.BitArray2HexString(BArray36);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 37:

                        // The ITIP encoders get three fixed string literals between CompanyPrefix
                        // and SerialReference instead of form values. The "1025" written into the
                        // ITIP URIs is not passed here.
                        var BArray37 = binaryDriver.ITIP110ToBinary(DigitalRatio, CompanyPrefix, "0", "15", "26", SerialReference, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray37);
                        BString = RensaRelCommon.BitArray2Bytes(BArray37);
                        hexString = RensaRelCommon.BitArray2HexString(BArray37);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 38:

                        var BArray38 = binaryDriver.ITIP212ToBinary(DigitalRatio, CompanyPrefix, "0", "15", "26", SerialReference, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray38);
                        BString = RensaRelCommon.BitArray2Bytes(BArray38);
                        hexString = RensaRelCommon.BitArray2HexString(BArray38);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 39:

                        var UCRC39 = "0";
                        // ITIP+ takes the same fixed literals plus "0" in the UCRC position, and
                        // places the encoding indicator after SerialReference.
                        var BArray39 = binaryDriver.ITIPPlusToBinary(true, DigitalRatio, CompanyPrefix, UCRC39, "0", "15", "26", SerialReference, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray39);
                        BString = RensaRelCommon.BitArray2Bytes(BArray39);
                        hexString = RensaRelCommon.BitArray2HexString(BArray39);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    case 40:
                        var UCRC40 = "0";
                        var BArray40 = binaryDriver.ADI_varToBinary(DigitalRatio, CompanyPrefix, SerialReference, (ADIFilterValue)crownComboBox7.SelectedIndex);

                        BinaryString = RensaRelCommon.BitArray2BinaryString(BArray40);
                        BString = RensaRelCommon.BitArray2Bytes(BArray40);
                        hexString = RensaRelCommon.BitArray2HexString(BArray40);

                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = BinaryString;
                        break;

                    // Index 0 reaches here without an encoder call, so crownTextBox9 and
                    // crownTextBox10 keep their earlier content.
                    case 0:
                        break;
                }
            }

            catch
            {
                // Any exception from either URI pass or an encoder lands here. Outputs written
                // before the throw are not rolled back: crownTextBox3 always, and crownTextBox11
                // for 27 or 43 when it was already written.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
