/*
 * Builds text identifiers and a binary RFID tag encoding for one of many EPC and GS1 schemes
 * chosen by the index of crownComboBox1. The click first checks that crownTextBox4 and
 * crownTextBox5 together form 17 digits, then charges one use against an account through a consume
 * call whose exceptions are reported as a server connection failure. Two parallel switches on the
 * same index build a pure identity URI (or GS1 web address) and a tag URI, and both go on two
 * lines into crownTextBox3. A third switch passes the field values, with empty ones replaced by
 * fixed defaults, to a RensaRelBinaryEncoding method. RensaRelCommon then turns the resulting bit
 * array into hex for crownTextBox9 and a string of 0 and 1 characters for crownTextBox10. All
 * three switches must agree on which index means which scheme.
 */
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using Newtonsoft.Json.Linq;
using ReaLTaiizor.Forms;
using System;
using System.Speech.Synthesis;
using System.Windows.Forms;
using ZXing;
using static System.Net.Mime.MediaTypeNames;

namespace BarCode
{
    public partial class RfidControlGSRNP96 : LostForm
    {
        /// <summary>
        /// Runs in a fixed order: format check, account consumption, URI building, binary encoding.
        /// Each of the first two stages returns early on failure, so rejected input or a failed
        /// consume changes no output box. crownTextBox3 is read by the consume call before the URI
        /// stage overwrites it, so its text has to be consumed first. The later stages share one
        /// try block, so an exception in either stage ends the click with a single generic message.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            #region 二次编码检验是否符合GS1规范

            // The test applies to the joined text of both boxes, not to each box. For example,
            // "0614141" + "0000000012" is 17 digits and passes, while "0614141" + "12345" (12
            // digits) or anything containing a letter fails. Because only the sum is checked, one
            // box may be empty if the other holds all 17 digits. The || short-circuits, so a
            // non-digit input fails before its length is looked at. crownTextBox7 and the combo
            // boxes are not checked here.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 17)
            {
                // Both failure kinds share this one message, and the return comes before any
                // account use is charged.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Service Reference是否符合GS1规范");
                return;
            }

            #endregion

            #region 消费用户

            try
            {
                // The current text of crownTextBox3 and the count 1 are passed to consume. Only a
                // true result lets the method go on to encode. What consume does besides returning
                // a bool is not shown here.
                bool islogin = BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1);
                if (islogin)
                {
                    // cumsumequeue runs only after a successful consume and before any encoding.
                    // An exception thrown from it lands in the same catch as a consume failure, so
                    // it is also reported as a connection problem.
                    cumsumequeue();
                }
                else
                {
                    // On a false result the user sees a message and a WX dialog, then the method
                    // returns, so no URI or EPC output is produced for this click.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:12300000000 ！！");
                    WX payFRM = new WX();
                    // ShowDialog blocks until that dialog closes, and the return that follows runs
                    // whatever happens inside the dialog.
                    payFRM.ShowDialog();
                    return;
                }
            }
            catch
            {
                // The bare catch treats any exception from consume or cumsumequeue the same way
                // and returns, so nothing in the encoding stages runs after it.
                MessageBox.Show("服务器连接失败...");
                return;
            }


            #endregion

