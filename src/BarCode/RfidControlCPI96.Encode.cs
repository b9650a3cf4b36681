/*
 * Handles one button click on the form. It checks three identifier text boxes against digit and
 * length limits, charges one use to an account through a server call, then builds identifier
 * strings and a tag bit pattern for the scheme picked in crownComboBox1. Three switch statements
 * on that same SelectedIndex run in order: the first builds DigitalUri, the second
 * PureIdentityUri, and both are written together into crownTextBox3. The third passes the fields,
 * with defaults for empty ones, to a RensaRelBinaryEncoding method and writes hex to crownTextBox9
 * and binary to crownTextBox10. crownComboBox6 supplies a digit placed before the product field,
 * and crownComboBox7 supplies a filter value.
 */
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlCPI96 : LostForm
    {
        /// <summary>
        /// Button handler. It does its work only when the input passes the checks and the account
        /// call returns true. Each early exit returns before any output box is written.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // The digit test runs on the three boxes joined together, so a non-digit in any one of
            // them fails the whole check. Prefix and product are limited together, not one by one.
            // For example, a 7-digit prefix plus an 8-digit product gives 15 characters and
            // passes, but one more digit in either box gives 16 and fails. The serial box is
            // limited to 10 characters on its own.
            if (!drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) ||
                                (crownTextBox4.Text + crownTextBox5.Text).Length > 15 || crownTextBox7.Text.Length > 10)
            {
                // This message shows and the method returns before the server call, so input that
                // fails the check never uses up an account use.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Component/Part Reference、Serial是否符合GS1规范");
                return;
            }
            // This first try block covers only the account step, so its catch reports a server
            // problem. Errors from building and encoding are handled by the second try block
            // further down.
            try
            {
                // The text in crownTextBox3 is sent with a count of 1. Only a true result lets the
                // method go on to build and encode; false or an exception stops it here.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // This runs right after a successful consume and before any encoding. It has
                    // already run even if the encoding below throws later.
                    cumsumequeue();
                }
                else
                {
                    // On a false result the method shows this notice and the WX dialog, then
                    // returns. No URI or tag output is produced.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX wxDialog = new WX();
                    wxDialog.ShowDialog();
                    return;
                }
            }
            catch
            {
                // The bare catch takes every exception type, so an error thrown inside consume or
                // cumsumequeue for any reason is reported with this same connection message.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            // Any exception from here to the end lands in the single catch at the bottom. Boxes
            // that were written before the exception keep their new text.
            try
            {
                // Both strings start empty. For index 0, or for any index no case lists, such as
                // -1 when nothing is selected, they stay empty and crownTextBox3 receives only a
                // line break.
                string DigitalUri = "";
                string PureIdentityUri = "";
                // SelectedIndex chooses the scheme. The case labels are not in numeric order: 14
                // to 17 sit next to their 96-bit relatives, and the same set of labels is repeated
                // in the two switches below.
                int method = crownComboBox1.SelectedIndex;
                switch (method)
                {
                    // Index 0 produces no URI. The matching case in the second switch produces
                    // none either, and the encoding switch leaves the hex and binary boxes
                    // untouched.
                    case 0:

                        break;
                    case 1:
                        // The three boxes are joined with dots. For example, prefix "6901234",
                        // product "12345" and serial "678" give
                        // "urn:epc:id:gid:6901234.12345.678". The empty-box defaults applied
                        // further down do not reach this string.
                        DigitalUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; ;
                        break;
                    case 2:
                        // crownComboBox6's index is put as text in front of the product field. For
                        // example, index 0 with product "12345" gives "012345", so the URI becomes
                        // "urn:epc:id:sgtin-96:6901234.012345.678". With nothing selected the
                        // index is -1, and "-1" is inserted instead.
                        DigitalUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        // Index 3 builds exactly the same string as index 2.
                        DigitalUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        DigitalUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // The SSCC form uses only the prefix and the digit-prefixed product field.
                        // The serial box is left out of this URI, although the encoder below still
                        // receives serialNo.
                        DigitalUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5:
                        DigitalUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 6:
                        // Indexes 6 and 7 build the same sgln-96 string. Index 15 builds the same
                        // three-part layout under the sgln-195 name.
                        DigitalUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        DigitalUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        DigitalUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        // Indexes 8 and 9 build identical grai-96 URIs. Index 16 differs only in
                        // the scheme name.
                        DigitalUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        DigitalUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        DigitalUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI URIs carry only the prefix and product boxes; the serial box is not
                        // used. The same holds for indexes 11 and 17.
                        DigitalUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        DigitalUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        DigitalUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The usdod form joins the prefix box and the serial box only. The product
                        // box is ignored in both URI switches.
                        DigitalUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        DigitalUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        // Indexes 18, 19 and 20 share one layout and differ only in the gdti name
                        // suffix.
                        DigitalUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        DigitalUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        DigitalUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // The GSRN and GSRNP forms carry two parts, prefix and product, and leave
                        // out the serial box.
                        DigitalUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        DigitalUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        // The layout for index 23 matches the gid one, with prefix, product and
                        // serial joined by dots.
                        DigitalUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        DigitalUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // GTIN01 is declared inside case 25. A switch block in C# is one scope, so
                        // cases 26, 28, 29, 33 and 36 assign the same variable without declaring
                        // it again. EAN13_CRC_TEST receives prefix and product joined with no
                        // separator.
                        string GTIN01 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // A literal "0" goes before GTIN01, so a 13-character result becomes a
                        // 14-character segment. The serial box follows after "/21/". Index 26
                        // produces the identical string.
                        DigitalUri = "https://id.gs1.org/01/0" + GTIN01 + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        GTIN01 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        DigitalUri = "https://id.gs1.org/01/0" + GTIN01 + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        // Index 27 uses the joined prefix and product boxes directly, after a
                        // leading "0". It does not call EAN13_CRC_TEST and has no serial part.
                        DigitalUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        GTIN01 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // Unlike cases 25 and 26, GTIN01 is placed here without a leading "0". The
                        // serial box follows after "/254/".
                        DigitalUri = "https://id.gs1.org/414/" + GTIN01 + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        GTIN01 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The serial box is appended directly after "0" and GTIN01, with no
                        // separator between them.
                        DigitalUri = "https://id.gs1.org/8003/0" + GTIN01 + crownTextBox7.Text;
                        break;
                    case 30:
                        // Cases 30, 31 and 32 each append the joined prefix and product boxes to a
                        // different numeric path. None of the three uses the serial box.
                        DigitalUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        DigitalUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        DigitalUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        GTIN01 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // Cases 33 and 36 append GTIN01 and the serial directly, with no leading
                        // "0" and no separator.
                        DigitalUri = "https://id.gs1.org/253/" + GTIN01 + crownTextBox7.Text;
                        break;
                    case 34:
                        // The cpi-var layout matches cpi-96, with prefix, product and serial
                        // joined by dots.
                        DigitalUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // The prefix and product boxes form the "/8010/" segment, and the serial
                        // box forms the "/8011/" segment.
                        DigitalUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        GTIN01 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        DigitalUri = "https://id.gs1.org/255/" + GTIN01 + crownTextBox7.Text;
                        break;
                    case 37:
                        // The ITIP URI starts with crownComboBox7's index, then the prefix. After
                        // that come the product, the literal "1025" and the serial, all joined
                        // with no dot. For example, index 1, "6901234", "12345" and "678" give
                        // "urn:epc:id:itip-110:1.6901234.123451025678".
                        DigitalUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        DigitalUri = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "."
                    + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        // itip01, like GTIN01, is declared in one case section. Its name could not
                        // be declared again in another case of the same switch.
                        string itip01 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        DigitalUri = "https://id.gs1.org/8006/" + itip01 + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        // adi-var puts crownComboBox7's index first, then prefix, product and
                        // serial, each separated by a dot.
                        DigitalUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                }
                // The same SelectedIndex is read again. The second switch repeats the case set,
                // now producing the tag form of each identifier.
                method = crownComboBox1.SelectedIndex;
                switch (method)
                {
                    case 0:

                        break;
                    case 1:
                        // The gid tag URI has no filter part, so it matches the id URI except for
                        // the "tag:gid-96" name.
                        PureIdentityUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // In the tag form, crownComboBox7's index leads as its own dot-separated
                        // part. For example, filter index 3 and crownComboBox6 index 0 give
                        // "urn:epc:tag:sgtin-96:3.6901234.012345.678".
                        PureIdentityUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        PureIdentityUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        PureIdentityUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // As in the id form, the SSCC tag URI has no serial part. Index 5 repeats
                        // index 4.
                        PureIdentityUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5:
                        PureIdentityUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 6:
                        PureIdentityUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        PureIdentityUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        PureIdentityUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        // The GRAI tag URIs add the filter index in front of the same three parts
                        // the id form uses.
                        PureIdentityUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        PureIdentityUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        PureIdentityUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "."  + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // The GIAI tag URIs are the filter index, prefix and product, with no
                        // serial.
                        PureIdentityUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "."  + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        PureIdentityUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "."  + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        PureIdentityUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "."  + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The usdod tag form has no filter part. It joins only the prefix and
                        // serial boxes, exactly like its id form.
                        PureIdentityUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        PureIdentityUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        // The GDTI tag URIs for indexes 18 to 20 add the filter index in front of
                        // the three-part id layout.
                        PureIdentityUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "."  + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        PureIdentityUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "."  + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        PureIdentityUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "."  + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // The GSRN and GSRNP tag URIs have the filter index, prefix and product,
                        // and no serial.
                        PureIdentityUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "."  + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        PureIdentityUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "."  + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        PureIdentityUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "."  + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        PureIdentityUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "."  + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // This switch has its own block, so GTIN01 can be declared here again even
                        // though the first switch declared one too.
                        string GTIN01 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // For the https cases 25 to 33 and 35 to 36, this switch builds the same
                        // string as the first switch. crownTextBox3 therefore shows that line
                        // twice.
                        PureIdentityUri = "https://id.gs1.org/01/0" + GTIN01 + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        GTIN01 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        PureIdentityUri = "https://id.gs1.org/01/0" + GTIN01 + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        PureIdentityUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        GTIN01 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        PureIdentityUri = "https://id.gs1.org/414/" + GTIN01 + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        GTIN01 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        PureIdentityUri = "https://id.gs1.org/8003/0" + GTIN01 + crownTextBox7.Text;
                        break;
                    case 30:
                        PureIdentityUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        PureIdentityUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        PureIdentityUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        GTIN01 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        PureIdentityUri = "https://id.gs1.org/253/" + GTIN01 + crownTextBox7.Text;
                        break;
                    case 34:
                        // The cpi-var tag form adds the filter index in front, as cpi-96 does at
                        // index 23.
                        PureIdentityUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "."  + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        PureIdentityUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        GTIN01 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        PureIdentityUri = "https://id.gs1.org/255/" + GTIN01 + crownTextBox7.Text;
                        break;
                    case 37:
                        // Apart from "tag" in place of "id", this matches the index 37 string of
                        // the first switch, including the literal "1025".
                        PureIdentityUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:            
                        PureIdentityUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        // This builds the same itip01 as the first switch, from the crownComboBox7
                        // index, prefix, product and "1025".
                        string itip01 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        PureIdentityUri = "https://id.gs1.org/8006/" + itip01 + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        // The adi-var tag URI is the same string as its id form except for "tag"
                        // in place of "id".
                        PureIdentityUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "."  + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                }
                // The id URI goes on the first line and the tag URI on the second. This replaces
                // the text of crownTextBox3, the same box whose text was passed to consume above.
                crownTextBox3.Text = DigitalUri + System.Environment.NewLine + PureIdentityUri;
                #region RFID标签编码
                // A new encoder is created on every click, so no encoding state carries over from
                // one click to the next.
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string rawBinaryStr = "";
                string hexStr = "";

                string gs1CompanyPrefix = crownTextBox4.Text;//厂商识别码
                string productNo = crownTextBox5.Text;//商品或者用以进行资产管理的前缀
                string serialNo = crownTextBox7.Text;//序列号
                // CPIClassValue is crownComboBox6's index as text. With nothing selected this is
                // "-1".
                int CPIClass = crownComboBox6.SelectedIndex;
                string CPIClassValue = CPIClass.ToString();
                // These defaults apply only to the encoder inputs. The URIs in crownTextBox3 were
                // already built from the raw, possibly empty boxes. For example, an empty serial
                // box leaves the URIs ending in "." while the tag bits are built with "12345".
                if (crownTextBox4.Text == "")
                {
                    gs1CompanyPrefix = "999999999999";
                }
                if (crownTextBox5.Text == "")
                {
                    productNo = "0";
                }
                if (crownTextBox7.Text == "")
                {
                    serialNo = "12345";
                }
                // extraValue is assigned only inside the cases that read it. Each of those cases
                // sets it before use, which satisfies C# definite assignment.
                string extraValue;
                method = crownComboBox1.SelectedIndex;
                switch (method)
                {
                    // For index 0, or any index not listed, crownTextBox9 and crownTextBox10 keep
                    // whatever text they had from an earlier click.
                    case 0:

                        break;
                    case 1:
                        // GID96ToBinary takes no filter argument. This matches the gid URIs, which
                        // carry no filter part.
                        BitArray GID96 = rensaRelBinaryEncoding.GID96ToBinary(gs1CompanyPrefix, productNo, serialNo);
                        // The same BitArray is turned into a binary-digit string here and a hex
                        // string two lines down, so both boxes show the same bits.
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GID96);
                        RensaRelCommon.BitArray2Bytes(GID96);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GID96);
                        // Hex and binary are both computed before either box is assigned. An
                        // exception in the encoder or a converter therefore leaves both boxes
                        // unchanged.
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 2:
                    // Indexes 2 and 3 fall through to one call with identical arguments, so they
                    // give the same bits for the same inputs.
                    case 3:
                        // CPIClassValue is passed as its own argument here, while the URIs glue
                        // that digit onto the product text. The int from crownComboBox7 is cast to
                        // the enum as is; C# allows the cast even for values that no enum member
                        // defines.
                        BitArray SGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(gs1CompanyPrefix, productNo, CPIClassValue, serialNo,
                            (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(SGTIN96);
                        RensaRelCommon.BitArray2Bytes(SGTIN96);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(SGTIN96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 14:
                        BitArray SGTIN198 = rensaRelBinaryEncoding.SGTIN198ToBinary(gs1CompanyPrefix, productNo, CPIClassValue, serialNo,
                            (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(SGTIN198);
                        RensaRelCommon.BitArray2Bytes(SGTIN198);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(SGTIN198);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 4:
                        // Indexes 4 and 5 have separate but identical bodies. serialNo is passed
                        // here even though both SSCC URIs leave the serial out.
                        BitArray SSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(gs1CompanyPrefix, productNo,
                            CPIClassValue, serialNo, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(SSCC96);
                        RensaRelCommon.BitArray2Bytes(SSCC96);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(SSCC96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 5:
                        BitArray SSCC96_3 = rensaRelBinaryEncoding.SSCC96ToBinary(gs1CompanyPrefix, productNo,
                            CPIClassValue, serialNo, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(SSCC96_3);
                        RensaRelCommon.BitArray2Bytes(SSCC96_3);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(SSCC96_3);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 6:
                    case 7:
                        // SGLN96ToBinary takes no CPIClassValue. The form's class digit affects
                        // only the SGTIN, SSCC and CPI encoders and the URI strings.
                        BitArray GLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(gs1CompanyPrefix, productNo,
                            serialNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GLN96);
                        RensaRelCommon.BitArray2Bytes(GLN96);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GLN96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 15:
                        BitArray GLN195 = rensaRelBinaryEncoding.SGLN195ToBinary(gs1CompanyPrefix, productNo,
                            serialNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GLN195);
                        RensaRelCommon.BitArray2Bytes(GLN195);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GLN195);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 8:
                    case 9:
                        // Indexes 8 and 9 share this call. Index 16 reaches GRAI170ToBinary with
                        // the same arguments and the same filter enum.
                        BitArray GRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(gs1CompanyPrefix, productNo,
                            serialNo, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GRAI96);
                        RensaRelCommon.BitArray2Bytes(GRAI96);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GRAI96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 16:
                        BitArray GRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(gs1CompanyPrefix, productNo, serialNo,
                            (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GRAI170);
                        RensaRelCommon.BitArray2Bytes(GRAI170);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GRAI170);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 10:
                    case 11:
                        // serialNo is passed to the GIAI encoder even though both GIAI URIs leave
                        // the serial box out.
                        BitArray GIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(gs1CompanyPrefix, productNo,
                            serialNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GIAI96);
                        RensaRelCommon.BitArray2Bytes(GIAI96);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GIAI96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 12:
                    case 13:
                        // USDoDTo96Binary receives prefix, product and serial with a filter cast
                        // from crownComboBox7. The usdod URIs, by contrast, use only prefix and
                        // serial and no filter.
                        BitArray USDoD96 = rensaRelBinaryEncoding.USDoDTo96Binary(gs1CompanyPrefix, productNo,
                            serialNo, (USDoDFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(USDoD96);
                        hexStr = RensaRelCommon.BitArray2HexString(USDoD96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 17:
                        BitArray GIAI202 = rensaRelBinaryEncoding.GIAI202ToBinary(gs1CompanyPrefix, productNo,
                            serialNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GIAI202);
                        RensaRelCommon.BitArray2Bytes(GIAI202);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GIAI202);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 18:
                        BitArray GDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(gs1CompanyPrefix, productNo,
                            serialNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GDTI96);
                        RensaRelCommon.BitArray2Bytes(GDTI96);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GDTI96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 19:
                        // GDTI113ToBinary is called with the same four arguments as the 96 and 174
                        // variants. Only the method chosen differs.
                        BitArray GDTI113 = rensaRelBinaryEncoding.GDTI113ToBinary(gs1CompanyPrefix, productNo,
                            serialNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GDTI113);
                        RensaRelCommon.BitArray2Bytes(GDTI113);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GDTI113);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 20:
                        BitArray GDTI174 = rensaRelBinaryEncoding.GDTI174ToBinary(gs1CompanyPrefix, productNo,
                            serialNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GDTI174);
                        RensaRelCommon.BitArray2Bytes(GDTI174);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GDTI174);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 21:
                        // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                        BitArray GSRNP = rensaRelBinaryEncoding.GSRN96ToBinary(gs1CompanyPrefix, productNo,
                            serialNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GSRNP);
                        RensaRelCommon.BitArray2Bytes(GSRNP);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GSRNP);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 22:
                        // Index 22 calls GSRNPToBinary with the same arguments and filter type as
                        // index 21's call.
                        BitArray GSRNP1 = rensaRelBinaryEncoding.GSRNPToBinary(gs1CompanyPrefix, productNo,
                            serialNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GSRNP1);
                        RensaRelCommon.BitArray2Bytes(GSRNP1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GSRNP1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 23:
                        // CPI96ToBinary takes CPIClassValue, like the SGTIN and SSCC encoders. The
                        // cpi-96 URIs do not include that digit.
                        BitArray CPI96 = rensaRelBinaryEncoding.CPI96ToBinary(gs1CompanyPrefix, productNo,
                            CPIClassValue, serialNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(CPI96);
                        RensaRelCommon.BitArray2Bytes(CPI96);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(CPI96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 24:
                        // SGCN96ToBinary gets no class value here. The Plus variant at index 36
                        // gets crownComboBox6's index directly as an int.
                        BitArray SGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(gs1CompanyPrefix, productNo, serialNo,
                            (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(SGCN96);
                        RensaRelCommon.BitArray2Bytes(SGCN96);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(SGCN96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 25:
                        // EAN13_CRC_TEST receives the defaulted prefix and product, not the raw
                        // boxes. So with both boxes empty it receives "9999999999990".
                        extraValue = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + productNo);
                        // Only the character at index 12 of the returned string is kept. A result
                        // shorter than 13 characters makes Substring throw, which the outer catch
                        // reports.
                        extraValue = extraValue.Substring(12, 1);
                        // The leading true and the VariableLength7bitASCII indicator are fixed for
                        // every click. Only the identifier fields and the filter come from the
                        // form.
                        BitArray SGTINPlus1 = rensaRelBinaryEncoding.SGTINPlusToBinary(true, gs1CompanyPrefix, productNo,
                            extraValue, CPIClassValue, EncodingIndicator.VariableLength7bitASCII, serialNo,
                            (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(SGTINPlus1);
                        RensaRelCommon.BitArray2Bytes(SGTINPlus1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(SGTINPlus1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 26:
                        extraValue = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + productNo);
                        extraValue = extraValue.Substring(12, 1);
                        // The date-type argument is fixed to ExpirationDate with a six-character
                        // literal. The date field passed to the encoder is therefore the same on
                        // every click, whatever the form holds.
                        BitArray DSGTINPlus1 = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, gs1CompanyPrefix, productNo,
                            extraValue, CPIClassValue, EncodingIndicator.VariableLength7bitASCII, serialNo,
                            DateTypeIndicator.ExpirationDate, "230115"
                            , (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(DSGTINPlus1);
                        RensaRelCommon.BitArray2Bytes(DSGTINPlus1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(DSGTINPlus1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 27:
                        // SSCCPlusToBinary takes one joined string instead of separate fields. For
                        // example, class "0", prefix "6901234" and product "567890123" give
                        // "06901234567890123". The serial is not passed.
                        BitArray SSCCPlus1 = rensaRelBinaryEncoding.SSCCPlusToBinary(true, CPIClassValue + gs1CompanyPrefix
                            + productNo, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(SSCCPlus1);
                        RensaRelCommon.BitArray2Bytes(SSCCPlus1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(SSCCPlus1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 28:
                        // As in case 25, only the character at index 12 of the EAN13_CRC_TEST
                        // result is kept and passed on.
                        extraValue = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + productNo).Substring(12, 1);
                        BitArray SGLNPlus1 = rensaRelBinaryEncoding.SGLNPlusToBinary(true, gs1CompanyPrefix, productNo, extraValue,
                            EncodingIndicator.VariableLength7bitASCII, serialNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(SGLNPlus1);
                        RensaRelCommon.BitArray2Bytes(SGLNPlus1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(SGLNPlus1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 29:
                        extraValue = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + productNo).Substring(12, 1);
                        BitArray GRAIPlus1 = rensaRelBinaryEncoding.GRAIPlusToBinary(true, gs1CompanyPrefix, productNo, extraValue,
                            EncodingIndicator.VariableLength7bitASCII, serialNo, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GRAIPlus1);
                        RensaRelCommon.BitArray2Bytes(GRAIPlus1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GRAIPlus1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 30:
                        // The argument order differs from the other Plus calls: the encoding
                        // indicator comes before productNo, and no extraValue is passed.
                        BitArray GIAIPlus1 = rensaRelBinaryEncoding.GIAIPlusToBinary(true, gs1CompanyPrefix,
                            EncodingIndicator.VariableLength7bitASCII, productNo, serialNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GIAIPlus1);
                        RensaRelCommon.BitArray2Bytes(GIAIPlus1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GIAIPlus1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 31:
                        // Here extraValue is the literal "0" rather than being taken from
                        // EAN13_CRC_TEST. The same holds for indexes 32 and 39.
                        extraValue = "0";
                        BitArray GSRNPlus1 = rensaRelBinaryEncoding.GSRNPlusToBinary(true, gs1CompanyPrefix, productNo, extraValue,
                            serialNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GSRNPlus1);
                        RensaRelCommon.BitArray2Bytes(GSRNPlus1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GSRNPlus1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 32:
                        extraValue = "0";
                        BitArray GSRNPPlus1 = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, gs1CompanyPrefix, productNo, extraValue,
                            serialNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GSRNPPlus1);
                        RensaRelCommon.BitArray2Bytes(GSRNPPlus1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GSRNPPlus1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 33:
                        extraValue = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + productNo).Substring(12, 1);
                        BitArray GDTIPlus1 = rensaRelBinaryEncoding.GDTIPlusToBinary(true, gs1CompanyPrefix, productNo, extraValue,
                            EncodingIndicator.VariableLength7bitASCII, serialNo,
                            (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(GDTIPlus1);
                        RensaRelCommon.BitArray2Bytes(GDTIPlus1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(GDTIPlus1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 34:
                        // CPI_varToBinary takes no class value, unlike CPI96ToBinary at index 23.
                        BitArray CPI_var1 = rensaRelBinaryEncoding.CPI_varToBinary(gs1CompanyPrefix, productNo,
                            serialNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(CPI_var1);
                        RensaRelCommon.BitArray2Bytes(CPI_var1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(CPI_var1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 35:
                        // CPIPlusToBinary uses the same argument order as GIAIPlusToBinary, with
                        // the indicator placed before productNo.
                        BitArray CPIPlus1 = rensaRelBinaryEncoding.CPIPlusToBinary(true, gs1CompanyPrefix,
                            EncodingIndicator.VariableLength7bitASCII, productNo, serialNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(CPIPlus1);
                        RensaRelCommon.BitArray2Bytes(CPIPlus1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(CPIPlus1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 36:
                        extraValue = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + productNo).Substring(12, 1);
                        // crownComboBox6's index is passed as an int. With nothing selected, -1
                        // reaches the encoder.
                        BitArray SGCNPlus1 = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, gs1CompanyPrefix, productNo, extraValue,
                            serialNo, ((SGCNFilterValue)crownComboBox7.SelectedIndex));

                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(SGCNPlus1);
                        RensaRelCommon.BitArray2Bytes(SGCNPlus1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(SGCNPlus1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 37:
                        // Three fixed literal strings are passed between productNo and serialNo.
                        // That part of the ITIP bits does not vary with the form.
                        BitArray itip11 = rensaRelBinaryEncoding.ITIP110ToBinary(gs1CompanyPrefix, productNo, "0", "15"
                            , "26", serialNo, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(itip11);
                        RensaRelCommon.BitArray2Bytes(itip11);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(itip11);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 38:
                        // Case 38 calls a different encoder from 37, and its URIs name that
                        // scheme, so both the tag bits and the URIs shown differ from 37.
                        BitArray itip21 = rensaRelBinaryEncoding.ITIP212ToBinary(gs1CompanyPrefix, productNo, "0", "15"
                            , "26", serialNo, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(itip21);
                        RensaRelCommon.BitArray2Bytes(itip21);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(itip21);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 39:
                        extraValue = "0";
                        // The Plus ITIP call passes extraValue "0" and the same three fixed
                        // literals. Here the encoding indicator comes after serialNo.
                        BitArray itip1 = rensaRelBinaryEncoding.ITIPPlusToBinary(true, gs1CompanyPrefix, productNo, extraValue,
                            "0", "15", "26", serialNo,
                            EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(itip1);
                        RensaRelCommon.BitArray2Bytes(itip1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(itip1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                    case 40:
                        // ADI_varToBinary gets the three identifier fields and a filter. The
                        // form's class digit is not used.
                        BitArray adi1 = rensaRelBinaryEncoding.ADI_varToBinary(gs1CompanyPrefix, productNo,
                            serialNo, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        rawBinaryStr = RensaRelCommon.BitArray2BinaryString(adi1);
                        RensaRelCommon.BitArray2Bytes(adi1);//主要是为了得到未去掉0b的Binary 如果使用硬件可以烧录其Bytes
                        hexStr = RensaRelCommon.BitArray2HexString(adi1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = rawBinaryStr;
                        break;
                }
                #endregion
            }
            catch
            {
                // This catches any exception from URI building or encoding and shows one generic
                // input-error message. Text already written to crownTextBox3 stays in place.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
