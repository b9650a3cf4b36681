/*
 * Runs when crownButton3 is clicked on the RFID form. It first calls
 * BraraTra.melteRia.Account.consume with the text of crownTextBox3 and 1, and it goes on only when
 * that returns true. It then turns the text of crownTextBox4, crownTextBox5 and crownTextBox7,
 * plus the indexes of crownComboBox6 and crownComboBox7, into an identity URI, a tag URI and a bit
 * pattern. The selected index of crownComboBox1 picks the scheme in three separate switches, so
 * all three must stay in step when an index is added or moved. The two URIs go to crownTextBox3,
 * and the encoder's bits go to crownTextBox9 as hex and to crownTextBox10 as a binary string. Any
 * exception in the URI or encoding steps is caught and shown as one message box.
 */
using System;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlSYLAVAN : LostForm
    {
        /// <summary>
        /// The work runs in a fixed order: the consume gate, then the identity URI, then the tag
        /// URI, then writing crownTextBox3, then the binary encoding. A return inside the first
        /// try/catch stops the method before any URI or encoder work happens. The second try/catch
        /// covers everything after that.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // cumsumequeue is called inside this try as well as consume. An exception from either
            // one falls into the catch below, which returns, so the encoding never runs after a
            // failed gate.
            try
            {
                // The first argument is whatever crownTextBox3 holds at click time. The end of the
                // URI step later overwrites that box with the two URIs, so on a second click the
                // text passed here is the pair of URIs from the first click, joined by a line
                // break.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) == true)
                {
                    // This runs only when consume returns exactly true. It runs before any
                    // encoding, so its side effects happen even when the encoding later fails on
                    // bad input.
                    cumsumequeue();
                }
                else
                {
                    // The false branch shows a message box, then opens a WX through ShowDialog,
                    // then returns. No URI or bit pattern is produced in that case, and
                    // crownTextBox3, crownTextBox9 and crownTextBox10 keep their previous text.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    // ShowDialog blocks until the window is closed. The return that follows means
                    // that closing it never resumes the encoding for this click.
                    new WX().ShowDialog();
                    return;
                }
            }
            catch
            {
                // The bare catch takes every exception type and shows the same message whatever
                // the cause. The exception detail is not kept, and the return stops the click
                // here.
                MessageBox.Show("服务器连接失败...");
                return;
            }
            // Nothing in this try restores earlier state if it fails. crownTextBox3 is written
            // before the encoder switch, so a failing encoder call leaves the new URIs on screen
            // next to the hex and binary text from an earlier click.
            try
            {
                // Both strings start empty. Index 0, an index of -1 when nothing is selected, or
                // any index without a case leaves both empty. crownTextBox3 then ends up holding
                // only Environment.NewLine.
                string EPCURI = "";
                string TAGURI = "";
                // The cases are not in numeric order: 14, 15, 16 and 17 sit next to their 96-bit
                // siblings. This switch reads the raw Text of the boxes, not the defaults applied
                // further down, so empty boxes give empty fields. For example, case 1 with all
                // three boxes empty yields "urn:epc:id:gid:..".
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // GID joins the three text boxes with dots and uses neither combo box. For
                        // example, "95100000", "12345" and "400" give
                        // "urn:epc:id:gid:95100000.12345.400".
                        EPCURI = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The crownComboBox6 index is glued to the front of the crownTextBox5 text
                        // with no separator. For example, prefix "0614141", index 0, item "12345"
                        // and serial "400" give "urn:epc:id:sgtin-96:0614141.012345.400". Cases 2
                        // and 3 build identical strings.
                        EPCURI = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        EPCURI = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        // This uses the same field layout as indexes 2 and 3, only with the
                        // sgtin-198 scheme name.
                        EPCURI = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // The SSCC form has two dotted fields: crownTextBox4, then the
                        // crownComboBox6 index glued to crownTextBox5. crownTextBox7 is not used
                        // in this URI. Cases 4 and 5 build identical strings.
                        EPCURI = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5:
                        EPCURI = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 6:
                        // SGLN uses the three text boxes dotted together and no combo box index.
                        // Cases 6 and 7 are identical, and case 15 differs only in the scheme
                        // name.
                        EPCURI = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        EPCURI = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        EPCURI = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        // GRAI follows the same three-field dotted pattern as SGLN. Cases 8 and 9
                        // are identical, and case 16 uses the grai-170 name.
                        EPCURI = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        EPCURI = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        EPCURI = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI takes only crownTextBox4 and crownTextBox5, so the serial box has
                        // no effect on this URI. Cases 10, 11 and 17 share the layout.
                        EPCURI = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        EPCURI = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        EPCURI = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // usdod uses crownTextBox4 and crownTextBox7 and skips crownTextBox5.
                        // Cases 12 and 13 are identical.
                        EPCURI = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        EPCURI = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        // The gdti-96, gdti-113 and gdti-174 cases differ only in the scheme name.
                        // All three dot the three text boxes in order.
                        EPCURI = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        EPCURI = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        EPCURI = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // gsrn-96 and gsrnp-96 carry two fields, crownTextBox4 and crownTextBox5,
                        // without crownTextBox7.
                        EPCURI = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        EPCURI = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        // cpi-96 and sgcn-96 use the same three-field dotted layout as GDTI, with
                        // no combo box index.
                        EPCURI = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        EPCURI = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // Each section without braces shares one scope with the whole switch
                        // block. Every local declared here therefore needs a distinct name, such
                        // as EAN_CEH13_2 and EAN_CEH13_2_. The helper gets crownTextBox4 and
                        // crownTextBox5 concatenated with no separator, and its whole result goes
                        // into the path.
                        string EAN_CEH13_2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // A literal "0" is placed before the helper result. If the result is 13
                        // characters long, the segment after "/01/" is 14 characters.
                        // crownTextBox7 follows after "/21/". Case 26 builds the same string.
                        EPCURI = "https://id.gs1.org/01/0" + EAN_CEH13_2 + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        string EAN_CEH13_2_ = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        EPCURI = "https://id.gs1.org/01/0" + EAN_CEH13_2_ + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        // No helper call is made here. The path is "0" followed by crownTextBox4
                        // and crownTextBox5 directly, and crownTextBox7 is not used.
                        EPCURI = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        string EAN_CEH13_3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // Unlike case 25, the helper result is used without a leading "0".
                        // crownTextBox7 goes after a second "/254/" segment.
                        EPCURI = "https://id.gs1.org/414/" + EAN_CEH13_3 + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        string EAN_CEH13_4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // A "0", the helper result and crownTextBox7 are joined with no separator
                        // after "/8003/". The serial text therefore runs straight on from the last
                        // character of the helper result.
                        EPCURI = "https://id.gs1.org/8003/0" + EAN_CEH13_4 + crownTextBox7.Text;
                        break;
                    case 30:
                        // Indexes 30, 31 and 32 differ only in the path number. Each one appends
                        // crownTextBox4 and crownTextBox5 as a single segment and ignores
                        // crownTextBox7.
                        EPCURI = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        EPCURI = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        EPCURI = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        string EAN_CEH13_5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The helper result and crownTextBox7 are concatenated with no separator
                        // after "/253/". The same pattern with "/255/" is used for index 36.
                        EPCURI = "https://id.gs1.org/253/" + EAN_CEH13_5 + crownTextBox7.Text;
                        break;
                    case 34:
                        // cpi-var keeps the urn form and the three dotted text fields, although
                        // its neighbours at 35 and 36 use web URIs.
                        EPCURI = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // Two path segments are built: crownTextBox4 and crownTextBox5 joined
                        // after "/8010/", and crownTextBox7 after "/8011/".
                        EPCURI = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        string EAN_CEH13_6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        EPCURI = "https://id.gs1.org/255/" + EAN_CEH13_6 + crownTextBox7.Text;
                        break;
                    case 37:
                        // The crownComboBox7 index is the first dotted field, and a literal "1025"
                        // is inserted between crownTextBox5 and crownTextBox7 with no dots. For
                        // example, index 1, "0614141", "12345" and "01" give
                        // "urn:epc:id:itip-110:1.0614141.12345102501". Index 38 differs only in
                        // the scheme name.
                        EPCURI = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        EPCURI = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        // The segment is the crownComboBox7 index, crownTextBox4, crownTextBox5
                        // and "1025", all run together. No checksum helper is called, unlike the
                        // other web-URI cases.
                        string EAN_CEH13_7 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        EPCURI = "https://id.gs1.org/8006/" + EAN_CEH13_7 + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        // adi-var puts the crownComboBox7 index first and then dots the three text
                        // boxes.
                        EPCURI = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Index 0 is listed explicitly but does nothing, so EPCURI stays empty.
                    case 0:
                        break;
                }

                // This second switch is a separate block, so it can reuse the local names from the
                // first switch. For most urn cases it inserts the crownComboBox7 index as the
                // first dotted field after the scheme. The usdod cases and the web-URI cases leave
                // it out.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // The GID tag URI has no filter field. Apart from the scheme name
                        // "gid-96", it carries the same fields as the identity URI.
                        TAGURI = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // Compared with the identity form, the filter index comes first. For
                        // example, filter index 3, prefix "0614141", length index 0, item "12345"
                        // and serial "400" give "urn:epc:tag:sgtin-96:3.0614141.012345.400".
                        TAGURI = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        TAGURI = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        TAGURI = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // The SSCC tag URI keeps the two-field body from the identity form behind
                        // the filter index. crownTextBox7 is still absent.
                        TAGURI = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5:
                        TAGURI = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 6:
                        TAGURI = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        TAGURI = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        TAGURI = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        TAGURI = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        TAGURI = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        TAGURI = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        TAGURI = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        TAGURI = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        TAGURI = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // usdod tag URIs carry no crownComboBox7 index, so the filter selection
                        // has no effect on this text.
                        TAGURI = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        TAGURI = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        TAGURI = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        TAGURI = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        TAGURI = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        TAGURI = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        TAGURI = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        TAGURI = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        TAGURI = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // Cases 25 to 33, 35, 36 and 39 repeat the web URIs from the first switch
                        // exactly. For those indexes, EPCURI and TAGURI come out as the same
                        // string.
                        string EAN_CEH13_2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        TAGURI = "https://id.gs1.org/01/0" + EAN_CEH13_2 + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        string EAN_CEH13_2_ = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        TAGURI = "https://id.gs1.org/01/0" + EAN_CEH13_2_ + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        TAGURI = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        string EAN_CEH13_3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        TAGURI = "https://id.gs1.org/414/" + EAN_CEH13_3 + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        string EAN_CEH13_4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        TAGURI = "https://id.gs1.org/8003/0" + EAN_CEH13_4 + crownTextBox7.Text;
                        break;
                    case 30:
                        TAGURI = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        TAGURI = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        TAGURI = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        string EAN_CEH13_5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        TAGURI = "https://id.gs1.org/253/" + EAN_CEH13_5 + crownTextBox7.Text;
                        break;
                    case 34:
                        // cpi-var gets the filter index as a leading field here, while its
                        // identity form at index 34 has none.
                        TAGURI = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        TAGURI = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        string EAN_CEH13_6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        TAGURI = "https://id.gs1.org/255/" + EAN_CEH13_6 + crownTextBox7.Text;
                        break;
                    case 37:
                        // The crownComboBox7 index is written once, as a dotted field, before the
                        // prefix.
                        TAGURI = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        TAGURI = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        // This builds the same run-together segment as index 39 in the first
                        // switch, so both URIs match for this index.
                        string EAN_CEH13_7 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        TAGURI = "https://id.gs1.org/8006/" + EAN_CEH13_7 + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        // adi-var places the filter index first, then the three dotted text
                        // fields, the same as its identity form.
                        TAGURI = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }

                // The two URIs are joined by Environment.NewLine. This write happens before any
                // encoder call, so it survives a later encoding exception. It also changes what
                // the next click passes to consume.
                crownTextBox3.Text = EPCURI + Environment.NewLine + TAGURI;

                // A new encoder instance is made on every click. Nothing from a previous encoding
                // is carried over by this method.
                RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelRFIDrivers.RensaRelBinaryEncoding();
                string BinaryValueResult = "";
                string HexValueResult = "";
                // The locals start as the raw box text. The defaults below change only these
                // copies, never the boxes, and they come after the URIs are built, so the URIs
                // still show empty fields.
                string Company_prefix = crownTextBox4.Text;
                string Item_reference = crownTextBox5.Text;
                string Serial_number = crownTextBox7.Text;
                // The crownComboBox6 index is passed to most encoders as a string. With nothing
                // selected, SelectedIndex is -1 and Tag_length becomes "-1".
                int TagLength = crownComboBox6.SelectedIndex;
                string Tag_length = TagLength.ToString();
                // Only an exactly empty string is replaced. Whitespace-only text passes through
                // unchanged to the encoder.
                if (crownTextBox4.Text == "")
                {
                    // An empty prefix box becomes "999999999999". For example, an empty
                    // crownTextBox4 with "5" in crownTextBox5 sends "999999999999" and "5" to the
                    // encoder.
                    Company_prefix = "999999999999";
                }
                if (crownTextBox5.Text == "")
                {
                    // An empty item reference becomes "0".
                    Item_reference = "0";
                }
                if (crownTextBox7.Text == "")
                {
                    // An empty serial box becomes "12345".
                    Serial_number = "12345";
                }
                // Each case here is wrapped in braces, so bitArray, bytes and indicator_digit can
                // be declared again in every case. Each listed case writes hex to crownTextBox9
                // and binary to crownTextBox10. Index 0, -1 or an unlisted index leaves both boxes
                // unchanged.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        {
                            // GID takes no filter and no length argument, so crownComboBox6 and
                            // crownComboBox7 do not affect the bits for this scheme.
                            var bitArray = rensaRelBinaryEncoding.GID96ToBinary(Company_prefix, Item_reference, Serial_number);
                            // The binary string and the hex string are both derived from the same
                            // bitArray, so the two boxes always show one value in two notations.
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 2:
                    case 3:
                        {
                            // Cases 2 and 3 share this call. Casting SelectedIndex to an enum
                            // never throws in C#, even for -1 or an int with no named member, so
                            // any range check is left to the encoder.
                            var bitArray = rensaRelBinaryEncoding.SGTIN96ToBinary(Company_prefix, Item_reference, Tag_length, Serial_number, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 14:
                        {
                            // SGTIN-198 takes the same arguments as SGTIN-96, only a different
                            // encoder method.
                            var bitArray = rensaRelBinaryEncoding.SGTIN198ToBinary(Company_prefix, Item_reference, Tag_length, Serial_number, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 4:
                        {
                            // Indexes 4 and 5 make the same call. The encoder receives
                            // Serial_number even though neither SSCC URI includes crownTextBox7.
                            var bitArray = rensaRelBinaryEncoding.SSCC96ToBinary(Company_prefix, Item_reference, Tag_length, Serial_number, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 5:
                        {
                            var bitArray = rensaRelBinaryEncoding.SSCC96ToBinary(Company_prefix, Item_reference, Tag_length, Serial_number, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 6:
                    case 7:
                        {
                            // SGLN takes no Tag_length, so crownComboBox6 only affects the URIs
                            // for these indexes, not the bits.
                            var bitArray = rensaRelBinaryEncoding.SGLN96ToBinary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 15:
                        {
                            var bitArray = rensaRelBinaryEncoding.SGLN195ToBinary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 8:
                    case 9:
                        {
                            // GRAI-96 and GRAI-170 take the prefix, item, serial and filter in the
                            // same order as SGLN.
                            var bitArray = rensaRelBinaryEncoding.GRAI96ToBinary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }

                        break;
                    case 16:
                        {
                            var bitArray = rensaRelBinaryEncoding.GRAI170ToBinary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 10:
                    case 11:
                        {
                            // GIAI receives Serial_number as a third argument, although its URIs
                            // use only crownTextBox4 and crownTextBox5.
                            var bitArray = rensaRelBinaryEncoding.GIAI96ToBinary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 17:
                        {
                            var bitArray = rensaRelBinaryEncoding.GIAI202ToBinary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 12:
                    case 13:
                        {
                            // For USDoD the defaulted prefix, item and serial all go to the
                            // encoder, while the URIs use only crownTextBox4 and crownTextBox7.
                            var bitArray = rensaRelBinaryEncoding.USDoDTo96Binary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.USDoDFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 18:
                        {
                            // All three GDTI lengths take the same four arguments. Only the
                            // encoder method changes with the index.
                            var bitArray = rensaRelBinaryEncoding.GDTI96ToBinary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 19:
                        {
                            var bitArray = rensaRelBinaryEncoding.GDTI113ToBinary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 20:
                        {
                            var bitArray = rensaRelBinaryEncoding.GDTI174ToBinary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 21:
                        {
                            // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                            var bitArray = rensaRelBinaryEncoding.GSRN96ToBinary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 22:
                        {
                            // The GSRNP encoder is given the GSRNFilterValue enum type, the same
                            // type used for index 21.
                            var bitArray = rensaRelBinaryEncoding.GSRNPToBinary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 23:
                        {
                            // CPI-96 is one of the schemes that gets Tag_length. The CPI-var call
                            // at index 34 does not.
                            var bitArray = rensaRelBinaryEncoding.CPI96ToBinary(Company_prefix, Item_reference, Tag_length, Serial_number, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 24:
                        {
                            // SGCN-96 takes no length here. The index 36 variant passes the
                            // crownComboBox6 index as an int instead.
                            var bitArray = rensaRelBinaryEncoding.SGCN96ToBinary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 25:
                        {
                            // The helper is fed the defaulted prefix and item, not the raw box
                            // text, so its result can differ from the one used in the URI when a
                            // box was empty.
                            string EAN_CEH13_2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Company_prefix + Item_reference);
                            // Only the character at position 12, the 13th, is kept and passed as a
                            // one-character string. A helper result shorter than 13 characters
                            // makes Substring throw ArgumentOutOfRangeException, which the outer
                            // catch reports.
                            EAN_CEH13_2 = EAN_CEH13_2.Substring(12, 1);
                            // The call passes a leading true and fixes the encoding indicator to
                            // VariableLength7bitASCII, so the form offers no choice of serial
                            // encoding.
                            var bitArray = rensaRelBinaryEncoding.SGTINPlusToBinary(true, Company_prefix, Item_reference, EAN_CEH13_2, Tag_length, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, Serial_number, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 26:
                        {
                            string EAN_CEH13_2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Company_prefix + Item_reference);
                            EAN_CEH13_2 = EAN_CEH13_2.Substring(12, 1);
                            // This call adds the ExpirationDate type and a fixed date literal. The
                            // encoded date never comes from the form.
                            var bitArray = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, Company_prefix, Item_reference, EAN_CEH13_2, Tag_length, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, Serial_number, RensaRelRFIDrivers.DateTypeIndicator.ExpirationDate, "230115", (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 27:
                        {
                            // The whole SSCC value is one string: Tag_length, prefix and item run
                            // together. For example, index 0, "0614141" and "1234567890" give
                            // "006141411234567890". With nothing selected, the string starts with
                            // "-1".
                            var bitArray = rensaRelBinaryEncoding.SSCCPlusToBinary(true, Tag_length + Company_prefix + Item_reference, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 28:
                        {
                            // The same 13th-character extraction as index 25 is used here. It is
                            // passed to the SGLN+ encoder in the slot after the item reference.
                            string IAI_code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Company_prefix + Item_reference).Substring(12, 1);
                            var bitArray = rensaRelBinaryEncoding.SGLNPlusToBinary(true, Company_prefix, Item_reference, IAI_code, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, Serial_number, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 29:
                        {
                            string indicator_digit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Company_prefix + Item_reference).Substring(12, 1);
                            // GRAI+ uses the same extracted character and the same 7-bit ASCII
                            // indicator as SGLN+.
                            var bitArray = rensaRelBinaryEncoding.GRAIPlusToBinary(true, Company_prefix, Item_reference, indicator_digit, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, Serial_number, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 30:
                        {
                            // The argument order differs from the other plus encoders: the
                            // encoding indicator sits between the prefix and the item reference.
                            var bitArray = rensaRelBinaryEncoding.GIAIPlusToBinary(true, Company_prefix, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, Item_reference, Serial_number, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 31:
                        {
                            // Index 31 fixes the character passed as indicator_digit to "0" rather
                            // than computing it. Index 32 does the same.
                            string indicator_digit = "0";
                            var bitArray = rensaRelBinaryEncoding.GSRNPlusToBinary(true, Company_prefix, Item_reference, indicator_digit, Serial_number, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 32:
                        {
                            string indicator_digit = "0";
                            var bitArray = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, Company_prefix, Item_reference, indicator_digit, Serial_number, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 33:
                        {
                            // GDTI+ uses the computed 13th character, unlike the GSRN+ cases just
                            // above.
                            string indicator_digit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Company_prefix + Item_reference).Substring(12, 1);
                            var bitArray = rensaRelBinaryEncoding.GDTIPlusToBinary(true, Company_prefix, Item_reference, indicator_digit, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, Serial_number, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 34:
                        {
                            // CPI-var takes no Tag_length, although CPI-96 at index 23 does.
                            var bitArray = rensaRelBinaryEncoding.CPI_varToBinary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 35:
                        {
                            // CPI+ uses the same argument order as GIAI+, with the encoding
                            // indicator after the prefix.
                            var bitArray = rensaRelBinaryEncoding.CPIPlusToBinary(true, Company_prefix, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, Item_reference, Serial_number, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 36:
                        {
                            string indicator_digit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Company_prefix + Item_reference).Substring(12, 1);
                            // The raw crownComboBox6 index is passed as an int here. It is not the
                            // Tag_length string, so -1 reaches the encoder unchanged when nothing
                            // is selected.
                            var bitArray = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, Company_prefix, Item_reference, indicator_digit, Serial_number, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 37:
                        {
                            // The three literals "0", "15" and "26" are passed between item and
                            // serial, so those values never come from the form. The URIs for this
                            // index carry a separate "1025" literal instead.
                            var bitArray = rensaRelBinaryEncoding.ITIP110ToBinary(Company_prefix, Item_reference, "0", "15", "26", Serial_number, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }

                        break;
                    case 38:
                        {
                            // ITIP-212 takes the same fixed literals and argument order as
                            // ITIP-110.
                            var bitArray = rensaRelBinaryEncoding.ITIP212ToBinary(Company_prefix, Item_reference, "0", "15", "26", Serial_number, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 39:
                        {
                            string indicator_digit = "0";
                            // ITIP+ gets "0" as the indicator plus the same three literals. Its
                            // encoding indicator comes after the serial, not before it as in most
                            // plus calls.
                            var bitArray = rensaRelBinaryEncoding.ITIPPlusToBinary(true, Company_prefix, Item_reference, indicator_digit, "0", "15", "26", Serial_number, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 40:
                        {
                            string indicator_digit = "0";
                            // ADI-var receives the prefix, item, serial and filter.
                            var bitArray = rensaRelBinaryEncoding.ADI_varToBinary(Company_prefix, Item_reference, Serial_number, (RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                            byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                            HexValueResult = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = HexValueResult;
                            crownTextBox10.Text = BinaryValueResult;
                        }
                        break;
                    case 0:
                        break;
                }
            }
            catch
            {
                // Any exception from the URI or encoding steps ends here with one generic message.
                // crownTextBox3 may already show the URIs from this click.
                MessageBox.Show("请检查输入参数是否正确");
            }

        }
    }

}