            // URI building and binary encoding share this try. If the binary stage throws, the
            // URIs already written to crownTextBox3 stay on screen.
            try
            {
                #region URI
                // Both strings start empty so that a scheme with no case, or index 0, leaves
                // blank lines in the output rather than stale text.
                string resultURI = "";
                string resultMID = "";
                // The SelectedIndex of crownComboBox1 is the EPCT value, so the combo items must stay
                // in the same order as that enum.
                switch (crownComboBox1.SelectedIndex)
                {
                    // Index 0 produces no identity URI and, with no case in the binary
                    // switch, no EPC either.
                    case 0:
                        break;
                    case 1:
                        // The GID identity URI joins the three text boxes with dots. For example
                        // "0614141", "0000000012" and "400" give
                        // "urn:epc:id:gid:0614141.0000000012.400".
                        resultURI = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The index of crownComboBox6 is joined as a number, with no separator, in
                        // front of crownTextBox5. With index 1 and the example fields, the URI is
                        // "urn:epc:id:sgtin-96:0614141.10000000012.400".
                        resultURI = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        // Index 3 builds exactly the same string as index 2. The binary switch
                        // below also treats the two alike.
                        resultURI = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        // Index 14 sits out of numeric order next to the other SGTIN cases. Only
                        // the scheme name differs from index 2.
                        resultURI = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // The SSCC identity URI has no serial part, so crownTextBox7 does not
                        // affect it. With index 1 the example gives
                        // "urn:epc:id:sscc-96:0614141.10000000012".
                        resultURI = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        // Index 5 builds the same string as index 4.
                        resultURI = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        // SGLN uses the three text boxes as they are and leaves out the
                        // crownComboBox6 index.
                        resultURI = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        resultURI = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        // Index 15 uses the same layout as indexes 6 and 7, with the 195 scheme
                        // name.
                        resultURI = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        // GRAI follows the GID layout, and indexes 8 and 9 give the same string.
                        resultURI = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        resultURI = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        // Index 16 is the GRAI-170 form with the same three-part layout.
                        resultURI = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI uses only crownTextBox4 and crownTextBox5, so crownTextBox7 is
                        // ignored for indexes 10, 11 and 17.
                        resultURI = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        resultURI = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        resultURI = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // USDoD leaves out crownTextBox5 and takes crownTextBox4 then
                        // crownTextBox7. For example, "0614141" and "400" give
                        // "urn:epc:id:usdod:0614141.400".
                        resultURI = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        resultURI = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        // Indexes 18 to 20 share one three-part layout and differ only in the GDTI
                        // bit length named in the prefix.
                        resultURI = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        resultURI = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        resultURI = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // GSRN and GSRNP identity URIs have two parts, so crownTextBox7 has no
                        // effect on them.
                        resultURI = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        resultURI = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        // CPI-96 and SGCN-96 use the plain three-part layout with no combo index.
                        resultURI = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        resultURI = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:

                        // From here the URI becomes a GS1 Digital Link web address instead of a
                        // URN. The GTIN segment is whatever EAN13_CRC_TEST returns for the
                        // 17-digit join, with a literal "0" in front. The serial from
                        // crownTextBox7 follows "/21/".
                        string gtinareweb = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        resultURI = "https://id.gs1.org/01/0" + gtinareweb + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        // Index 26 gives the same address as index 25. The two differ only in the
                        // binary stage.
                        string gtinareweb2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        resultURI = "https://id.gs1.org/01/0" + gtinareweb2 + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        // No helper is called here. "0" and the raw 17 digits are joined, so the
                        // example gives the path "/00/006141410000000012".
                        resultURI = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        string gtinareadweb = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // Unlike indexes 25 and 26, the helper result follows "/414/" with no
                        // leading "0", and crownTextBox7 follows "/254/".
                        resultURI = "https://id.gs1.org/414/" + gtinareadweb + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        string gtinareadeh = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // "0", the helper result and crownTextBox7 are joined after "/8003/" with
                        // no separator between them.
                        resultURI = "https://id.gs1.org/8003/0" + gtinareadeh + crownTextBox7.Text;
                        break;
                    case 30:
                        // Indexes 30 to 32 place the raw joined digits after their path number.
                        // They use no check helper and do not use crownTextBox7.
                        resultURI = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        resultURI = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        resultURI = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        string gtinareadp = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The helper output and crownTextBox7 are joined directly after "/253/".
                        resultURI = "https://id.gs1.org/253/" + gtinareadp + crownTextBox7.Text;
                        break;
                    case 34:
                        // The CPI-var identity URI uses the plain three-part dotted layout.
                        resultURI = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // Both path segments appear: the joined digits after "/8010/" and
                        // crownTextBox7 after "/8011/".
                        resultURI = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        string cpigtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // Index 36 follows the same pattern as index 33, with "/255/" in front.
                        resultURI = "https://id.gs1.org/255/" + cpigtin + crownTextBox7.Text;
                        break;
                    case 37:
                        // Unlike the other identity URNs, this one starts with the crownComboBox7
                        // index. crownTextBox5 is followed straight by the literal "1025" and
                        // crownTextBox7 with no dot. Index 2 and the fields "0614141",
                        // "0000000012" and "01" give
                        // "urn:epc:id:itip-110:2.0614141.0000000012102501".
                        resultURI = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        // Index 38 is the ITIP-212 form, built in the same way as index 37.
                        resultURI = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        // Adding an int to a string turns the index into decimal text first. Index
                        // 2 with "0614141" and "0000000012" gives "2061414100000000121025", which
                        // is then placed after "/8006/".
                        string itipgtin = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";

                        resultURI = "https://id.gs1.org/8006/" + itipgtin + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        // The ADI-var identity URI also starts with the crownComboBox7 index,
                        // followed by the three text boxes joined with dots.
                        resultURI = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                }

                // The tag switch mirrors the identity switch. Most URN cases use "tag" in place of
                // "id" and put the crownComboBox7 index first as an extra dotted field. The
                // web-address cases 25 to 33, 35, 36 and 39 build the same string as above, so
                // both output lines show the same address.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 0:
                        break;
                    case 1:
                        resultMID = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // With crownComboBox7 at index 3 and crownComboBox6 at index 1, the
                        // example gives "urn:epc:tag:sgtin-96:3.0614141.10000000012.400".
                        resultMID = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        resultMID = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        resultMID = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // SSCC tag URIs carry both combo indexes: the filter index as the first
                        // field, and the crownComboBox6 index in front of crownTextBox5.
                        resultMID = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        resultMID = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        // SGLN tag URIs add the filter index in front of the three plain text
                        // parts.
                        resultMID = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        resultMID = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        resultMID = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        resultMID = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        resultMID = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        resultMID = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI tag URIs add the filter index to the two-part layout.
                        resultMID = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        resultMID = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        resultMID = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The USDoD tag URI has no filter field, so it matches the identity form
                        // except for "tag".
                        resultMID = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        resultMID = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        resultMID = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        resultMID = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        resultMID = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // The GSRN tag URI is the filter index, crownTextBox4 and crownTextBox5.
                        // crownTextBox7 is not used.
                        resultMID = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        resultMID = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        resultMID = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        resultMID = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:

                        string epcgtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The tag line repeats the web address from the identity switch. The
                        // helper is called a second time on the same input.
                        resultMID = "https://id.gs1.org/01/0" + epcgtin + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:

                        string epcgtinw = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        resultMID = "https://id.gs1.org/01/0" + epcgtinw + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        resultMID = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        string epcgtinwe = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        resultMID = "https://id.gs1.org/414/" + epcgtinwe + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        string epcgtinwek = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        resultMID = "https://id.gs1.org/8003/0" + epcgtinwek + crownTextBox7.Text;
                        break;
                    case 30:
                        resultMID = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        resultMID = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        resultMID = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        string epcgtwd = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        resultMID = "https://id.gs1.org/253/" + epcgtwd + crownTextBox7.Text;
                        break;
                    case 34:
                        // CPI-var and ADI-var tag URIs add the filter index in the same way as the
                        // fixed-length schemes.
                        resultMID = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        resultMID = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        string epcgtwi = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        resultMID = "https://id.gs1.org/255/" + epcgtwi + crownTextBox7.Text;
                        break;
                    case 37:
                        // The ITIP tag URIs write the crownComboBox7 index once, as the filter field.
                        resultMID = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        resultMID = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        // This builds the same string as the identity case for index 39, so both
                        // lines show one address.
                        string itigtin = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";

                        resultMID = "https://id.gs1.org/8006/" + itigtin + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        resultMID = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                }

