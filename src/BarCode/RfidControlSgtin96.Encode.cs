/*
 * Turns the identifier fields on the form into EPC tag data for the scheme chosen in
 * crownComboBox1: a pure-identity URI, a tag-encoding URI, and the encoded bits in binary and
 * hexadecimal. The click handler works in a fixed order. It first checks that the digit fields are
 * well formed. It then charges one use against an account and records that use. Only after that
 * does it build the outputs. The two URI strings go together into crownTextBox3, and the BitArray
 * from the encoder object fills crownTextBox9 (hex) and crownTextBox10 (binary). All three
 * switches read the same selected index, so a scheme added to one switch needs matching cases in
 * the other two.
 */
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Management;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSgtin96 : LostForm
    {
        /// <summary>
        /// crownTextBox4 and crownTextBox5 are read as the two leading number parts and
        /// crownTextBox7 as the trailing part. crownComboBox6's index becomes the filter string,
        /// and crownComboBox7's index is cast to each scheme's filter enum. crownComboBox1's index
        /// selects the scheme in every switch below.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {

            // The first two boxes must total exactly 12 characters, and all three boxes joined
            // must pass IsAllDigits; the third box may be at most 12 characters. Example:
            // "6901234" + "56789" is 12 and passes. "690123" + "56789" is 11 and is rejected. A
            // 13-digit value in crownTextBox7 is rejected. Because only the total of the first two
            // boxes is checked, the digits may be split between them in any way, including all 12
            // in one box.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || (crownTextBox7.Text.Length > 12))
            {
                // The message asks the user to check the prefix, product code and serial fields
                // against GS1 rules.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范");


                // Returning here happens before the charge, so nothing is consumed and no output
                // box changes.
                return;
            }
            // The charge comes before any encoding, so a use is spent even when the encoding below
            // later throws and only the parameter-error message appears.
            try
            {
                // consume receives crownTextBox3's text as it stands at click time, together with
                // a count of 1. That same box is overwritten with the URIs further down. A true
                // result means the charge went through, and cumsumequeue then logs the use.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))//如果扣费成功
                {
                    //添加使用记录
                    cumsumequeue();
                }
                else
                {
                    // On a false result the handler shows the trial-ended message, creates a WX
                    // and calls ShowDialog on it, then returns without building any output.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX f = new WX();
                    f.ShowDialog();
                    return;
                }
            }
            catch
            {
                // Any exception thrown by consume or by cumsumequeue lands here, not only network
                // failures. Each gets the same connection-failure message and ends the handler.
                MessageBox.Show("服务器连接失败...");
                // This return is what keeps a failed charge from reaching the encoding stages.
                return;
            }

            // From here on, every exception is caught by the single catch at the end. That covers
            // string building, the check-digit helper, the Substring calls and the encoders.
            try
            {
                // This stays empty when the scheme index matches no case, for example index 0, or
                // -1 when nothing is selected. crownTextBox3 then shows only the line break and
                // the other URI.
                string pureIdentityUri = "";
                // This is filled by the second switch from the same index. The two URIs differ
                // mainly in the extra crownComboBox7 field that the tag form carries.
                string tagEncodingUri = "";
                // The first switch builds the pure-identity URI. The URN cases join fields with
                // dots, and the "-PLUS" cases build an https path on id.gs1.org instead. In the
                // SGTIN and SSCC cases, crownComboBox6's index is glued directly in front of
                // crownTextBox5 with no separator.
                switch (crownComboBox1.SelectedIndex)
                {
                    // GID uses the three text boxes verbatim, with no selector value in the
                    // string.
                    case 1:
                        // GID-96
                        pureIdentityUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Example: crownTextBox4 "6901234", crownComboBox6 index 3, crownTextBox5
                    // "56789" and crownTextBox7 "100" give
                    // "urn:epc:id:sgtin-96:6901234.356789.100".
                    case 2:
                        // SGTIN96 
                        pureIdentityUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Index 3 builds exactly the same sgtin-96 string as index 2.
                    case 3:
                        // SGTIN64 
                        pureIdentityUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // This has the same layout as index 2, with the sgtin-198 prefix.
                    case 14:
                        // SGTIN198
                        pureIdentityUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // The SSCC URIs leave out crownTextBox7 entirely. Example:
                    // "urn:epc:id:sscc-96:6901234.356789" for the values above.
                    case 4:
                        // SSCC96
                        pureIdentityUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    // Index 5 produces the same string as index 4.
                    case 5:
                        // SSCC64
                        pureIdentityUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    // SGLN joins the three boxes with no selector digit. Example:
                    // "urn:epc:id:sgln-96:6901234.56789.100".
                    case 6:
                        // SGLN96
                        pureIdentityUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Index 7 produces the same string as index 6.
                    case 7:
                        // SGLN64
                        pureIdentityUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // This has the same shape as index 6, with the sgln-195 prefix.
                    case 15:
                        // SGLN195
                        pureIdentityUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // GRAI joins all three boxes with dots, like SGLN.
                    case 8:
                        // GRAI96
                        pureIdentityUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Index 9 produces the same string as index 8.
                    case 9:
                        // GRAI64
                        pureIdentityUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // This has the same shape as index 8, with the grai-170 prefix.
                    case 16:
                        // GRAI170
                        pureIdentityUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // GIAI uses only the first two boxes; crownTextBox7 is not part of this URI.
                    case 10:
                        // GIAI96
                        pureIdentityUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    // Index 11 produces the same string as index 10.
                    case 11:
                        // GIAI64
                        pureIdentityUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    // This has the same two-field shape as index 10, with the giai-202 prefix.
                    case 17:
                        // GIAI202
                        pureIdentityUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    // USDOD uses crownTextBox4 and crownTextBox7 and skips crownTextBox5. Example:
                    // "urn:epc:id:usdod:6901234.100".
                    case 12:
                        // USDOD96
                        pureIdentityUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    // Index 13 produces the same string as index 12.
                    case 13:
                        // USDOD64
                        pureIdentityUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    // The GDTI cases 18, 19 and 20 differ only in their prefix; each joins the
                    // three boxes with dots.
                    case 18:
                        // GDTI96
                        pureIdentityUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        // GDTI113
                        pureIdentityUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        // GDTI174
                        pureIdentityUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // GSRN uses only the first two boxes.
                    case 21:
                        // GSRN96
                        pureIdentityUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    // GSRNP has the same two-field shape as GSRN.
                    case 22:
                        // GSRNP96
                        pureIdentityUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    // CPI joins the three boxes with dots.
                    case 23:
                        // CPI96
                        pureIdentityUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // SGCN joins the three boxes with dots.
                    case 24:
                        // SGCN96
                        pureIdentityUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // EAN13_CRC_TEST receives the 12 validated digits, and its whole return string
                    // follows the literal "0" after "/01/". The binary stage instead keeps only
                    // the character at index 12 of the same helper's result, so any change to the
                    // helper's return format affects the two stages differently.
                    case 25:
                        // SGTIN-PLUS
                        string SGTIN_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);

                        // crownTextBox7 follows "/21/". Example: a serial of "100" makes the URI
                        // end in "/21/100".
                        pureIdentityUri = "https://id.gs1.org/01/0" + SGTIN_CRC + "/21/" + crownTextBox7.Text;
                        break;
                    // The DSGTIN URI has the same form as SGTIN-PLUS. The fixed date value the
                    // binary stage passes does not appear here.
                    case 26:
                        // DSGTIN-PLUS
                        string DSGTIN_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);

                        // The serial follows "/21/" as in the SGTIN-PLUS case.
                        pureIdentityUri = "https://id.gs1.org/01/0" + DSGTIN_CRC + "/21/" + crownTextBox7.Text;

                        break;
                    case 27:
                        // SSCC-PLUS
                        pureIdentityUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        // SGLN-PLUS
                        string SGLN_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureIdentityUri = "https://id.gs1.org/414/" + SGLN_CRC + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        // GRAI-PLUS
                        string GRAI_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureIdentityUri = "https://id.gs1.org/8003/0" + GRAI_CRC + crownTextBox7.Text;
                        break;
                    case 30:
                        // GIAI-PLUS
                        pureIdentityUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        // GSRN-PLUS
                        pureIdentityUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        // GSRNP-PLUS
                        pureIdentityUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        // GDTI-PLUS
                        string GDTI_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureIdentityUri = "https://id.gs1.org/253/" + GDTI_CRC + crownTextBox7.Text;
                        break;
                    case 34:
                        // CPI-VAR-PLUS
                        pureIdentityUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // CPI-PLUS
                        pureIdentityUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        // SGCN-PLUS
                        string SGCN_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureIdentityUri = "https://id.gs1.org/255/" + SGCN_CRC + crownTextBox7.Text;
                        break;
                    case 37:
                        // ITIP-110
                        pureIdentityUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        // ITIP-212
                        pureIdentityUri = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        // ITIP_PLUS
                        string ITIP_CRC = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        pureIdentityUri = "https://id.gs1.org/8006/" + ITIP_CRC + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        // ADI-VAR
                        pureIdentityUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                default:
                        break;
                }


                // The second switch builds the tag-encoding URI from the same index. Most URN
                // cases add crownComboBox7's index as a leading field. With that index at 1, the
                // SGTIN example above becomes "urn:epc:tag:sgtin-96:1.6901234.356789.100". The
                // https cases repeat the first switch exactly. This switch has no default, so any
                // unmatched index leaves the string empty, as in the first switch.
                switch (crownComboBox1.SelectedIndex)
                {
                    // Like USDOD, GID's tag URI carries no crownComboBox7 field.
                    case 1:
                        // GID-96
                        tagEncodingUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Both combo indexes appear here: crownComboBox7's as its own field and
                    // crownComboBox6's glued in front of crownTextBox5.
                    case 2:
                        // SGTIN96 
                        tagEncodingUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        // SGTIN64 
                        tagEncodingUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;

                        break;
                    case 14:
                        // SGTIN198
                        tagEncodingUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;

                        break;
                    // As in the identity URI, the SSCC tag URIs leave out crownTextBox7.
                    case 4:
                        // SSCC96
                        tagEncodingUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;

                        break;
                    case 5:
                        // SSCC64
                        tagEncodingUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;

                        break;
                    // The SGLN tag URI adds only crownComboBox7's index; crownComboBox6 is not
                    // used.
                    case 6:
                        // SGLN96
                        tagEncodingUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                        break;
                    case 7:
                        // SGLN64
                        tagEncodingUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                        break;
                    case 15:
                        // SGLN195
                        tagEncodingUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                        break;
                    case 8:
                        // GRAI96
                        tagEncodingUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                        break;
                    case 9:
                        // GRAI64
                        tagEncodingUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                        break;
                    case 16:
                        // GRAI170
                        tagEncodingUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                        break;
                    // The GIAI tag URIs carry crownComboBox7's index and the first two boxes only.
                    case 10:
                        // GIAI96
                        tagEncodingUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;

                        break;
                    case 11:
                        // GIAI64
                        tagEncodingUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;

                        break;
                    case 17:
                        // GIAI202
                        tagEncodingUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;

                        break;
                    // USDOD keeps the same two fields as its identity URI and gets no selector
                    // field.
                    case 12:
                        // USDOD96
                        tagEncodingUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;

                        break;
                    case 13:
                        // USDOD64
                        tagEncodingUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;

                        break;
                    case 18:
                        // GDTI96
                        tagEncodingUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                        break;
                    case 19:
                        // GDTI113
                        tagEncodingUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                        break;
                    case 20:
                        // GDTI174
                        tagEncodingUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                        break;
                    case 21:
                        // GSRN96
                        tagEncodingUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;

                        break;
                    case 22:
                        // GSRNP96
                        tagEncodingUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;

                        break;
                    case 23:
                        // CPI96
                        tagEncodingUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                        break;
                    case 24:
                        // SGCN96
                        tagEncodingUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                        break;
                    // These local names repeat those in the first switch. That compiles because
                    // each switch statement has its own scope, but names must stay distinct across
                    // the cases of one switch. The helper is called again here with the same
                    // input.
                    case 25:
                        // SGTIN-PLUS
                        string SGTIN_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        tagEncodingUri = "https://id.gs1.org/01/0" + SGTIN_CRC + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        // DSGTIN-PLUS
                        string DSGTIN_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        tagEncodingUri = "https://id.gs1.org/01/0" + DSGTIN_CRC + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        // SSCC-PLUS
                        tagEncodingUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        // SGLN-PLUS
                        string SGLN_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        tagEncodingUri = "https://id.gs1.org/414/" + SGLN_CRC + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        // GRAI-PLUS
                        string GRAI_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        tagEncodingUri = "https://id.gs1.org/8003/0" + GRAI_CRC + crownTextBox7.Text;
                        break;
                    case 30:
                        // GIAI-PLUS
                        tagEncodingUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        // GSRN-PLUS
                        tagEncodingUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        // GSRNP-PLUS
                        tagEncodingUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        // GDTI-PLUS
                        string GDTI_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        tagEncodingUri = "https://id.gs1.org/253/" + GDTI_CRC + crownTextBox7.Text;
                        break;
                    case 34:
                        // CPI-VAR-PLUS
                        tagEncodingUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // CPI-PLUS
                        tagEncodingUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        // SGCN-PLUS
                        string SGCN_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        tagEncodingUri = "https://id.gs1.org/255/" + SGCN_CRC + crownTextBox7.Text;
                        break;
                    case 37:
                        // ITIP-110
                        tagEncodingUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        // ITIP-212
                        tagEncodingUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        // ITIP_PLUS
                        string ITIP_CRC = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        tagEncodingUri = "https://id.gs1.org/8006/" + ITIP_CRC + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        // ADI-VAR
                        tagEncodingUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Index 0 is listed explicitly, but it behaves like any other unmatched index.
                    case 0:
                        break;
                }
                // Both URIs are written before the binary stage runs. If encoding throws,
                // crownTextBox3 shows the new URIs while crownTextBox9 and crownTextBox10 keep the
                // previous run's hex and binary text.
                crownTextBox3.Text = pureIdentityUri + Environment.NewLine + tagEncodingUri;

                // One encoder instance serves the whole switch below, and each case calls a single
                // *ToBinary method on it.
                RensaRelBinaryEncoding c = new RensaRelBinaryEncoding();

                string BinaryStr = "";
                string hexStr = "";
                // The fields are copied into locals so that the defaults below change only the
                // encoder's inputs, not the URIs already built.
                string managerNo = crownTextBox4.Text;
                string proNo = crownTextBox5.Text;
                string serial = crownTextBox7.Text;
                // filter is crownComboBox6's index as text, for example "3". With nothing selected
                // it becomes "-1".
                string filter = crownComboBox6.SelectedIndex.ToString();

                // Validation requires the first two boxes to total 12 digits. This default
                // therefore applies only when crownTextBox5 holds all 12 digits, and the encoder
                // then gets "999999999999" plus that value.
                if (crownTextBox4.Text == "")
                {
                    managerNo = "999999999999";
                }
                // For the same reason, "0" replaces an empty crownTextBox5 only when crownTextBox4
                // holds all 12 digits.
                if (crownTextBox5.Text == "")
                {
                    proNo = "0";
                }
                // Validation allows an empty serial. In that case the encoder gets "12345", while
                // the URIs keep an empty last part and end in a dot, as in
                // "urn:epc:id:sgtin-96:6901234.356789.".
                if (crownTextBox7.Text == "")
                {
                    serial = "12345";
                }
                // The third switch picks the encoder. Each case turns the returned BitArray into
                // binary text for crownTextBox10 and hex text for crownTextBox9. crownComboBox7's
                // index is cast to the scheme's filter enum. C# accepts any int in that cast, so
                // -1 or an index beyond the enum's members reaches the encoder unchanged.
                switch (crownComboBox1.SelectedIndex)
                {
                    // GID takes neither the filter string nor a filter enum.
                    case 1:

                        // GID96
                        BitArray gid_96 = new BitArray(0);
                        gid_96 = c.GID96ToBinary(managerNo, proNo, serial);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(gid_96);
                            }
                            RensaRelCommon.BitArray2Bytes(gid_96);
                            hexStr = RensaRelCommon.BitArray2HexString(gid_96);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }


                        break;
                    // Indexes 2 and 3 share the SGTIN-96 encoder and so produce the same bits. It
                    // receives both the crownComboBox6 filter string and the crownComboBox7 enum.
                    case 2:
                    case 3:
                        // SGTIN96
                        BitArray sgtin_96 = new BitArray(0);
                        sgtin_96 = c.SGTIN96ToBinary(managerNo, proNo, filter, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(sgtin_96);
                            }
                            RensaRelCommon.BitArray2Bytes(sgtin_96);
                            hexStr = RensaRelCommon.BitArray2HexString(sgtin_96);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }


                        break;
                    // SGTIN-198 takes the same arguments as SGTIN-96.
                    case 14:
                        // SGTIN198
                        BitArray sgtin_198 = new BitArray(0);
                        sgtin_198 = c.SGTIN198ToBinary(managerNo, proNo, filter, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(sgtin_198);
                            }
                            RensaRelCommon.BitArray2Bytes(sgtin_198);
                            hexStr = RensaRelCommon.BitArray2HexString(sgtin_198);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }


                        break;
                    // The serial is passed to the SSCC encoder even though both SSCC URIs leave it
                    // out.
                    case 4:
                    case 5:
                        // SSCC96
                        BitArray sscc_64 = new BitArray(0);
                        sscc_64 = c.SSCC96ToBinary(managerNo, proNo, filter, serial, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(sscc_64);
                            }
                            RensaRelCommon.BitArray2Bytes(sscc_64);
                            hexStr = RensaRelCommon.BitArray2HexString(sscc_64);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }

                        break;
                    // SGLN takes no filter string, only the crownComboBox7 enum.
                    case 6:
                    case 7:
                        // SGLN96
                        BitArray sgln_96 = new BitArray(0);
                        sgln_96 = c.SGLN96ToBinary(managerNo, proNo, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(sgln_96);
                            }
                            RensaRelCommon.BitArray2Bytes(sgln_96);
                            hexStr = RensaRelCommon.BitArray2HexString(sgln_96);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }

                        break;
                    // SGLN-195 takes the same arguments as SGLN-96.
                    case 15:
                        // SGLN195

                        BitArray sgln_195 = new BitArray(0);
                        sgln_195 = c.SGLN195ToBinary(managerNo, proNo, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(sgln_195);
                            }
                            RensaRelCommon.BitArray2Bytes(sgln_195);
                            hexStr = RensaRelCommon.BitArray2HexString(sgln_195);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;
                    // Indexes 8 and 9 share the GRAI-96 encoder.
                    case 8:
                    case 9:
                        // GRAI96
                        BitArray grai_96 = new BitArray(0);
                        grai_96 = c.GRAI96ToBinary(managerNo, proNo, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(grai_96);
                            }
                            RensaRelCommon.BitArray2Bytes(grai_96);
                            hexStr = RensaRelCommon.BitArray2HexString(grai_96);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }

                        break;
                    // GRAI-170 takes the same arguments as GRAI-96.
                    case 16:
                        // GRAI170

                        BitArray grai_170 = new BitArray(0);
                        grai_170 = c.GRAI170ToBinary(managerNo, proNo, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(grai_170);
                            }
                            RensaRelCommon.BitArray2Bytes(grai_170);
                            hexStr = RensaRelCommon.BitArray2HexString(grai_170);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;
                    // The serial reaches the GIAI encoder even though the GIAI URIs use only two
                    // fields.
                    case 10:
                    case 11:
                        // GIAI96

                        BitArray giai_96 = new BitArray(0);
                        giai_96 = c.GIAI96ToBinary(managerNo, proNo, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(giai_96);
                            }
                            RensaRelCommon.BitArray2Bytes(giai_96);
                            hexStr = RensaRelCommon.BitArray2HexString(giai_96);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }

                        break;
                    // GIAI-202 takes the same arguments as GIAI-96.
                    case 17:
                        // GIAI202

                        BitArray giai_202 = new BitArray(0);
                        giai_202 = c.GIAI202ToBinary(managerNo, proNo, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(giai_202);
                            }
                            RensaRelCommon.BitArray2Bytes(giai_202);
                            hexStr = RensaRelCommon.BitArray2HexString(giai_202);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }

                        break;
                    // Indexes 12 and 13 share one encoder. Its result goes straight into the same
                    // two boxes as in the other cases.
                    case 12:
                    case 13:
                        // USDoD96
                        BitArray usdod_96 = c.USDoDTo96Binary(managerNo, proNo, serial, (USDoDFilterValue)crownComboBox7.SelectedIndex);
                        BinaryStr = RensaRelCommon.BitArray2BinaryString(usdod_96);
                        hexStr = RensaRelCommon.BitArray2HexString(usdod_96);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = BinaryStr;
                        break;
                    // GDTI cases 18, 19 and 20 pass identical arguments and differ only in the
                    // encoder method.
                    case 18:
                        // GDTI96

                        BitArray gdti_96 = new BitArray(0);
                        gdti_96 = c.GDTI96ToBinary(managerNo, proNo, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(gdti_96);
                            }
                            RensaRelCommon.BitArray2Bytes(gdti_96);
                            hexStr = RensaRelCommon.BitArray2HexString(gdti_96);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }



                        break;
                    case 19:
                        // GDTI113

                        BitArray gdti_113 = new BitArray(0);
                        gdti_113 = c.GDTI113ToBinary(managerNo, proNo, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(gdti_113);
                            }
                            RensaRelCommon.BitArray2Bytes(gdti_113);
                            hexStr = RensaRelCommon.BitArray2HexString(gdti_113);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }


                        break;
                    case 20:
                        // GDTI174

                        BitArray gdti_174 = new BitArray(0);
                        gdti_174 = c.GDTI174ToBinary(managerNo, proNo, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(gdti_174);
                            }
                            RensaRelCommon.BitArray2Bytes(gdti_174);
                            hexStr = RensaRelCommon.BitArray2HexString(gdti_174);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }


                        break;
                    // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                    case 21:
                        // GSRN96

                        BitArray gsrnp_96 = new BitArray(0);
                        gsrnp_96 = c.GSRN96ToBinary(managerNo, proNo, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(gsrnp_96);
                            }
                            RensaRelCommon.BitArray2Bytes(gsrnp_96);
                            hexStr = RensaRelCommon.BitArray2HexString(gsrnp_96);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }

                        break;
                    case 22:
                        // GSRNP96

                        BitArray gsrn_96 = new BitArray(0);
                        gsrn_96 = c.GSRNPToBinary(managerNo, proNo, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(gsrn_96);
                            }
                            RensaRelCommon.BitArray2Bytes(gsrn_96);
                            hexStr = RensaRelCommon.BitArray2HexString(gsrn_96);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }

                        break;
                    // Like SGTIN, CPI-96 passes the crownComboBox6 filter string as well as the
                    // enum.
                    case 23:
                        // CPI96

                        BitArray cpi_96 = new BitArray(0);
                        cpi_96 = c.CPI96ToBinary(managerNo, proNo, filter, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(cpi_96);
                            }
                            RensaRelCommon.BitArray2Bytes(cpi_96);
                            hexStr = RensaRelCommon.BitArray2HexString(cpi_96);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }

                        break;
                    // SGCN-96 passes no filter string.
                    case 24:
                        // SGCN96

                        BitArray sgcn_96 = new BitArray(0);
                        sgcn_96 = c.SGCN96ToBinary(managerNo, proNo, serial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(sgcn_96);
                            }
                            RensaRelCommon.BitArray2Bytes(sgcn_96);
                            hexStr = RensaRelCommon.BitArray2HexString(sgcn_96);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }

                        break;

                    // The check character is the character at index 12 of the helper's result for
                    // managerNo + proNo, after the defaults. If that result is shorter than 13
                    // characters, Substring throws ArgumentOutOfRangeException, and the final
                    // catch reports it as a parameter error.
                    case 25:
                        // SGTIN-
                        string SGTIN_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(managerNo + proNo);
                        SGTIN_CRC = SGTIN_CRC.Substring(12, 1);

                        BitArray sgtin_plus = new BitArray(0);
                        // The leading true and the variable-length 7-bit ASCII indicator are fixed
                        // here, not taken from the form.
                        sgtin_plus = c.SGTINPlusToBinary(true, managerNo, proNo, SGTIN_CRC, filter, EncodingIndicator.VariableLength7bitASCII, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(sgtin_plus);
                            }
                            RensaRelCommon.BitArray2Bytes(sgtin_plus);
                            hexStr = RensaRelCommon.BitArray2HexString(sgtin_plus);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;
                    // DSGTIN computes its check character the same way as SGTIN-PLUS.
                    case 26:
                        // DSGTIN
                        string sgtinCrc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(managerNo + proNo);
                        sgtinCrc = sgtinCrc.Substring(12, 1);

                        BitArray dsgtin_plus = new BitArray(0);
                        // The date indicator and the literal "230115" are fixed in the code, so
                        // every run encodes the same value there regardless of input.
                        dsgtin_plus = c.DSGTINPlusToBinary(true, managerNo, proNo, sgtinCrc, filter, EncodingIndicator.VariableLength7bitASCII, serial,
                            DateTypeIndicator.ExpirationDate,"230115", (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(dsgtin_plus);
                            }
                            RensaRelCommon.BitArray2Bytes(dsgtin_plus);
                            hexStr = RensaRelCommon.BitArray2HexString(dsgtin_plus);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;
                    case 27:
                        // SSCC-PLUS

                        BitArray sscc_plus = new BitArray(0);
                        // The filter text, prefix and product code go in as one string, for
                        // example "3" + "6901234" + "56789" gives "3690123456789". The serial is
                        // not passed.
                        sscc_plus = c.SSCCPlusToBinary(true, filter + managerNo + proNo, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(sscc_plus);
                            }
                            RensaRelCommon.BitArray2Bytes(sscc_plus);
                            hexStr = RensaRelCommon.BitArray2HexString(sscc_plus);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;
                    case 28:
                        // SGLN-PLUS
                        string SGLN_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(managerNo + proNo).Substring(12, 1);

                        BitArray sgln_plus = new BitArray(0);
                        sgln_plus = c.SGLNPlusToBinary(true, managerNo, proNo, SGLN_CRC, EncodingIndicator.VariableLength7bitASCII, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(sgln_plus);
                            }
                            RensaRelCommon.BitArray2Bytes(sgln_plus);
                            hexStr = RensaRelCommon.BitArray2HexString(sgln_plus);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;
                    case 29:
                        // GRAI-PLUS
                        string GRAI_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(managerNo + proNo).Substring(12, 1);

                        BitArray grai_plus = new BitArray(0);
                        grai_plus = c.GRAIPlusToBinary(true, managerNo, proNo, GRAI_CRC, EncodingIndicator.VariableLength7bitASCII, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(grai_plus);
                            }
                            RensaRelCommon.BitArray2Bytes(grai_plus);
                            hexStr = RensaRelCommon.BitArray2HexString(grai_plus);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;
                    case 30:
                        // GIAI-PLUS

                        BitArray giai_plus = new BitArray(0);
                        // The encoding indicator comes before proNo in this call, an argument
                        // order unlike the SGTIN-style "-PLUS" calls.
                        giai_plus = c.GIAIPlusToBinary(true, managerNo, EncodingIndicator.VariableLength7bitASCII, proNo, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(giai_plus);
                            }
                            RensaRelCommon.BitArray2Bytes(giai_plus);
                            hexStr = RensaRelCommon.BitArray2HexString(giai_plus);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;
                    case 31:
                        // GSRN-PLUS
                        string GSRN_CRC = "0";

                        BitArray gsrn_plus = new BitArray(0);
                        gsrn_plus = c.GSRNPlusToBinary(true, managerNo, proNo, GSRN_CRC, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(gsrn_plus);
                            }
                            RensaRelCommon.BitArray2Bytes(gsrn_plus);
                            hexStr = RensaRelCommon.BitArray2HexString(gsrn_plus);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;
                    case 32:
                        // GSRNP-PLUS
                        string GSRNP_CRC = "0";

                        BitArray gsrnp_plus = new BitArray(0);
                        gsrnp_plus = c.GSRNPPlusToBinary(true, managerNo, proNo, GSRNP_CRC, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(gsrnp_plus);
                            }
                            RensaRelCommon.BitArray2Bytes(gsrnp_plus);
                            hexStr = RensaRelCommon.BitArray2HexString(gsrnp_plus);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;
                    case 33:
                        // GDTI-PLUS
                        string GDTI_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(managerNo + proNo).Substring(12, 1);

                        BitArray gdti_plus = new BitArray(0);
                        gdti_plus = c.GDTIPlusToBinary(true, managerNo, proNo, GDTI_CRC, EncodingIndicator.VariableLength7bitASCII, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(gdti_plus);
                            }
                            RensaRelCommon.BitArray2Bytes(gdti_plus);
                            hexStr = RensaRelCommon.BitArray2HexString(gdti_plus);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }


                        break;
                    case 34:
                        // CPI-VAR


                        BitArray cpi_var_plus = new BitArray(0);
                        // CPI-VAR passes neither a leading boolean nor a filter string.
                        cpi_var_plus = c.CPI_varToBinary(managerNo, proNo, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(cpi_var_plus);
                            }
                            RensaRelCommon.BitArray2Bytes(cpi_var_plus);
                            hexStr = RensaRelCommon.BitArray2HexString(cpi_var_plus);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;
                    case 35:
                        // CPI-PLUS

                        BitArray cpi_plus = new BitArray(0);
                        // CPI-PLUS follows the same argument order as GIAI-PLUS, with the
                        // indicator before proNo.
                        cpi_plus = c.CPIPlusToBinary(true, managerNo, EncodingIndicator.VariableLength7bitASCII, proNo, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(cpi_plus);
                            }
                            RensaRelCommon.BitArray2Bytes(cpi_plus);
                            hexStr = RensaRelCommon.BitArray2HexString(cpi_plus);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;
                    case 36:
                        // SGCN-PLUS
                        string SGCN_CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(managerNo + proNo).Substring(12, 1);

                        BitArray sgcn_plus = new BitArray(0);
                        // Here crownComboBox6's index goes in as an int rather than as the filter
                        // text.
                        sgcn_plus = c.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, managerNo, proNo, SGCN_CRC, serial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(sgcn_plus);
                            }
                            RensaRelCommon.BitArray2Bytes(sgcn_plus);
                            hexStr = RensaRelCommon.BitArray2HexString(sgcn_plus);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }

                        break;
                    case 37:
                        // ITIP-110

                        BitArray itip_110 = new BitArray(0);
                        // The literals "0", "15" and "26" are fixed in the code and are not read
                        // from any field.
                        itip_110 = c.ITIP110ToBinary(managerNo, proNo, "0", "15", "26", serial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(itip_110);
                            }
                            RensaRelCommon.BitArray2Bytes(itip_110);
                            hexStr = RensaRelCommon.BitArray2HexString(itip_110);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;
                    case 38:
                        // ITIP-212

                        BitArray itip_212 = new BitArray(0);
                        itip_212 = c.ITIP212ToBinary(managerNo, proNo, "0", "15", "26", serial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(itip_212);
                            }
                            RensaRelCommon.BitArray2Bytes(itip_212);
                            hexStr = RensaRelCommon.BitArray2HexString(itip_212);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;
                    case 39:
                        // ITIP_PLUS
                        string ITIP_CRC = "0";

                        BitArray itip_plus = new BitArray(0);
                        // This passes the same three fixed literals as the ITIP-110 and ITIP-212
                        // cases, with the indicator placed after serial.
                        itip_plus = c.ITIPPlusToBinary(true, managerNo, proNo, ITIP_CRC, "0", "15", "26", serial, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(itip_plus);
                            }
                            RensaRelCommon.BitArray2Bytes(itip_plus);
                            hexStr = RensaRelCommon.BitArray2HexString(itip_plus);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }


                        break;
                    case 40:

                        // ADI-VAR

                        BitArray ADI_Var = new BitArray(0);
                        // ADI-VAR takes the three fields and the crownComboBox7 enum.
                        ADI_Var = c.ADI_varToBinary(managerNo, proNo, serial, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        {
                            {
                                BinaryStr = RensaRelCommon.BitArray2BinaryString(ADI_Var);
                            }
                            RensaRelCommon.BitArray2Bytes(ADI_Var);
                            hexStr = RensaRelCommon.BitArray2HexString(ADI_Var);
                            this.crownTextBox9.Text = hexStr;
                            this.crownTextBox10.Text = BinaryStr;
                        }
                        break;

                    // For index 0, crownTextBox9 and crownTextBox10 keep their earlier text, while
                    // crownTextBox3 has already been set to just a line break.
                    case 0:

                        break;
                default:
                        break;
                    }
                
            }
            catch
            {
                // Any exception from URI building or encoding ends up here. By then crownTextBox3
                // may already hold the new URIs, and the use was already charged.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
