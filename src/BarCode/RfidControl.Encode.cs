/*
 * Turns the values typed into the RfidControl form into RFID tag identifiers. It reads a company
 * prefix, an item and a serial from three text boxes, plus a scheme chosen in crownComboBox1 and
 * two more selections from crownComboBox6 and crownComboBox7. One method, encode, runs three
 * switch passes over the crownComboBox1 index. The first two passes put an identity URI and a tag
 * URI into crownTextBox3, one per line. The third pass asks RensaRelBinaryEncoding for a BitArray
 * and shows it as hex in crownTextBox9 and as a bit string in crownTextBox10.
 * BarCodeHelper.EAN13_CRC_TEST supplies a check value for several of the GS1 web-URI and "Plus"
 * schemes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using BraraTra.melteRia;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControl : LostForm
    {
        /// <summary>
        /// Builds every output from the form's current state, in three passes keyed on the same
        /// crownComboBox1 index: the pure identity URI, the tag URI, then the binary and hex tag
        /// content. The same index must mean the same scheme in all three switches. An index with
        /// no case (for example 0, or -1 when nothing is selected) leaves idUri and tagUri empty. The
        /// binary and hex boxes then keep whatever they showed before.
        /// </summary>
        private void encode()
        {
            // Every step sits inside this single try, including each write to an output text box.
            // An exception thrown anywhere jumps to the catch. The cause can be an encoder
            // rejecting its arguments, a Substring on a string that is too short, or anything
            // else. Text boxes already written before the throw keep their new text, and those not
            // yet reached keep their old text.
            try
            {
                // Both URIs start empty. An index with no case in the first two passes leaves them
                // that way, and crownTextBox3 then receives nothing but a line break.
                string idUri = "";
                string tagUri = "";
                // A fresh encoder object is created on every call. Nothing from one encoding is
                // carried into the next through this instance.
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                // Only the third pass assigns these two. Each case writes them to crownTextBox9
                // and crownTextBox10 inside its own block, not after the switch.
                string binaryStr = "";
                string hexStr = "";
                // The three locals read here feed only the binary pass. The URI passes read
                // crownTextBox4, crownTextBox5 and crownTextBox7 directly, so the defaults set
                // below never reach idUri or tagUri. For example, an empty prefix box with item 5
                // and serial 6 gives the URI urn:epc:id:gid:.5.6, while GID96ToBinary receives
                // 999999999999, 5 and 6.
                string gs1CompanyPrefix = ((Control)(object)crownTextBox4).Text;
                string item = ((Control)(object)crownTextBox5).Text;
                string serNo = ((Control)(object)crownTextBox7).Text;
                // This is the zero-based position of the crownComboBox6 selection, turned into
                // text: the first entry gives "0", the second "1", and no selection gives "-1".
                // The string is passed as the indicator argument to the SGTIN, SSCC and CPI
                // encoders. It is also glued in front of the item text in the SGTIN and SSCC tag
                // URIs.
                string indicator = crownComboBox6.SelectedIndex.ToString();
                // The default applies only when the box text is exactly empty. A box holding
                // spaces keeps them, and they are passed on to the encoder.
                if (((Control)(object)crownTextBox4).Text == "")
                {
                    gs1CompanyPrefix = "999999999999";
                }

                // An empty item box becomes "0" for the binary pass only. The URIs still show an
                // empty segment in that case.
                if (((Control)(object)crownTextBox5).Text == "")
                {
                    item = "0";
                }

                // An empty serial box is replaced only in serNo. The URI passes still see the
                // empty text.
                if (((Control)(object)crownTextBox7).Text == "")
                {
                    serNo = "12345";
                }


                // First pass: the pure identity form. Most cases join prefix, item and serial with
                // dots under urn:epc:id. Cases 25 to 33, 35, 36 and 39 build id.gs1.org web URIs
                // instead. Several neighbouring indices produce identical text here, such as 2 and
                // 3, 4 and 5, 6 and 7, 8 and 9, 10 and 11, and 12 and 13; they differ only in the
                // binary pass, or not at all.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // The GID form uses no selection from either combo box. It only joins the
                        // three text boxes with dots.
                        idUri = "urn:epc:id:gid:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 2:
                        // The crownComboBox6 index is written directly before the item text, with
                        // no dot between them. Example: prefix 0614141, index 1, item 12345 and
                        // serial 400 give urn:epc:id:sgtin-96:0614141.112345.400.
                        idUri = "urn:epc:id:sgtin-96:" + ((Control)(object)crownTextBox4).Text + "." + crownComboBox6.SelectedIndex + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 3:
                        idUri = "urn:epc:id:sgtin-96:" + ((Control)(object)crownTextBox4).Text + "." + crownComboBox6.SelectedIndex + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    // This case follows the same pattern as the 96-bit SGTIN above and differs
                    // only in the scheme name written after urn:epc:id.
                    case 14:
                        idUri = "urn:epc:id:sgtin-198:" + ((Control)(object)crownTextBox4).Text + "." + crownComboBox6.SelectedIndex + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    // The SSCC form has only two segments: the prefix, then the crownComboBox6
                    // index run together with the item. The serial box is not read here, although
                    // serNo is still handed to SSCC96ToBinary in the third pass.
                    case 4:
                        idUri = "urn:epc:id:sscc-96:" + ((Control)(object)crownTextBox4).Text + "." + crownComboBox6.SelectedIndex + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 5:
                        idUri = "urn:epc:id:sscc-96:" + ((Control)(object)crownTextBox4).Text + "." + crownComboBox6.SelectedIndex + ((Control)(object)crownTextBox5).Text;
                        break;
                    // SGLN uses three plain dotted segments and takes nothing from crownComboBox6.
                    case 6:
                        idUri = "urn:epc:id:sgln-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 7:
                        idUri = "urn:epc:id:sgln-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    // The 195 variant writes exactly the same segments as the 96-bit SGLN cases;
                    // only the scheme name changes.
                    case 15:
                        idUri = "urn:epc:id:sgln-195:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 8:
                        idUri = "urn:epc:id:grai-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 9:
                        idUri = "urn:epc:id:grai-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 16:
                        idUri = "urn:epc:id:grai-170:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    // GIAI URIs carry only the prefix and the item. The serial box is left out of
                    // the text, yet GIAI96ToBinary still receives serNo.
                    case 10:
                        idUri = "urn:epc:id:giai-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 11:
                        idUri = "urn:epc:id:giai-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 17:
                        idUri = "urn:epc:id:giai-202:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    // USDOD joins the prefix and the serial and skips the item box. Indices 12 and
                    // 13 have no case in the binary pass, so for them crownTextBox9 and
                    // crownTextBox10 keep whatever they showed before.
                    case 12:
                        idUri = "urn:epc:id:usdod:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 13:
                        idUri = "urn:epc:id:usdod:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 18:
                        // The three GDTI sizes (18, 19, 20) build the same dotted text and differ
                        // only in the scheme name.
                        idUri = "urn:epc:id:gdti-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 19:
                        idUri = "urn:epc:id:gdti-113:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 20:
                        idUri = "urn:epc:id:gdti-174:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    // GSRN and GSRNP show only the prefix and the item, even though both encoders
                    // later receive serNo.
                    case 21:
                        idUri = "urn:epc:id:gsrn-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 22:
                        idUri = "urn:epc:id:gsrnp-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 23:
                        idUri = "urn:epc:id:cpi-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 24:
                        idUri = "urn:epc:id:sgcn-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    // The raw prefix and item texts are joined and given to EAN13_CRC_TEST, and
                    // its whole return value is inserted after a literal 0. The binary pass for
                    // this index makes the same call on the defaulted locals instead. It keeps
                    // only the character at index 12 of the result.
                    case 25:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); idUri = "https://id.gs1.org/01/0" + EAN13_gs1CompanyPrefix2 + "/21/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    // Index 26 builds the same web URI as 25. The two differ only in which encoder
                    // the third pass calls.
                    case 26:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); idUri = "https://id.gs1.org/01/0" + EAN13_gs1CompanyPrefix2 + "/21/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    // No check helper and no serial here: a literal 0, then the prefix and item
                    // texts concatenated with no separator.
                    case 27:
                        idUri = "https://id.gs1.org/00/0" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    // The helper's full result goes between the two path numbers, and the serial
                    // box follows the second one.
                    case 28:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); idUri = "https://id.gs1.org/414/" + EAN13_gs1CompanyPrefix2 + "/254/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    // The serial text follows the helper's result directly, with no slash, after a
                    // literal 0.
                    case 29:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); idUri = "https://id.gs1.org/8003/0" + EAN13_gs1CompanyPrefix2 + ((Control)(object)crownTextBox7).Text; }
                        break;
                    // The prefix and item are concatenated with no separator. Indices 30, 31 and
                    // 32 differ only in the path number after id.gs1.org.
                    case 30:
                        idUri = "https://id.gs1.org/8004/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 31:
                        idUri = "https://id.gs1.org/8018/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 32:
                        idUri = "https://id.gs1.org/8017/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    // As with 29 and 36, the serial is appended straight after the helper's
                    // result, with no separator.
                    case 33:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); idUri = "https://id.gs1.org/253/" + EAN13_gs1CompanyPrefix2 + ((Control)(object)crownTextBox7).Text; }
                        break;
                    // This is the only urn:epc:id form among indices 25 to 40 that takes no
                    // combo-box value. It uses three dotted text-box segments.
                    case 34:
                        idUri = "urn:epc:id:cpi-var:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    // The prefix and item together form the first path value, and the serial box
                    // alone follows the second path number.
                    case 35:
                        idUri = "https://id.gs1.org/8010/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text + "/8011/" + ((Control)(object)crownTextBox7).Text;
                        break;
                    // This has the same shape as index 33, under a different path number.
                    case 36:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); idUri = "https://id.gs1.org/255/" + EAN13_gs1CompanyPrefix2 + ((Control)(object)crownTextBox7).Text; }
                        break;
                    // The crownComboBox7 index comes first here, then the prefix. The item, the
                    // fixed literal 1025 and the serial are then run together with no separator.
                    case 37:
                        idUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "1025" + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 38:
                        idUri = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "1025" + ((Control)(object)crownTextBox7).Text;
                        break;
                    // The int index is converted to text when C# meets the first string operand.
                    // For example, index 2, prefix 0614141 and item 12345 make the local
                    // "2061414112345" followed by 1025. The serial box follows the second path
                    // number.
                    case 39:
                        { var itemReferenceAndCheckDigit = crownComboBox7.SelectedIndex + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text + "1025"; idUri = "https://id.gs1.org/8006/" + itemReferenceAndCheckDigit + "/21/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    // Four dotted segments: the crownComboBox7 index, then the prefix, item and
                    // serial texts.
                    case 40:
                        idUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                }

                // Second pass, using the same case labels. Most urn:epc:tag forms add the
                // crownComboBox7 index as a leading segment. The USDOD forms have no such segment,
                // and the GID form only renames the scheme. For every id.gs1.org case, the text
                // built is identical to the first pass, so both lines of crownTextBox3 match.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // The scheme name gains -96 here, while the first pass wrote plain gid. No
                        // crownComboBox7 segment is added.
                        tagUri = "urn:epc:tag:gid-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 2:
                        // The tag form uses indicator, which is the same crownComboBox6 index as a
                        // string. The result matches the first pass apart from the leading filter
                        // segment.
                        tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + indicator + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 3:
                        tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + indicator + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 14:
                        tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + indicator + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 4:
                        // The crownComboBox7 index is placed first, followed by the same prefix
                        // and the indicator-plus-item segment as in the identity form. The serial
                        // box is still not used.
                        tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + indicator + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 5:
                        tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + indicator + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 6:
                        // Apart from the leading crownComboBox7 segment, this matches the
                        // first-pass SGLN text.
                        tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 7:
                        tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 15:
                        tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 8:
                        tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 9:
                        tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 16:
                        tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 10:
                        // The GIAI tag URIs likewise carry only the filter index, the prefix and
                        // the item.
                        tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 11:
                        tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 17:
                        tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 12:
                        // Neither USDOD tag form includes a crownComboBox7 segment, so each is the
                        // first-pass text with id replaced by tag.
                        tagUri = "urn:epc:tag:usdod:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 13:
                        tagUri = "urn:epc:tag:usdod:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 18:
                        tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 19:
                        tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 20:
                        tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 21:
                        // GSRN and GSRNP tag URIs also leave out the serial box.
                        tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 22:
                        tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 23:
                        tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 24:
                        tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 25:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); tagUri = "https://id.gs1.org/01/0" + EAN13_gs1CompanyPrefix2 + "/21/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 26:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); tagUri = "https://id.gs1.org/01/0" + EAN13_gs1CompanyPrefix2 + "/21/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 27:
                        tagUri = "https://id.gs1.org/00/0" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 28:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); tagUri = "https://id.gs1.org/414/" + EAN13_gs1CompanyPrefix2 + "/254/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 29:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); tagUri = "https://id.gs1.org/8003/0" + EAN13_gs1CompanyPrefix2 + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 30:
                        tagUri = "https://id.gs1.org/8004/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 31:
                        tagUri = "https://id.gs1.org/8018/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 32:
                        tagUri = "https://id.gs1.org/8017/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 33:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); tagUri = "https://id.gs1.org/253/" + EAN13_gs1CompanyPrefix2 + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 34:
                        // Unlike its identity form, the cpi-var tag URI starts with the
                        // crownComboBox7 index.
                        tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 35:
                        tagUri = "https://id.gs1.org/8010/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text + "/8011/" + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 36:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); tagUri = "https://id.gs1.org/255/" + EAN13_gs1CompanyPrefix2 + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 37:
                        // The crownComboBox7 index is written once, as the filter field.
                        tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "1025" + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 38:
                        tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "1025" + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 39:
                        { var AIreferenceAndCheckDigit = crownComboBox7.SelectedIndex + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text + "1025"; tagUri = "https://id.gs1.org/8006/" + AIreferenceAndCheckDigit + "/21/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 40:
                        // The identity form for index 40 already starts with the crownComboBox7
                        // index, so this differs from it only in the word tag.
                        tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                }

                ((Control)(object)crownTextBox3).Text = idUri + Environment.NewLine + tagUri;


                // Third pass: the binary encoding. Unlike the URIs, it works on the defaulted
                // locals. crownTextBox3 has already been written at this point. A throw here
                // leaves both URIs on screen and the hex and binary boxes unchanged, and then
                // shows the message. Each case sets crownTextBox9 to the hex text and
                // crownTextBox10 to the bit string.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        {
                            // GID96ToBinary takes no filter argument, so the crownComboBox7
                            // selection has no effect on this scheme's binary result.
                            BitArray ba = rensaRelBinaryEncoding.GID96ToBinary(gs1CompanyPrefix, item, serNo);
                            // The bit string shown in crownTextBox10 comes from the BitArray
                            // itself, not from the hex text.
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            // Every scheme uses BitArray2HexString, as each scheme's own dialog does. A
                            // partial last byte is padded on the right, so the header stays in the
                            // first byte.
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    // Indices 2 and 3 fall through to one shared block. Indices 4 and 5, further
                    // down, have separate bodies that make the same call.
                    case 2:
                    case 3:
                        {
                            // The int index is cast to the filter enum. A C# cast never checks the
                            // range, so -1 (no selection) or an index past the last member reaches
                            // SGTIN96ToBinary as an undefined enum value. Whether that throws is
                            // up to the encoder.
                            BitArray ba = rensaRelBinaryEncoding.SGTIN96ToBinary(gs1CompanyPrefix, item, indicator, serNo, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 14:
                        {
                            // The 198 variant takes exactly the same five arguments as the 96-bit
                            // call. Only the method differs.
                            BitArray ba = rensaRelBinaryEncoding.SGTIN198ToBinary(gs1CompanyPrefix, item, indicator, serNo, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 4:
                        {
                            // The serial is passed to the SSCC encoder even though neither SSCC
                            // URI shows the serial box.
                            BitArray ba = rensaRelBinaryEncoding.SSCC96ToBinary(gs1CompanyPrefix, item, indicator, serNo, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 5:
                        {
                            // Case 5 repeats case 4's call unchanged, so both indices give the
                            // same hex and binary text.
                            BitArray ba = rensaRelBinaryEncoding.SSCC96ToBinary(gs1CompanyPrefix, item, indicator, serNo, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 6:
                    case 7:
                        {
                            // The SGLN encoders get no indicator argument. The crownComboBox6
                            // selection does not affect indices 6, 7 and 15.
                            BitArray ba = rensaRelBinaryEncoding.SGLN96ToBinary(gs1CompanyPrefix, item, serNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 15:
                        {
                            // The 195 variant is called with the same arguments as the 96-bit SGLN
                            // call above.
                            BitArray ba = rensaRelBinaryEncoding.SGLN195ToBinary(gs1CompanyPrefix, item, serNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 8:
                    case 9:
                        {
                            // Indices 8 and 9 share this block. Index 16 makes the same call
                            // through GRAI170ToBinary.
                            BitArray ba = rensaRelBinaryEncoding.GRAI96ToBinary(gs1CompanyPrefix, item, serNo, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 16:
                        {
                            BitArray ba = rensaRelBinaryEncoding.GRAI170ToBinary(gs1CompanyPrefix, item, serNo, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 10:
                    case 11:
                        {
                            // The GIAI encoders receive serNo as well as the item, although the
                            // GIAI URIs show only the prefix and the item.
                            BitArray ba = rensaRelBinaryEncoding.GIAI96ToBinary(gs1CompanyPrefix, item, serNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 17:
                        {
                            // This has the same argument list as the 96-bit GIAI call; only the
                            // encoder method changes.
                            BitArray ba = rensaRelBinaryEncoding.GIAI202ToBinary(gs1CompanyPrefix, item, serNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 18:
                        {
                            // The three GDTI sizes (18, 19, 20) pass identical arguments and
                            // differ only in which encoder method is called.
                            BitArray ba = rensaRelBinaryEncoding.GDTI96ToBinary(gs1CompanyPrefix, item, serNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 19:
                        {
                            BitArray ba = rensaRelBinaryEncoding.GDTI113ToBinary(gs1CompanyPrefix, item, serNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 20:
                        {
                            BitArray ba = rensaRelBinaryEncoding.GDTI174ToBinary(gs1CompanyPrefix, item, serNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 21:
                        {
                            // GSRN and GSRNP both receive serNo, which neither of their URIs
                            // contains.
                            BitArray ba = rensaRelBinaryEncoding.GSRN96ToBinary(gs1CompanyPrefix, item, serNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 22:
                        {
                            // The method called here is GSRNPToBinary, with no size in its name.
                            // The filter is still cast to GSRNFilterValue, the same enum used for
                            // GSRN.
                            BitArray ba = rensaRelBinaryEncoding.GSRNPToBinary(gs1CompanyPrefix, item, serNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 23:
                        {
                            // CPI96ToBinary receives the crownComboBox6 indicator string, although
                            // the CPI identity and tag URIs do not include it.
                            BitArray ba = rensaRelBinaryEncoding.CPI96ToBinary(gs1CompanyPrefix, item, indicator, serNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 24:
                        {
                            // The 96-bit SGCN call takes no indicator. The Plus variant at index
                            // 36 passes the crownComboBox6 index as an int instead.
                            BitArray ba = rensaRelBinaryEncoding.SGCN96ToBinary(gs1CompanyPrefix, item, serNo, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 25:
                        {
                            // The check helper is called on the defaulted prefix and item. With
                            // both boxes empty, its argument is the 12-character default prefix
                            // followed by "0", thirteen characters in total.
                            string EAN13_gs1CompanyPrefix = BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + item);
                            // Only the character at index 12, the thirteenth, is kept and passed
                            // as a single-character string. If the helper returns fewer than 13
                            // characters, Substring throws and the catch shows the message.
                            EAN13_gs1CompanyPrefix = EAN13_gs1CompanyPrefix.Substring(12, 1);
                            // Every Plus encoder call in this pass passes true as its first
                            // argument. The ones taking an encoding indicator fix it to
                            // VariableLength7bitASCII rather than reading it from the form. Here,
                            // the prefix and item are followed by the kept check character, then
                            // the indicator string, then the serial.
                            BitArray ba = rensaRelBinaryEncoding.SGTINPlusToBinary(true, gs1CompanyPrefix, item, EAN13_gs1CompanyPrefix, indicator, EncodingIndicator.VariableLength7bitASCII, serNo, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 26:
                        {
                            string EAN13_gs1CompanyPrefix = BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + item);
                            EAN13_gs1CompanyPrefix = EAN13_gs1CompanyPrefix.Substring(12, 1);
                            // This matches case 25, but goes through DSGTINPlusToBinary. It passes
                            // a fixed DateTypeIndicator.ExpirationDate and a fixed date literal;
                            // no form control supplies the date.
                            BitArray ba = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, gs1CompanyPrefix, item, EAN13_gs1CompanyPrefix, indicator, EncodingIndicator.VariableLength7bitASCII, serNo, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 27:
                        {
                            // The indicator digit is placed in front of the prefix and item.
                            // Example: crownComboBox6 index 0, prefix 0614141 and item 123456789
                            // give 00614141123456789. The web URI for this index writes a literal
                            // 0 in that position, so the URI and the encoding use the same leading
                            // digit only when index 0 is selected.
                            string gs1CompanyPrefix2 = indicator + gs1CompanyPrefix + item;
                            // SSCCPlusToBinary receives one combined string and the filter. The
                            // serial takes no part in this scheme's encoding.
                            BitArray ba = rensaRelBinaryEncoding.SSCCPlusToBinary(true, gs1CompanyPrefix2, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 28:
                        {
                            // This is the same helper-then-Substring step as in cases 25 and 26,
                            // written on one line. It throws in the same way if the result is too
                            // short.
                            string EAN13_gs1CompanyPrefix = BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + item).Substring(12, 1);
                            BitArray ba = rensaRelBinaryEncoding.SGLNPlusToBinary(true, gs1CompanyPrefix, item, EAN13_gs1CompanyPrefix, EncodingIndicator.VariableLength7bitASCII, serNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 29:
                        {
                            // The GRAI Plus call takes the same argument order as the SGLN Plus
                            // call above: prefix, item, check character, encoding indicator,
                            // serial, filter.
                            string EAN13_gs1CompanyPrefix = BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + item).Substring(12, 1);
                            BitArray ba = rensaRelBinaryEncoding.GRAIPlusToBinary(true, gs1CompanyPrefix, item, EAN13_gs1CompanyPrefix, EncodingIndicator.VariableLength7bitASCII, serNo, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 30:
                        {
                            // Here the encoding indicator comes before the item and serial. In the
                            // SGTIN, SGLN, GRAI and GDTI Plus calls, it follows the check
                            // character.
                            BitArray ba = rensaRelBinaryEncoding.GIAIPlusToBinary(true, gs1CompanyPrefix, EncodingIndicator.VariableLength7bitASCII, item, serNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 31:
                        {
                            // A literal "0" goes where the other Plus calls pass the kept check
                            // character. EAN13_CRC_TEST is not called for indices 31 and 32.
                            string EAN13_gs1CompanyPrefix = "0";
                            BitArray ba = rensaRelBinaryEncoding.GSRNPlusToBinary(true, gs1CompanyPrefix, item, EAN13_gs1CompanyPrefix, serNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 32:
                        {
                            // This passes the same literal "0" and the same arguments as case 31,
                            // through GSRNPPlusToBinary.
                            string EAN13_gs1CompanyPrefix = "0";
                            BitArray ba = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, gs1CompanyPrefix, item, EAN13_gs1CompanyPrefix, serNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 33:
                        {
                            // This uses the same single-character check value as the other Plus
                            // schemes built on EAN13_CRC_TEST.
                            string EAN13_gs1CompanyPrefix = BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + item).Substring(12, 1);

                            BitArray ba = rensaRelBinaryEncoding.GDTIPlusToBinary(true, gs1CompanyPrefix, item, EAN13_gs1CompanyPrefix, EncodingIndicator.VariableLength7bitASCII, serNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 34:
                        {
                            // CPI_varToBinary takes no leading true flag and no encoding
                            // indicator, only the three defaulted text values and the filter.
                            BitArray ba = rensaRelBinaryEncoding.CPI_varToBinary(gs1CompanyPrefix, item, serNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 35:
                        {
                            // The argument order matches GIAIPlusToBinary: flag, prefix, encoding
                            // indicator, then item and serial.
                            BitArray ba = rensaRelBinaryEncoding.CPIPlusToBinary(true, gs1CompanyPrefix, EncodingIndicator.VariableLength7bitASCII, item, serNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 36:
                        {
                            string EAN13_gs1CompanyPrefix = BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + item).Substring(12, 1);
                            // Unlike the other indicator-taking encoders, SGCNPlusToBinary
                            // receives the crownComboBox6 index as an int, not the indicator
                            // string. With nothing selected, that int is -1.
                            BitArray ba = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, gs1CompanyPrefix, item, EAN13_gs1CompanyPrefix, serNo, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 37:
                        {
                            // The three middle string arguments are fixed literals, not read from
                            // any control. The same three values appear in the calls for indices
                            // 38 and 39.
                            BitArray ba = rensaRelBinaryEncoding.ITIP110ToBinary(gs1CompanyPrefix, item, "0", "15", "26", serNo, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 38:
                        {
                            // This is the same call shape as index 37, through ITIP212ToBinary.
                            BitArray ba = rensaRelBinaryEncoding.ITIP212ToBinary(gs1CompanyPrefix, item, "0", "15", "26", serNo, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 39:
                        {
                            // ITIPPlusToBinary gets a literal "0" as its indicator digit rather
                            // than the crownComboBox6 selection.
                            string indicatorDigit = "0";
                            // Here the encoding indicator is the second-to-last argument, after
                            // the serial, not near the front as in the other Plus calls.
                            BitArray ba = rensaRelBinaryEncoding.ITIPPlusToBinary(true, gs1CompanyPrefix, item, indicatorDigit, "0", "15", "26", serNo, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                    case 40:
                        {
                            // ADI_varToBinary takes the three defaulted text values and the
                            // filter, with no flag and no encoding indicator.
                            BitArray ba = rensaRelBinaryEncoding.ADI_varToBinary(gs1CompanyPrefix, item, serNo, (ADIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            hexStr = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = hexStr;
                            ((Control)(object)crownTextBox10).Text = binaryStr;
                        }
                        break;
                }
            }
            catch
            {
                // Any exception from the try block ends here. One fixed message asks the user to
                // check the input parameters. The exception itself is not shown or passed on.
                // Output boxes written before the throw keep their new text.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }


    }
}