                // Both URIs are written before binary encoding starts. An encoder exception below
                // leaves crownTextBox3 updated while crownTextBox9 and crownTextBox10 keep earlier
                // text. For an index that no case handles, the box holds only a line break.
                crownTextBox3.Text = resultURI + Environment.NewLine + resultMID;
                #endregion

                #region 合成EPC
                // A fresh encoder instance is created on each click and used for exactly one call
                // in the switch below.
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string binaryString = "";
                string hexString = "";
                string cpyString = crownTextBox4.Text;
                string itemNumber = crownTextBox5.Text;
                string sln = crownTextBox7.Text;
                // The extension digit reaches the encoders as the decimal text of the
                // crownComboBox6 index, so index 1 becomes "1". The SGTIN, SSCC and CPI-96
                // encoders and the SSCC Plus call use it.
                string extDigitSizeString = crownComboBox6.SelectedIndex.ToString();

                // Empty boxes are replaced with fixed values only for the binary stage, since the
                // URIs above already used the raw text. For example, if crownTextBox4 is empty and
                // crownTextBox5 holds 17 digits, the check passes. The URI then shows an empty
                // company part while the encoder receives "999999999999".
                if (crownTextBox4.Text == "")
                {
                    cpyString = "999999999999";
                }

                if (crownTextBox5.Text == "")
                {
                    itemNumber = "0";
                }

