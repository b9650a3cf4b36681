/*
 * Handles one button click on a partial LostForm in two stages. First it asks
 * BraraTra.melteRia.Account.consume to charge one use against the text in crownTextBox3. Then it
 * builds text identifiers and a binary tag encoding from the same form inputs. Three switches
 * keyed on crownComboBox1.SelectedIndex run in order: the first fills a URI string, the second an
 * EPC string, and the third calls a RensaRelBinaryEncoding method and renders its BitArray as hex
 * and binary text. crownTextBox4, crownTextBox5 and crownTextBox7 supply the three value fields,
 * crownComboBox6 supplies an extra index value, and crownComboBox7 supplies the filter index that
 * each scheme casts to its own filter enum. Output goes to crownTextBox3 (URI and EPC),
 * crownTextBox9 (hex) and crownTextBox10 (binary), and failures in either stage end in a message
 * box.
 */
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.Properties;
using System;
using System.Collections;
using System.Windows.Forms;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;


namespace BarCode
{
    public partial class RfidControlSGID96 : LostForm
    {
        /// <summary>
        /// Gates the encoding behind the use check, then runs it. The check and the encoding sit in
        /// separate try blocks, so a refused or failed check returns before any field is read,
        /// while an error inside the encoding only shows the parameter message. crownTextBox3 is
        /// read by the check and later overwritten with the generated URI and EPC, so on a second
        /// click the value passed to consume is the text the first click produced, unless the user
        /// edits it.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            #region  验证授权
            // Any exception thrown by consume or by cumsumequeue lands in the catch below. That
            // catch reports a server connection failure and returns, so no encoding is attempted.
            try
            {
               

                // One use is requested per click, with the count given as the second argument. A
                // true result calls cumsumequeue and then falls through to the encoding block. A
                // false result shows the trial-ended message and a WX dialog instead.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // Runs only after consume returned true and before any input is read. If it
                    // throws, the catch below treats that the same as a connection failure.
                    cumsumequeue();

                }
                else
                {
                    // Refusal path. MessageBox.Show is modal, so the dialog on the next lines
                    // opens only after the user dismisses this message.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:400-000-0000 ！！");
                    // The WX form is shown modally with ShowDialog, which blocks this handler
                    // until the form closes. The return that follows skips the encoding entirely.
                    WX frm = new WX();
                    frm.ShowDialog();
                    return;
                }

            }
            catch
            {
                // The catch has no filter, so this message is shown for any exception type, not
                // only network errors. The handler then returns without touching any output box.
                MessageBox.Show("服务器连接失败...");
                return;
            }
            #endregion
            // Second stage. Every exception raised while building strings or encoding, including
            // an out-of-range Substring or an encoder rejecting its input, is reported by the
            // generic parameter message at the end of the method.
            try
            {
                string URI = "";//URI文本
                string EPC = "";//EPC文本
                // A new encoder instance is created on each click, and only the third switch uses
                // it.
                RensaRelRFIDrivers.RensaRelBinaryEncoding RensaRelBinaryEncoding = new RensaRelRFIDrivers.RensaRelBinaryEncoding();
                string BinaryString = "";//二进制字符串
                string Hex = "";//十六进制字符串
                // Assigned only inside a case of the third switch, and each case converts it right
                // away, so it is never read outside the case that set it.
                BitArray RensaRelBinaryEncodingBitArray;
                // These three locals are the values handed to the binary encoders. The URI and EPC
                // switches read the text boxes directly instead, so the defaults applied below
                // change only the hex and binary output and any check-digit input computed in the
                // third switch.
                string companyPrefix = crownTextBox4.Text;
                string objectClass = crownTextBox5.Text;
                string serialNumber = crownTextBox7.Text;
                // SelectedIndex is -1 when nothing is chosen, so filter can hold the string "-1".
                // It is passed as text to several encoders and is also placed at the front of the
                // SSCC+ input in case 27.
                string filter = crownComboBox6.SelectedIndex.ToString();
                // Shared by all three switches. Every case that reads gs1Code assigns it first in
                // the same case, so no value carries over from one switch to the next.
                string gs1Code = "";
                // Blank fields are replaced with fixed defaults so the encoders always receive
                // some text. The test is an exact comparison with the empty string, so a field
                // holding only spaces is kept as it is.
                if (crownTextBox4.Text == "")
                {
                    // Default company prefix of twelve digits, used when crownTextBox4 is blank.
                    companyPrefix = "999999999999";
                }
                // With box 5 blank the object class becomes "0". The check-digit input in the
                // third switch is then the prefix followed by a single zero, for example twelve
                // nines plus "0" when both boxes are blank.
                if (crownTextBox5.Text == "")
                {
                    objectClass = "0";
                }
                // A blank serial becomes "12345". The serial is still passed to encoders such as
                // SSCC96ToBinary even where the URI for that scheme omits it.
                if (crownTextBox7.Text == "")
                {
                    serialNumber = "12345";
                }
                // First switch: maps the scheme index to a URI. The cases are not in numeric
                // order, and several index pairs share identical bodies (2/3, 4/5, 6/7, 8/9,
                // 10/11, 12/13, 25/26). Index 0, -1 or anything above 40 hits default and leaves
                // URI empty.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        #region URI生成
                        // Segments are joined with dots straight from the box text, so a blank box
                        // yields an empty segment. For example, prefix "0614141", a blank class
                        // and serial "7" give urn:epc:id:gid:0614141..7.
                        URI = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 2:
                        #region URI生成
                        // crownComboBox6's index is concatenated with no separator in front of the
                        // box 5 text, forming a single segment. For example, index 1, prefix
                        // "0614141", class "12345" and serial "400" give
                        // urn:epc:id:sgtin-96:0614141.112345.400.
                        URI = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 3:
                        #region URI生成
                        // Index 3 produces the same URI as index 2. In the third switch it also
                        // calls the same encoder with the same arguments, so the two selections
                        // give identical output.
                        URI = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 14:
                        #region URI生成
                        // The 198 variant builds its URI exactly like the 96-bit one except for
                        // the scheme name. The two differ only in which encoder the third switch
                        // calls.
                        URI = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 4:
                        #region URI生成
                        // SSCC URIs have two segments: the prefix, then the combo 6 index fused to
                        // the box 5 text. Box 7 is not used. For example, index 0, "0614141" and
                        // "1234567890" give urn:epc:id:sscc-96:0614141.01234567890.
                        URI = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        #endregion
                        break;
                    case 5:
                        #region URI生成
                        URI = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        #endregion
                        break;
                    case 6:
                        #region URI生成
                        // SGLN leaves crownComboBox6 out, so its three segments are the three
                        // boxes unchanged.
                        URI = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 7:
                        #region URI生成
                        URI = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 15:
                        #region URI生成
                        // Index 15 differs from 6 and 7 only in the scheme name here, and later in
                        // calling SGLN195ToBinary.
                        URI = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 8:
                        #region URI生成
                        // GRAI URIs follow the same three-box dotted pattern as SGLN, without the
                        // combo 6 index.
                        URI = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 9:
                        #region URI生成
                        URI = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 16:
                        #region URI生成
                        URI = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 10:
                        #region URI生成
                        // GIAI has two segments and leaves the serial box out of the URI, although
                        // the encoder later still receives serialNumber.
                        URI = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        #endregion
                        break;
                    case 11:
                        #region URI生成
                        URI = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        #endregion
                        break;
                    case 17:
                        #region URI生成
                        // The 202 variant keeps the same two-segment GIAI layout.
                        URI = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        #endregion
                        break;
                    case 12:
                        #region URI生成
                        // USDOD uses only box 4 and box 7 and skips box 5, yet the encoder call in
                        // the third switch also receives objectClass.
                        URI = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 13:
                        #region URI生成
                        URI = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 18:
                        #region URI生成
                        URI = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 19:
                        #region URI生成
                        // The three GDTI sizes share one pattern and differ only in the scheme
                        // name.
                        URI = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 20:
                        #region URI生成
                        URI = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 21:
                        #region URI生成
                        // GSRN and GSRNP URIs carry two segments: the prefix and the box 5 text.
                        URI = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        #endregion
                        break;
                    case 22:
                        #region URI生成
                        URI = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        #endregion
                        break;
                    case 23:
                        #region URI生成
                        // CPI and SGCN URIs use the three-box dotted layout without the combo 6
                        // index.
                        URI = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 24:
                        #region URI生成
                        URI = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 25:
                        #region URI生成
                        // Digital Link URIs start here. The prefix and box 5 text are joined
                        // without a separator and passed to EAN13_CRC_TEST. Its return string is
                        // placed after a literal "0" following /01/, then come /21/ and the
                        // serial. This call uses the raw box text, so blank boxes are not replaced
                        // by the defaults used in the third switch.
                        gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        URI = "https://id.gs1.org/01/0" + gs1Code + "/21/" + crownTextBox7.Text;
                        #endregion
                        break;
                    case 26:
                        #region URI生成
                        // Index 26 builds the same URI as index 25. The difference appears only in
                        // the third switch, where this index selects DSGTINPlusToBinary.
                        gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        URI = "https://id.gs1.org/01/0" + gs1Code + "/21/" + crownTextBox7.Text;
                        #endregion
                        break;
                    case 27:
                        #region URI生成
                        // The SSCC link skips the check-digit helper: the raw prefix and box 5
                        // text follow "00/0" with nothing between them. For example, "0614141" and
                        // "123456789" give /00/00614141123456789.
                        URI = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        #endregion
                        break;
                    case 28:
                        #region URI生成
                        gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The SGLN link puts the helper result after /414/, then adds /254/ and
                        // the serial as a separate path segment.
                        URI = "https://id.gs1.org/414/" + gs1Code + "/254/" + crownTextBox7.Text;
                        #endregion
                        break;
                    case 29:
                        #region URI生成
                        gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The serial is appended directly to the helper result, which follows a
                        // literal "0", so all three parts form one path segment after /8003/.
                        URI = "https://id.gs1.org/8003/0" + gs1Code + crownTextBox7.Text;
                        #endregion
                        break;
                    case 30:
                        #region URI生成
                        // Cases 30, 31 and 32 differ only in the numeric path segment. Each joins
                        // the prefix and box 5 text directly and ignores box 7.
                        URI = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        #endregion
                        break;
                    case 31:
                        #region URI生成
                        URI = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        #endregion
                        break;
                    case 32:
                        #region URI生成
                        URI = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        #endregion
                        break;
                    case 33:
                        #region URI生成
                        gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The GDTI link appends the serial directly to the helper result, as in
                        // case 29 but without the leading "0".
                        URI = "https://id.gs1.org/253/" + gs1Code + crownTextBox7.Text;
                        #endregion
                        break;
                    case 34:
                        #region URI生成
                        // cpi-var keeps the dotted three-box URN form even though it sits among
                        // the Digital Link cases.
                        URI = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 35:
                        #region URI生成
                        // Two key segments: the prefix joined to the box 5 text after /8010/, then
                        // the serial after /8011/.
                        URI = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        #endregion
                        break;
                    case 36:
                        #region URI生成
                        gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The SGCN link follows the GDTI pattern: the helper result immediately
                        // followed by the serial.
                        URI = "https://id.gs1.org/255/" + gs1Code + crownTextBox7.Text;
                        #endregion
                        break;
                    case 37:
                        #region URI生成
                        // The ITIP URI leads with crownComboBox7's index, then the prefix, then
                        // the box 5 text, the fixed text "1025" and the serial run together. For
                        // example, index 1, "0614141", "12345" and "9" give
                        // urn:epc:id:itip-110:1.0614141.1234510259.
                        URI = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        #endregion
                        break;
                    case 38:
                        #region URI生成
                        // Same layout as index 37, with the 212 scheme name.
                        URI = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        #endregion
                        break;
                    case 39:
                        #region URI生成
                        // Case 39 builds gs1Code itself instead of calling the helper. It
                        // concatenates the combo 7 index, the prefix, the box 5 text and "1025"
                        // with no separators.
                        gs1Code = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        URI = "https://id.gs1.org/8006/" + gs1Code + "/21/" + crownTextBox7.Text;
                        #endregion
                        break;
                    case 40:
                        #region URI生成
                        // adi-var uses four dotted segments, and the first one is crownComboBox7's
                        // index.
                        URI = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    default:
                        break;
                }
                // Second switch, over the same index set as the first: it builds the tag form.
                // Most tag cases insert crownComboBox7.SelectedIndex as a new first segment. The
                // Digital Link cases (25 to 33, 35, 36, 39) rebuild exactly the string the first
                // switch produced, so for them crownTextBox3 shows the same line twice.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        #region EPC生成
                        // Apart from USDOD, GID is the only dotted tag form here without the combo
                        // 7 segment. Its segments match the URI from case 1.
                        EPC = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 2:
                        #region EPC生成
                        // Worked example: combo 7 index 3, combo 6 index 1, "0614141", "12345" and
                        // "400" give urn:epc:tag:sgtin-96:3.0614141.112345.400, which is the URI
                        // body with the filter index prepended.
                        EPC = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 3:
                        #region EPC生成
                        EPC = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 14:
                        #region EPC生成
                        // The SGTIN-198 tag mirrors index 2 except for the scheme name.
                        EPC = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 4:
                        #region EPC生成
                        // SSCC tag: the combo 7 index, the prefix, then the combo 6 index fused to
                        // the box 5 text. There is no serial segment.
                        EPC = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        #endregion
                        break;
                    case 5:
                        #region EPC生成
                        EPC = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        #endregion
                        break;
                    case 6:
                        #region EPC生成
                        // SGLN tags are the URI segments with combo 7's index prepended.
                        EPC = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 7:
                        #region EPC生成
                        EPC = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 15:
                        #region EPC生成
                        EPC = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 8:
                        #region EPC生成
                        EPC = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 9:
                        #region EPC生成
                        EPC = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 16:
                        #region EPC生成
                        EPC = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 10:
                        #region EPC生成
                        // GIAI tags add the combo 7 segment in front of the two-segment URI form.
                        EPC = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        #endregion
                        break;
                    case 11:
                        #region EPC生成
                        EPC = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        #endregion
                        break;
                    case 17:
                        #region EPC生成
                        EPC = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        #endregion
                        break;
                    case 12:
                        #region EPC生成
                        // USDOD tags omit the combo 7 segment, so the URI and the tag differ only
                        // in id versus tag.
                        EPC = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 13:
                        #region EPC生成
                        EPC = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 18:
                        #region EPC生成
                        EPC = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 19:
                        #region EPC生成
                        EPC = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 20:
                        #region EPC生成
                        EPC = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 21:
                        #region EPC生成
                        // GSRN and GSRNP tags prepend the combo 7 index to the two URI segments.
                        EPC = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        #endregion
                        break;
                    case 22:
                        #region EPC生成
                        EPC = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        #endregion
                        break;
                    case 23:
                        #region EPC生成
                        EPC = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 24:
                        #region EPC生成
                        EPC = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 25:
                        #region EPC生成
                        // Calls the helper again on the raw box text and builds the same Digital
                        // Link layout as the first switch's case 25.
                        gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        EPC = "https://id.gs1.org/01/0" + gs1Code + "/21/" + crownTextBox7.Text;
                        #endregion
                        break;
                    case 26:
                        #region EPC生成
                        gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        EPC = "https://id.gs1.org/01/0" + gs1Code + "/21/" + crownTextBox7.Text;
                        #endregion
                        break;
                    case 27:
                        #region EPC生成
                        EPC = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        #endregion
                        break;
                    case 28:
                        #region EPC生成
                        gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        EPC = "https://id.gs1.org/414/" + gs1Code + "/254/" + crownTextBox7.Text;
                        #endregion
                        break;
                    case 29:
                        #region EPC生成
                        gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        EPC = "https://id.gs1.org/8003/0" + gs1Code + crownTextBox7.Text;
                        #endregion
                        break;
                    case 30:
                        #region EPC生成
                        EPC = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        #endregion
                        break;
                    case 31:
                        #region EPC生成
                        EPC = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        #endregion
                        break;
                    case 32:
                        #region EPC生成
                        EPC = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        #endregion
                        break;
                    case 33:
                        #region EPC生成
                        gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        EPC = "https://id.gs1.org/253/" + gs1Code + crownTextBox7.Text;
                        #endregion
                        break;
                    case 34:
                        #region EPC生成
                        // The cpi-var tag adds the combo 7 index before the URI's three segments.
                        EPC = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    case 35:
                        #region EPC生成
                        EPC = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        #endregion
                        break;
                    case 36:
                        #region EPC生成
                        gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        EPC = "https://id.gs1.org/255/" + gs1Code + crownTextBox7.Text;
                        #endregion
                        break;
                    case 37:
                        #region EPC生成
                        // crownComboBox7's index is written once here, as the single
                        // leading field.
                        EPC = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        #endregion
                        break;
                    case 38:
                        #region EPC生成
                        EPC = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        #endregion
                        break;
                    case 39:
                        #region EPC生成
                        // gs1Code is rebuilt the same way as in the first switch's case 39.
                        gs1Code = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        EPC = "https://id.gs1.org/8006/" + gs1Code + "/21/" + crownTextBox7.Text;
                        #endregion
                        break;
                    case 40:
                        #region EPC生成
                        EPC = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        #endregion
                        break;
                    default:
                        break;
                }
                // Both strings go into crownTextBox3, separated by Environment.NewLine. For an
                // unmatched index both are empty, so the box holds only the newline. This
                // overwrites the text that consume read at the start of the handler.
                crownTextBox3.Text = URI + Environment.NewLine + EPC;
                // Third switch. Each case calls one encoder with the defaulted locals and casts
                // crownComboBox7.SelectedIndex to that scheme's filter enum. A C# int-to-enum cast
                // does not validate, so -1 or an index past the enum's members reaches the encoder
                // as an unnamed value. Each case then writes the hex text to crownTextBox9 and the
                // binary text to crownTextBox10.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        #region GID
                        {
                            // GID takes only the three defaulted values and no filter argument, so
                            // combo 7 has no effect on this encoding.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GID96ToBinary(companyPrefix, objectClass, serialNumber);
                            // The encoder's BitArray is the single source for both display strings
                            // set in this case.
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 2:
                        #region SGTIN-96
                        {
                            // SGTIN-96 receives both selections: filter (the combo 6 index as
                            // text) and the combo 7 index cast to SGTINFilterValue. These match
                            // the two combo values that appear in the EPC string.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, objectClass, filter, serialNumber, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 3:
                        #region SGTIN-96
                        {
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, objectClass, filter, serialNumber, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 14:
                        #region SGTIN-198
                        {
                            // Same arguments as the 96-bit call; only the encoder differs.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, objectClass, filter, serialNumber, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 4:
                        #region SSCC-96
                        {
                            // SSCC96ToBinary takes the same argument shape as the SGTIN call,
                            // including serialNumber, even though neither SSCC string shows a
                            // serial.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, objectClass, filter, serialNumber, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 5:
                        #region SSCC-96
                        {
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, objectClass, filter, serialNumber, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 6:
                        #region SGLN-96
                        {
                            // SGLN encoders take no filter string, so combo 6 plays no part in any
                            // SGLN output.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 7:
                        #region SGLN-96
                        {
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 15:
                        #region SGLN-195
                        {
                            // SGLN195ToBinary takes the same four arguments as the 96-bit call.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 8:
                        #region GRAI-96
                        {
                            // GRAI-96 and GRAI-170 share GRAIFilterValue, so a single combo 7
                            // index selects the filter for both sizes.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 9:
                        #region GRAI-96
                        {
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 16:
                        #region GRAI-170
                        {
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 10:
                        #region GIAI-96
                        {
                            // GIAI receives serialNumber even though the GIAI strings have only
                            // prefix and box 5 segments.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 11:
                        #region GIAI-96
                        {
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    // Indices 12 and 13 share one body here through stacked labels, while the
                    // first two switches repeat the code for each index.
                    case 12:
                    case 13:
                        #region USDOD
                        {
                            // USDoDTo96Binary is given objectClass, which neither USDOD string
                            // displays.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.USDoDTo96Binary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.USDoDFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 17:
                        #region GIAI-202
                        {
                            // GIAI-202 uses the same argument list and GIAIFilterValue cast as
                            // GIAI-96.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 18:
                        #region GDTI-96
                        {
                            // The three GDTI encoders share one argument list and the
                            // GDTIFilterValue enum.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 19:
                        #region GDTI-113
                        {
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 20:
                        #region GDTI-174
                        {
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 21:
                        #region GSRN
                        {
                            // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 22:
                        #region GSRNP
                        {
                            // GSRNP reuses GSRNFilterValue, so indices 21 and 22 read the combo 7
                            // index through the same enum.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 23:
                        #region CPI-96
                        {
                            // Like SGTIN and SSCC, CPI-96 receives the filter string as well as
                            // the enum.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, objectClass, filter, serialNumber, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 24:
                        #region SGCN-96
                        {
                            // SGCN-96 takes no filter string, so combo 6 affects only the SGCN+
                            // encoding in case 36.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 25:
                        #region SGTINPlusURI
                        {
                            // The check-digit input here uses the defaulted locals, so blank boxes
                            // feed different text than in the URI and EPC switches. EAN13_CRC_TEST
                            // must return at least 13 characters, because the next line keeps only
                            // the character at index 12. A shorter result makes Substring throw
                            // ArgumentOutOfRangeException, which the outer catch reports as bad
                            // parameters.
                            gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + objectClass);
                            gs1Code = gs1Code.Substring(12, 1);
                            // The leading true, the 7-bit ASCII indicator and the single character
                            // taken from the helper result are passed together with the filter
                            // string and the enum.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.SGTINPlusToBinary(true, companyPrefix, objectClass, gs1Code, filter, EncodingIndicator.VariableLength7bitASCII, serialNumber, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 26:
                        #region DSGTINPlusURI
                        {
                            gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + objectClass);
                            gs1Code = gs1Code.Substring(12, 1);
                            // DSGTIN+ adds DateTypeIndicator.ExpirationDate and a fixed string
                            // literal, so that field never reflects form input.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.DSGTINPlusToBinary(true, companyPrefix, objectClass, gs1Code, filter, EncodingIndicator.VariableLength7bitASCII, serialNumber, DateTypeIndicator.ExpirationDate, "230115", (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 27:
                        #region SSCCPlusURI
                        {
                            // SSCC+ receives one concatenated string instead of separate fields:
                            // the filter text, the defaulted prefix and the object class with no
                            // separators. For example, filter "0", prefix "0614141" and class
                            // "123456789" give "00614141123456789". serialNumber is not passed.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.SSCCPlusToBinary(true, filter + companyPrefix + objectClass, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 28:
                        #region SGLNPlusURI
                        {
                            // Here Substring is chained directly onto the helper call; the
                            // 13-character requirement described at case 25 still holds.
                            gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + objectClass).Substring(12, 1);
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.SGLNPlusToBinary(true, companyPrefix, objectClass, gs1Code, EncodingIndicator.VariableLength7bitASCII, serialNumber, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 29:
                        #region GRAIPlusURI
                        {
                            // GRAI+ takes no filter string. The helper's character is followed by
                            // the 7-bit ASCII indicator before serialNumber.
                            gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + objectClass).Substring(12, 1);
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GRAIPlusToBinary(true, companyPrefix, objectClass, gs1Code, EncodingIndicator.VariableLength7bitASCII, serialNumber, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 30:
                        #region GIAIPlusURI
                        {
                            // The argument order differs from the other Plus encoders: the
                            // encoding indicator comes before objectClass, and there is no
                            // check-digit argument.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GIAIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, objectClass, serialNumber, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 31:
                        #region GSRNPlusURI
                        {
                            // GSRN+ and GSRNP+ pass a fixed "0" in the position that other Plus
                            // calls fill with the character taken from the helper result.
                            gs1Code = "0";
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GSRNPlusToBinary(true, companyPrefix, objectClass, gs1Code, serialNumber, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 32:
                        #region GSRNPPlusURI
                        {
                            gs1Code = "0";
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GSRNPPlusToBinary(true, companyPrefix, objectClass, gs1Code, serialNumber, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 33:
                        #region GDTIPlusURI
                        {
                            // GDTI+ uses the same chained check-digit extraction as SGLN+ and
                            // GRAI+.
                            gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + objectClass).Substring(12, 1);
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.GDTIPlusToBinary(true, companyPrefix, objectClass, gs1Code, EncodingIndicator.VariableLength7bitASCII, serialNumber, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 34:
                        #region CPI-VAR
                        {
                            // CPI-var is called without the leading boolean, like the fixed-length
                            // encoders.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 35:
                        #region CPIPlusURI
                        {
                            // CPI+ matches GIAI+ in argument order, with the indicator before
                            // objectClass.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.CPIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, objectClass, serialNumber, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 36:
                        #region SGCNPlusURI
                        {
                            gs1Code = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + objectClass).Substring(12, 1);
                            // SGCN+ takes crownComboBox6.SelectedIndex as an int rather than the
                            // filter string, so a missing selection passes -1 directly.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, companyPrefix, objectClass, gs1Code, serialNumber, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 37:
                        #region ITIP-110
                        {
                            // Three fixed string literals are passed in place of form fields, so
                            // only the prefix, object class, serial and combo 7 index vary between
                            // ITIP-110 encodings.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, objectClass, "0", "15", "26", serialNumber, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 38:
                        #region ITIP-212
                        {
                            // ITIP-212 receives the same literals as ITIP-110.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, objectClass, "0", "15", "26", serialNumber, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 39:
                        #region ITIPPlusURI
                        {
                            gs1Code = "0";
                            // ITIP+ combines the fixed "0" in the check-digit position with the
                            // same three literals. Here the encoding indicator comes after
                            // serialNumber.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.ITIPPlusToBinary(true, companyPrefix, objectClass, gs1Code, "0", "15", "26", serialNumber, EncodingIndicator.VariableLength7bitASCII, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    case 40:
                        #region ADIPlusURI
                        {
                            // ADI-var is the highest index the three switches handle. Its output
                            // depends on the three defaulted fields and the combo 7 index.
                            RensaRelBinaryEncodingBitArray = RensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, objectClass, serialNumber, (RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                            BinaryString = RensaRelCommon.BitArray2BinaryString(RensaRelBinaryEncodingBitArray);//二进制字符串
                            byte[] Bytes = RensaRelCommon.BitArray2Bytes(RensaRelBinaryEncodingBitArray);//Bytes
                            Hex = RensaRelCommon.BitArray2HexString(RensaRelBinaryEncodingBitArray);//十六进制字符串
                            crownTextBox9.Text = Hex;
                            crownTextBox10.Text = BinaryString;
                        }
                        #endregion
                        break;
                    // Indices without a case, including 0, leave crownTextBox9 and crownTextBox10
                    // unchanged, while crownTextBox3 has already been rewritten.
                    default:
                        break;
                }
            }
            catch
            {
                // Every failure in the second stage ends here with a request to check the input.
                // Boxes updated before the failure keep their new text, so a failure in the third
                // switch leaves fresh URI and EPC lines in crownTextBox3 next to stale hex and
                // binary output.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