                // With crownTextBox7 empty, every encoder that takes a serial or third field
                // receives "12345", but the URIs show nothing in that place.
                if (crownTextBox7.Text == "")
                {
                    sln = "12345";
                }

                // Cases missing from this switch (index 0) leave the hex and binary
                // boxes holding their previous contents.
                switch (crownComboBox1.SelectedIndex)
                {

                    case 1: //gdti96
                        // Every case follows the same steps: the encoder returns a bit array,
                        // RensaRelCommon turns it into a binary string and a hex string, hex goes
                        // to crownTextBox9 and binary to crownTextBox10. GID takes the three
                        // strings and no filter value.
                        var gidBin = rensaRelBinaryEncoding.GID96ToBinary(cpyString, itemNumber, sln);
                        binaryString = RensaRelCommon.BitArray2BinaryString(gidBin);
                        var gidBinBytes = RensaRelCommon.BitArray2Bytes(gidBin);
                        hexString = RensaRelCommon.BitArray2HexString(gidBin);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 2: //sgtin96
                    case 3:
                        // Indexes 2 and 3 share one section. A C# cast from int to enum does no
                        // range check, so any crownComboBox7 index becomes a filter value. Whether
                        // an index outside the named members is accepted depends on the encoder.
                        var sgtin96 = rensaRelBinaryEncoding.SGTIN96ToBinary(cpyString, itemNumber, extDigitSizeString, sln, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(sgtin96);
                        var sgtin96Bytes = RensaRelCommon.BitArray2Bytes(sgtin96);
                        hexString = RensaRelCommon.BitArray2HexString(sgtin96);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 14: //sgtin198
                        // SGTIN-198 takes the same arguments as SGTIN-96. Only the encoder method
                        // differs.
                        var sgtin198 = rensaRelBinaryEncoding.SGTIN198ToBinary(cpyString, itemNumber, extDigitSizeString, sln, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(sgtin198);
                        var sgtin198Bytes = RensaRelCommon.BitArray2Bytes(sgtin198);
                        hexString = RensaRelCommon.BitArray2HexString(sgtin198);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 4: //sscc64
                        // The SSCC encoder also receives sln, although neither SSCC URI includes
                        // crownTextBox7.
                        var sscc64 = rensaRelBinaryEncoding.SSCC96ToBinary(cpyString, itemNumber, extDigitSizeString, sln, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(sscc64);
                        var sscc96bbs = RensaRelCommon.BitArray2Bytes(sscc64);
                        hexString = RensaRelCommon.BitArray2HexString(sscc64);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;


                    case 5: //sscczs
                        // Index 5 has its own section but makes the same call as index 4.
                        var sscczs = rensaRelBinaryEncoding.SSCC96ToBinary(cpyString, itemNumber, extDigitSizeString, sln, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(sscczs);
                        var sscczsBytes = RensaRelCommon.BitArray2Bytes(sscczs);
                        hexString = RensaRelCommon.BitArray2HexString(sscczs);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 6:
                    case 7: //sgln
                        // SGLN takes no extension-digit string. Indexes 6 and 7 share this call.
                        var sgln96 = rensaRelBinaryEncoding.SGLN96ToBinary(cpyString, itemNumber, sln, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(sgln96);
                        var sgln96Bts = RensaRelCommon.BitArray2Bytes(sgln96);
                        hexString = RensaRelCommon.BitArray2HexString(sgln96);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 15: //sgln195
                        // SGLN-195 takes the same arguments as SGLN-96.
                        var sgln195 = rensaRelBinaryEncoding.SGLN195ToBinary(cpyString, itemNumber, sln, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(sgln195);
                        var sgln195Bytes = RensaRelCommon.BitArray2Bytes(sgln195);
                        hexString = RensaRelCommon.BitArray2HexString(sgln195);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 8: //gari96
                    case 9:
                        // GRAI-96 passes company, asset type and serial with the filter cast.
                        // Indexes 8 and 9 share this call.
                        var grai96 = rensaRelBinaryEncoding.GRAI96ToBinary(cpyString, itemNumber, sln, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(grai96);
                        var grai96Bytes = RensaRelCommon.BitArray2Bytes(grai96);
                        hexString = RensaRelCommon.BitArray2HexString(grai96);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 16: //gari170
                        // GRAI-170 takes the same arguments as GRAI-96.
                        var grai170 = rensaRelBinaryEncoding.GRAI170ToBinary(cpyString, itemNumber, sln, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(grai170);
                        var grai170Bytes = RensaRelCommon.BitArray2Bytes(grai170);
                        hexString = RensaRelCommon.BitArray2HexString(grai170);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 10: //gai
                    case 11:
                        // GIAI passes both itemNumber and sln, although the GIAI URIs show only
                        // two fields.
                        var giai96 = rensaRelBinaryEncoding.GIAI96ToBinary(cpyString, itemNumber, sln, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(giai96);
                        var giai96Bytes = RensaRelCommon.BitArray2Bytes(giai96);
                        hexString = RensaRelCommon.BitArray2HexString(giai96);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 12: //usdod
                    case 13:
                        // USDoD passes itemNumber, although its URIs leave out crownTextBox5.
                        var usdod96 = rensaRelBinaryEncoding.USDoDTo96Binary(cpyString, itemNumber, sln, (USDoDFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(usdod96);
                        hexString = RensaRelCommon.BitArray2HexString(usdod96);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 17: //giai202
                        // GIAI-202 takes the same arguments as GIAI-96.
                        var giai202 = rensaRelBinaryEncoding.GIAI202ToBinary(cpyString, itemNumber, sln, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(giai202);
                        var giai202Bytes = RensaRelCommon.BitArray2Bytes(giai202);
                        hexString = RensaRelCommon.BitArray2HexString(giai202);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 18://gdti96
                        // The three GDTI lengths at indexes 18 to 20 take the same arguments and
                        // cast the filter to GDTIFilterValue.
                        var gdti96 = rensaRelBinaryEncoding.GDTI96ToBinary(cpyString, itemNumber, sln, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(gdti96);
                        var gdti96Bytes = RensaRelCommon.BitArray2Bytes(gdti96);
                        hexString = RensaRelCommon.BitArray2HexString(gdti96);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 19://gdti113
                        var gdti113 = rensaRelBinaryEncoding.GDTI113ToBinary(cpyString, itemNumber, sln, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(gdti113);
                        var gdti113Bytes = RensaRelCommon.BitArray2Bytes(gdti113);
                        hexString = RensaRelCommon.BitArray2HexString(gdti113);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 20://gdti174
                        var gdti174 = rensaRelBinaryEncoding.GDTI174ToBinary(cpyString, itemNumber, sln, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(gdti174);
                        var gdti174Bytes = RensaRelCommon.BitArray2Bytes(gdti174);
                        hexString = RensaRelCommon.BitArray2HexString(gdti174);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                    case 21://gsrn96
                        // GSRN encoders also receive sln, which the GSRN URIs do not show.
                        var gsrn96 = rensaRelBinaryEncoding.GSRN96ToBinary(cpyString, itemNumber, sln, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(gsrn96);
                        var gsrn96Bytes = RensaRelCommon.BitArray2Bytes(gsrn96);
                        hexString = RensaRelCommon.BitArray2HexString(gsrn96);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    case 22://gsrnp96
                        var gsrnp96 = rensaRelBinaryEncoding.GSRNPToBinary(cpyString, itemNumber, sln, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(gsrnp96);
                        var gsrnp96Bytes = RensaRelCommon.BitArray2Bytes(gsrnp96);
                        hexString = RensaRelCommon.BitArray2HexString(gsrnp96);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    #region CPI
                    case 23://CPI
                        // CPI-96 takes the extension-digit string, unlike CPI-var at index 34.
                        var cpi96 = rensaRelBinaryEncoding.CPI96ToBinary(cpyString, itemNumber, extDigitSizeString, sln, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(cpi96);
                        var cpi96Bytes = RensaRelCommon.BitArray2Bytes(cpi96);
                        hexString = RensaRelCommon.BitArray2HexString(cpi96);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 24://sgcn96
                        // SGCN-96 takes company, item and serial with the filter cast to
                        // SGCNFilterValue.
                        var sgcn96 = rensaRelBinaryEncoding.SGCN96ToBinary(cpyString, itemNumber, sln, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(sgcn96);
                        var sgcn96Bytes = RensaRelCommon.BitArray2Bytes(sgcn96);
                        hexString = RensaRelCommon.BitArray2HexString(sgcn96);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    #endregion
                    case 25:
                        // The helper runs on the defaulted values, and Substring(12, 1) keeps only
                        // the thirteenth character. If the helper returns fewer than 13
                        // characters, Substring throws ArgumentOutOfRangeException, which the
                        // outer catch reports as bad input.
                        string sgtin96gtinweb = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cpyString + itemNumber);

                        sgtin96gtinweb = sgtin96gtinweb.Substring(12, 1);
                        // SGTINPlus receives true, company, item, that single character, the
                        // extension string, the 7-bit ASCII indicator, serial and filter, in that
                        // order.
                        var DLsgtin96 = rensaRelBinaryEncoding.SGTINPlusToBinary(true, cpyString, itemNumber, sgtin96gtinweb, extDigitSizeString, EncodingIndicator.VariableLength7bitASCII, sln, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(DLsgtin96);
                        var DLsgtin96Bts = RensaRelCommon.BitArray2Bytes(DLsgtin96);
                        hexString = RensaRelCommon.BitArray2HexString(DLsgtin96);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    case 26:
                        string sgtin96gtinwebgsn = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cpyString + itemNumber);

                        sgtin96gtinwebgsn = sgtin96gtinwebgsn.Substring(12, 1);
                        // Same as index 25 but through DSGTINPlus, with
                        // DateTypeIndicator.ExpirationDate and a fixed six-digit string literal.
                        // No input box supplies that date value.
                        var DLsgtin96gsn = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, cpyString, itemNumber, sgtin96gtinwebgsn, extDigitSizeString, EncodingIndicator.VariableLength7bitASCII, sln, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(DLsgtin96gsn);
                        var DLsgtin96gsnBytes = RensaRelCommon.BitArray2Bytes(DLsgtin96gsn);
                        hexString = RensaRelCommon.BitArray2HexString(DLsgtin96gsn);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 27:
                        // SSCCPlus takes one joined string, so extension "1", "0614141" and
                        // "0000000012" become "106141410000000012". sln is not passed.
                        var DLsscc = rensaRelBinaryEncoding.SSCCPlusToBinary(true, extDigitSizeString + cpyString + itemNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(DLsscc);
                        var DLssccBytes = RensaRelCommon.BitArray2Bytes(DLsscc);
                        hexString = RensaRelCommon.BitArray2HexString(DLsscc);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 28:
                        string sgtin96gtinwebz = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cpyString + itemNumber);
                        // Unlike indexes 25 and 26, SGLNPlus receives the whole helper result, not
                        // one character cut from it.
                        var DLsgln = rensaRelBinaryEncoding.SGLNPlusToBinary(true, cpyString, itemNumber, sgtin96gtinwebz, EncodingIndicator.VariableLength7bitASCII, sln, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(DLsgln);
                        var DLsglnBytes = RensaRelCommon.BitArray2Bytes(DLsgln);
                        hexString = RensaRelCommon.BitArray2HexString(DLsgln);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    case 29:
                        // Indexes 29, 31, 32, 33, 36 and 39 pass a literal "0" right after the
                        // item argument, where indexes 25 and 26 pass a computed character.
                        string sgtin96gtinwebga = "0";

                        var DLgari = rensaRelBinaryEncoding.GRAIPlusToBinary(true, cpyString, itemNumber, sgtin96gtinwebga, EncodingIndicator.VariableLength7bitASCII, sln, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(DLgari);
                        var DLgariBytes = RensaRelCommon.BitArray2Bytes(DLgari);
                        hexString = RensaRelCommon.BitArray2HexString(DLgari);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 30:
                        // GIAIPlus, and CPIPlus at index 35, take the encoding indicator before
                        // itemNumber, unlike the other Plus calls.
                        var giaiPlus = rensaRelBinaryEncoding.GIAIPlusToBinary(true, cpyString, EncodingIndicator.VariableLength7bitASCII, itemNumber, sln, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(giaiPlus);
                        var giaiPlusBytes = RensaRelCommon.BitArray2Bytes(giaiPlus);
                        hexString = RensaRelCommon.BitArray2HexString(giaiPlus);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;

                        break;

                    case 31:
                        string sgtin96gtinwebc = "0";

                        // GSRNPlus and GSRNPPlus take no encoding indicator and cast the filter to
                        // GSRNFilterValue.
                        var gsrnPlus = rensaRelBinaryEncoding.GSRNPlusToBinary(true, cpyString, itemNumber, sgtin96gtinwebc, sln, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(gsrnPlus);
                        var gsrnPlusBytes = RensaRelCommon.BitArray2Bytes(gsrnPlus);
                        hexString = RensaRelCommon.BitArray2HexString(gsrnPlus);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 32:
                        string sgtin96gtinwebp = "0";

                        var gsrnpPlus = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, cpyString, itemNumber, sgtin96gtinwebp, sln, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(gsrnpPlus);
                        var gsrnpPlusBytes = RensaRelCommon.BitArray2Bytes(gsrnpPlus);
                        hexString = RensaRelCommon.BitArray2HexString(gsrnpPlus);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 33:
                        string sgtin96gtinwebd = "0";

                        var gdtiPlus = rensaRelBinaryEncoding.GDTIPlusToBinary(true, cpyString, itemNumber, sgtin96gtinwebd, EncodingIndicator.VariableLength7bitASCII, sln, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(gdtiPlus);
                        var gdtiPlusBytes = RensaRelCommon.BitArray2Bytes(gdtiPlus);
                        hexString = RensaRelCommon.BitArray2HexString(gdtiPlus);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 34:
                        // CPI-var takes no leading flag and no extension string.
                        var cpiVar = rensaRelBinaryEncoding.CPI_varToBinary(cpyString, itemNumber, sln, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(cpiVar);
                        var cpiVarBytes = RensaRelCommon.BitArray2Bytes(cpiVar);
                        hexString = RensaRelCommon.BitArray2HexString(cpiVar);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    case 35:
                        var cpiPlus = rensaRelBinaryEncoding.CPIPlusToBinary(true, cpyString, EncodingIndicator.VariableLength7bitASCII, itemNumber, sln, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(cpiPlus);
                        var cpiPlusBytes = RensaRelCommon.BitArray2Bytes(cpiPlus);
                        hexString = RensaRelCommon.BitArray2HexString(cpiPlus);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    case 36:
                        string cipvartgtin = "0";
                        // SGCNPlus receives the crownComboBox6 index as an int, not the
                        // extDigitSizeString text.
                        var sgcnPlus = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, cpyString, itemNumber, cipvartgtin, sln, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(sgcnPlus);
                        var sgcnPlusBytes = RensaRelCommon.BitArray2Bytes(sgcnPlus);
                        hexString = RensaRelCommon.BitArray2HexString(sgcnPlus);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 37:
                        // ITIP-110 receives three fixed strings, "0", "15" and "26", between item
                        // and serial. No input box feeds them.
                        var itip110 = rensaRelBinaryEncoding.ITIP110ToBinary(cpyString, itemNumber, "0", "15", "26", sln, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(itip110);
                        var itip110Bytes = RensaRelCommon.BitArray2Bytes(itip110);
                        hexString = RensaRelCommon.BitArray2HexString(itip110);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                    case 38:

                        // ITIP-212 receives the same fixed strings as ITIP-110.
                        var itip212 = rensaRelBinaryEncoding.ITIP212ToBinary(cpyString, itemNumber, "0", "15", "26", sln, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(itip212);
                        var itip212Bytes = RensaRelCommon.BitArray2Bytes(itip212);
                        hexString = RensaRelCommon.BitArray2HexString(itip212);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    case 39:
                        string itipgtin = "0";

                        // ITIPPlus takes the encoding indicator after the serial and before the
                        // filter, and the same three fixed strings.
                        var itipPlus = rensaRelBinaryEncoding.ITIPPlusToBinary(true, cpyString, itemNumber, itipgtin, "0", "15", "26", sln, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(itipPlus);
                        var itipPlusBytes = RensaRelCommon.BitArray2Bytes(itipPlus);
                        hexString = RensaRelCommon.BitArray2HexString(itipPlus);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    case 40:
                        // ADI-var takes company, item and serial with the filter cast to
                        // ADIFilterValue, and no leading flag.
                        var adiVar = rensaRelBinaryEncoding.ADI_varToBinary(cpyString, itemNumber, sln, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(adiVar);
                        var adiVarBytes = RensaRelCommon.BitArray2Bytes(adiVar);
                        hexString = RensaRelCommon.BitArray2HexString(adiVar);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;

                }
                #endregion
            }
            catch
            {
                // Any exception from URI building, the helper, Substring or an encoder ends here
                // with one message and no detail. The method then returns.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
