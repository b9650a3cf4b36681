/*
 * Handles the encode button of an RFID form: it checks the company prefix and reference fields,
 * asks the account service to consume one use, then builds identifier text and tag binary for the
 * scheme chosen in crownComboBox1. The inputs are shared form controls: crownTextBox4 (company
 * prefix), crownTextBox5 (reference), crownTextBox7 (serial), crownComboBox6 (an index written
 * into URIs and passed to encoders as the Filter argument) and crownComboBox7 (an index cast to
 * each scheme's filter enum). The order is fixed: validation, then the account check, then two URI
 * switches whose result goes to crownTextBox3, then one encoder switch that writes hex to
 * crownTextBox9 and a bit string to crownTextBox10. Any failure shows a message box and stops the
 * handler, so no error reaches the caller.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

using System.Web;
using System.Speech.Synthesis;
using System.Net.Http;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlSGIAI202 : LostForm
    {
        /// <summary>
        /// Click handler for the encode button. Each step can return early, so a later step runs
        /// only when every earlier one passed. The same crownComboBox1 index picks a case in all
        /// three switches below, so a scheme added to one switch also needs a case in the other
        /// two, or its outputs stay empty or stale.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Rejects input when the prefix field is not all digits or when prefix plus reference
            // is longer than 30 characters. For example, "0614141" (7) plus "812345" (6) gives 13
            // characters and passes. A 20-digit prefix with a 12-character reference gives 32 and
            // is rejected. Only the prefix is checked for digits. The reference and serial fields
            // may hold any characters here.
            if (drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text) == false || (crownTextBox4.Text + crownTextBox5.Text).Length > 30)
            {
                // The message asks the user to check the company prefix and Individual Asset
                // Reference against the GS1 rules. No field is changed, so the user can edit the
                // input and press the button again.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Individual Asset Reference 是否符合GS1规范");
                return;
            }
            try
            {
                // Calls Account.consume with the current crownTextBox3 text and a count of 1,
                // before any encoding starts. crownTextBox3 is overwritten further down with the
                // built URIs, so the value sent here is whatever the box held before this click.
                // That may be the output of the previous click.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // cumsumequeue runs only after consume returns true. Because it is inside this
                    // try, an exception it throws is also reported as a server connection failure.
                    cumsumequeue();
                }
                else
                {
                    // When consume returns false, a refusal message is shown and nothing is
                    // encoded. The output boxes keep their earlier values.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    // A WX instance is shown modally. ShowDialog blocks until it closes, and the
                    // handler then returns without encoding.
                    WX w = new WX();
                    w.ShowDialog();
                    return;
                }
            }
            catch
            {
                // Any exception from consume, cumsumequeue or the refusal dialog ends up here. The
                // handler shows a connection-failure message and returns, so the encoding try
                // below runs only after consume has returned true.
                MessageBox.Show("服务器连接失败...");
                return;
            }
            try
            {
                // Both strings start empty. A crownComboBox1 index with no case leaves them empty:
                // index 0, -1 when nothing is selected, or anything above 40. crownTextBox3 then
                // holds only a line break.
                string EPC编码 = "";
                string TAG编码 = "";
                // Builds the pure-identity text from the raw field text, with no defaults filled
                // in. Empty fields therefore produce URIs with empty segments, such as
                // "urn:epc:id:gid:..". Several pairs of indices build the same string: 2/3, 4/5,
                // 6/7, 8/9, 10/11, 12/13 and 25/26.
                switch (crownComboBox1.SelectedIndex)
                {
                    // GID joins prefix, reference and serial with dots. Prefix "95100000",
                    // reference "12345" and serial "400" give "urn:epc:id:gid:95100000.12345.400".
                    case 1: EPC编码 = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    // The crownComboBox6 index is placed in front of the reference with no
                    // separator. Prefix "0614141", index 1, reference "12345" and serial "400"
                    // give "urn:epc:id:sgtin-96:0614141.112345.400".
                    case 2: EPC编码 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 3: EPC编码 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    // SGTIN-198 uses the same shape as SGTIN-96. Only the scheme name in the URI
                    // differs.
                    case 14: EPC编码 = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    // SSCC has no serial segment. The crownComboBox6 index goes in front of the
                    // reference, so prefix "0614141", index 1 and reference "234567890" give
                    // "urn:epc:id:sscc-96:0614141.1234567890".
                    case 4: EPC编码 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text; break;
                    case 5: EPC编码 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text; break;
                    // SGLN, GRAI, GDTI, CPI and SGCN all use the prefix.reference.serial form with
                    // no crownComboBox6 index. Only the scheme name changes from case to case.
                    case 6: EPC编码 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;

                    case 7: EPC编码 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 15: EPC编码 = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 8: EPC编码 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 9: EPC编码 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 16: EPC编码 = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    // GIAI uses only prefix and reference. crownTextBox7 is ignored here, although
                    // the binary encoder below still receives a serial.
                    case 10: EPC编码 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text; break;
                    case 11: EPC编码 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text; break;
                    case 17: EPC编码 = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text; break;
                    // USDOD uses the prefix field and the serial and skips crownTextBox5, so the
                    // URI has two segments: "prefix.serial".
                    case 12: EPC编码 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text; break;
                    case 13: EPC编码 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text; break;
                    case 18: EPC编码 = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 19: EPC编码 = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 20: EPC编码 = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    // GSRN and GSRNP use two segments, prefix.reference, with no serial.
                    case 21: EPC编码 = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text; break;
                    case 22: EPC编码 = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text; break;
                    case 23: EPC编码 = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 24: EPC编码 = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;

                    // For these Digital Link cases, the string returned by EAN13_CRC_TEST for
                    // prefix plus reference is placed after a literal "0" in the "01" path
                    // segment, and "/21/" plus the serial follows. A result R and serial "400"
                    // give ".../01/0" + R + "/21/400".
                    case 25: string EAN13_1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); EPC编码 = "https://id.gs1.org/01/0" + EAN13_1 + "/21/" + crownTextBox7.Text; break;
                    case 26: string EAN13_2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); EPC编码 = "https://id.gs1.org/01/0" + EAN13_2 + "/21/" + crownTextBox7.Text; break;
                    // The SSCC Digital Link form does not call the helper. It places "0", then the
                    // prefix, then the reference in the "00" segment, with no serial.
                    case 27: EPC编码 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text; break;
                    case 28: string EAN13_3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); EPC编码 = "https://id.gs1.org/414/" + EAN13_3 + "/254/" + crownTextBox7.Text; break;
                    // In the "8003" form, the serial is appended straight after the helper result
                    // with no separator. R and serial "400" give ".../8003/0" + R + "400".
                    case 29: string EAN13_4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); EPC编码 = "https://id.gs1.org/8003/0" + EAN13_4 + crownTextBox7.Text; break;
                    // Indices 30, 31 and 32 differ only in the path code ("8004", "8018", "8017").
                    // Each one appends prefix and reference joined together, with no helper call
                    // and no serial.
                    case 30: EPC编码 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text; break;
                    case 31: EPC编码 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text; break;
                    case 32: EPC编码 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text; break;
                    // Indices 33 and 36 append the serial directly after the helper result, under
                    // "253" and "255", without the leading "0" used by the "01" and "8003" forms.
                    case 33: string EAN13_5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); EPC编码 = "https://id.gs1.org/253/" + EAN13_5 + crownTextBox7.Text; break;
                    case 34: EPC编码 = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    // This form carries two values. Prefix plus reference goes under "8010", and
                    // the serial goes under "8011".
                    case 35: EPC编码 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text; break;
                    case 36: string EAN13_6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); EPC编码 = "https://id.gs1.org/255/" + EAN13_6 + crownTextBox7.Text; break;

                    // ITIP puts a literal "1025" between the reference and the serial with no
                    // separators. Index 2, prefix "0614141", reference "12345" and serial "400"
                    // give "urn:epc:id:itip-110:2.0614141.123451025400".
                    case 37: EPC编码 = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text; break;
                    case 38: EPC编码 = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text; break;
                    // The Digital Link ITIP value joins the crownComboBox7 index, prefix,
                    // reference and "1025" with no separators, then adds "/21/" and the serial.
                    case 39: string EAN13_7 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025"; EPC编码 = "https://id.gs1.org/8006/" + EAN13_7 + "/21/" + crownTextBox7.Text; break;
                    // ADI-var puts the crownComboBox7 index first, then prefix, reference and
                    // serial, all separated by dots.
                    case 40: EPC编码 = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                }

                // Builds the tag-form text for the same index. Most tag cases put the
                // crownComboBox7 index in front as an extra dotted segment. USDOD and the Digital
                // Link cases do not, and those cases give the same text as the first switch.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1: TAG编码 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    // Index 2, prefix "0614141", crownComboBox6 index 1, reference "12345" and
                    // serial "400" give "urn:epc:tag:sgtin-96:2.0614141.112345.400".
                    case 2: TAG编码 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 3: TAG编码 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 14: TAG编码 = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 4: TAG编码 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text; break;
                    case 5: TAG编码 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text; break;
                    case 6: TAG编码 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 7: TAG编码 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 15: TAG编码 = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 8: TAG编码 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 9: TAG编码 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 16: TAG编码 = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 10: TAG编码 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text; break;
                    case 11: TAG编码 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text; break;
                    case 17: TAG编码 = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text; break;
                    // USDOD tag text has no crownComboBox7 segment, so it matches the identifier
                    // form apart from "tag" in place of "id".
                    case 12: TAG编码 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text; break;
                    case 13: TAG编码 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text; break;
                    case 18: TAG编码 = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 19: TAG编码 = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 20: TAG编码 = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 21: TAG编码 = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text; break;
                    case 22: TAG编码 = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text; break;
                    case 23: TAG编码 = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 24: TAG编码 = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    // These variables are declared in this second switch body, separate from the
                    // first. The repeated names EAN13_1 to EAN13_7 are allowed because each switch
                    // body is its own scope.
                    case 25: string EAN13_1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); TAG编码 = "https://id.gs1.org/01/0" + EAN13_1 + "/21/" + crownTextBox7.Text; break;
                    case 26: string EAN13_2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); TAG编码 = "https://id.gs1.org/01/0" + EAN13_2 + "/21/" + crownTextBox7.Text; break;
                    case 27: TAG编码 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text; break;
                    case 28: string EAN13_3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); TAG编码 = "https://id.gs1.org/414/" + EAN13_3 + "/254/" + crownTextBox7.Text; break;
                    case 29: string EAN13_4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); TAG编码 = "https://id.gs1.org/8003/0" + EAN13_4 + crownTextBox7.Text; break;
                    case 30: TAG编码 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text; break;
                    case 31: TAG编码 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text; break;
                    case 32: TAG编码 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text; break;
                    case 33: string EAN13_5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); TAG编码 = "https://id.gs1.org/253/" + EAN13_5 + crownTextBox7.Text; break;
                    case 34: TAG编码 = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                    case 35: TAG编码 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text; break;
                    case 36: string EAN13_6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); TAG编码 = "https://id.gs1.org/255/" + EAN13_6 + crownTextBox7.Text; break;

                    // The crownComboBox7 index appears once here, as in case 37 of the identifier
                    // switch.
                    case 37: TAG编码 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text; break;
                    case 38: TAG编码 = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text; break;
                    case 39: string EAN13_7 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025"; TAG编码 = "https://id.gs1.org/8006/" + EAN13_7 + "/21/" + crownTextBox7.Text; break;
                    case 40: TAG编码 = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text; break;
                }

                // The output box now holds the identifier line, then the tag line. It is set
                // before the binary encoding runs, so if an encoder throws, this box shows the new
                // text while crownTextBox9 and crownTextBox10 keep the previous results.
                crownTextBox3.Text = EPC编码 + Environment.NewLine + TAG编码;
                // 1.数据转换
                drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding bEnc = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
                // Both start empty. An index with no case in the encoder switch leaves
                // crownTextBox9 and crownTextBox10 as they were.
                string Binary = "";
                string Hex = "";
                // These copies feed only the encoders. The URI text above was already built from
                // the raw field values.
                string CompanyPrefix = crownTextBox4.Text;
                string IndividualAssetReference = crownTextBox5.Text;
                string SerialNumber = crownTextBox7.Text;
                string Filter = crownComboBox6.SelectedIndex.ToString();
                // Empty fields are replaced with fixed values only for binary encoding:
                // "999999999999" for the prefix, "0" for the reference and "12345" for the serial.
                // Because of this, the hex output can encode values that differ from the URIs
                // shown in crownTextBox3.
                if (crownTextBox4.Text == "")
                {
                    CompanyPrefix = "999999999999";
                }
                if (crownTextBox5.Text == "")
                {
                    IndividualAssetReference = "0";
                }
                if (crownTextBox7.Text == "")
                {
                    SerialNumber = "12345";
                }
                // Encodes the selected scheme into a BitArray, then writes its hex form to
                // crownTextBox9 and its bit string to crownTextBox10. All sections share one
                // switch scope, so every case declares its own uniquely named BitArray. A new case
                // needs a name that is not already used in this switch.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1: //GID-96
                        // GID-96 is the only encoder in this switch that takes no filter enum. It
                        // receives just the prefix, reference and serial strings.
                        BitArray barr= bEnc.GID96ToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;

                    case 2://SGTIN-96
                    case 3:
                        // SGTIN receives the crownComboBox6 index as the Filter string and the
                        // crownComboBox7 index cast to SGTINFilterValue. The cast does not check
                        // the range, so the enum value is whatever integer the combo box index is.
                        BitArray barr1= bEnc.SGTIN96ToBinary(CompanyPrefix, IndividualAssetReference, Filter, SerialNumber, (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr1);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr1);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr1);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;

                    case 14://SGTIN-198
                        BitArray barr12= bEnc.SGTIN198ToBinary(CompanyPrefix, IndividualAssetReference, Filter, SerialNumber, (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr12);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr12);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr12);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;

                    case 4://SSCC-96
                        // Indices 4 and 5 call the same SSCC96ToBinary with the same arguments, so
                        // both give identical output.
                        BitArray barr2= bEnc.SSCC96ToBinary(CompanyPrefix, IndividualAssetReference, Filter, SerialNumber, (drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr2);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr2);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr2);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;

                    case 5://SSCC-96M
                        BitArray barr3= bEnc.SSCC96ToBinary(CompanyPrefix, IndividualAssetReference, Filter, SerialNumber, (drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr3);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr3);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr3);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;

                    case 6: //SGLN-96
                    case 7:
                        // SGLN, GRAI, GIAI, GDTI, GSRN and SGCN encoders take no Filter string.
                        // crownComboBox6 does not affect their bits, only the crownComboBox7 enum
                        // does.
                        BitArray barr4= bEnc.SGLN96ToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr4);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr4);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr4);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 15://SGLN-195
                        BitArray barr16= bEnc.SGLN195ToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr16);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr16);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr16);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 8://GRAI-96
                    case 9:
                        BitArray barr5= bEnc.GRAI96ToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr5);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr5);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr5);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 16://GRAI-170
                        BitArray barr13= bEnc.GRAI170ToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr13);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr13);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr13);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 10://GIAI-96
                    case 11:
                        BitArray barr6= bEnc.GIAI96ToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr6);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr6);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr6);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 12://USDOD
                    case 13:
                        // The USDoD encoder receives IndividualAssetReference even though the
                        // USDOD URIs above leave the reference field out.
                        BitArray barr34= bEnc.USDoDTo96Binary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.USDoDFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr34);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr34);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 17://GIAI-202
                        BitArray barr7= bEnc.GIAI202ToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr7);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr7);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr7);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 18://GDTI-96
                        BitArray barr8= bEnc.GDTI96ToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr8);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr8);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr8);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 19://GDTI-113
                        BitArray barr9= bEnc.GDTI113ToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr9);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr9);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr9);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 20://GDTI-174
                        BitArray barr10= bEnc.GDTI174ToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr10);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr10);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr10);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                    case 21://GSRN-96
                        BitArray barr11= bEnc.GSRN96ToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr11);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr11);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr11);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 22://GSRNP-96
                        BitArray barr20= bEnc.GSRNPToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr20);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr20);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr20);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 23://CPI-96
                        // CPI-96 also takes the Filter string, like SGTIN and SSCC.
                        BitArray barr15= bEnc.CPI96ToBinary(CompanyPrefix, IndividualAssetReference, Filter, SerialNumber, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr15);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr15);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr15);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 24://SGCN-96
                        BitArray barr14= bEnc.SGCN96ToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr14);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr14);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr14);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 25:
                        // The string EAN13_CRC_TEST returns for prefix plus reference is stored in
                        // this variable. Only one character of it is kept and passed to the
                        // encoder.
                        String latestAppVerFromServer = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + IndividualAssetReference);
                        // Keeps the thirteenth character (index 12). If the helper returns fewer
                        // than 13 characters, Substring throws ArgumentOutOfRangeException, and
                        // the outer catch shows the input-error message.
                        latestAppVerFromServer = latestAppVerFromServer.Substring(12, 1);
                        BitArray barr17= bEnc.SGTINPlusToBinary(true, CompanyPrefix, IndividualAssetReference, latestAppVerFromServer, Filter, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, SerialNumber, (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr17);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr17);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr17);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;

                    case 26:
                        String latestAppVerFromServer1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + IndividualAssetReference);
                        latestAppVerFromServer1 = latestAppVerFromServer1.Substring(12, 1);
                        // Same as index 25, except that DSGTINPlusToBinary also receives
                        // DateTypeIndicator.ExpirationDate and a fixed six-digit date literal. The
                        // encoded date does not come from any form field.
                        BitArray barr30= bEnc.DSGTINPlusToBinary(true, CompanyPrefix, IndividualAssetReference, latestAppVerFromServer1, Filter, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, SerialNumber, drivers.RensaRelRFIDrivers.DateTypeIndicator.ExpirationDate, "230115", (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr30);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr30);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr30);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 27:
                        // SSCC+ receives one joined string of Filter, prefix and reference. Filter
                        // "1", prefix "0614141" and reference "234567890" give
                        // "10614141234567890". The serial is not used.
                        BitArray barr18= bEnc.SSCCPlusToBinary(true, Filter + CompanyPrefix + IndividualAssetReference, (drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr18);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr18);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr18);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 28:
                        // Same single-character extraction as index 25, done in one expression. It
                        // throws in the same way when the result is shorter than 13 characters.
                        String latestAppVerFromServer2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + IndividualAssetReference).Substring(12, 1);
                        BitArray barr19= bEnc.SGLNPlusToBinary(true, CompanyPrefix, IndividualAssetReference, latestAppVerFromServer2, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, SerialNumber, (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr19);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr19);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr19);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 29:
                        String latestAppVerFromServer3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + IndividualAssetReference).Substring(12, 1);
                        BitArray barr21= bEnc.GRAIPlusToBinary(true, CompanyPrefix, IndividualAssetReference, latestAppVerFromServer3, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, SerialNumber, (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr21);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr21);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr21);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 30:
                        // GIAIPlusToBinary takes the encoding indicator before the reference,
                        // unlike the SGTIN+ and GRAI+ calls, where it comes after the extracted
                        // character. No character from the helper is passed.
                        BitArray barr22= bEnc.GIAIPlusToBinary(true, CompanyPrefix, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr22);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr22);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr22);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 31:
                        // GSRN+ and GSRNP+ receive the literal "0" in the position where other
                        // Plus encoders get the character taken from EAN13_CRC_TEST.
                        String latestAppVerFromServer4 = "0";
                        BitArray barr23= bEnc.GSRNPlusToBinary(true, CompanyPrefix, IndividualAssetReference, latestAppVerFromServer4, SerialNumber, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr23);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr23);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr23);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 32:
                        String latestAppVerFromServer5 = "0";
                        BitArray barr24= bEnc.GSRNPPlusToBinary(true, CompanyPrefix, IndividualAssetReference, latestAppVerFromServer5, SerialNumber, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr24);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr24);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr24);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 33:
                        String latestAppVerFromServer6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + IndividualAssetReference).Substring(12, 1);
                        BitArray barr25= bEnc.GDTIPlusToBinary(true, CompanyPrefix, IndividualAssetReference, latestAppVerFromServer6, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, SerialNumber, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr25);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr25);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr25);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 34:
                        BitArray barr26= bEnc.CPI_varToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr26);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr26);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr26);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 35:
                        // CPI+ uses the same argument order as GIAI+: the indicator, then the
                        // reference, then the serial.
                        BitArray barr27= bEnc.CPIPlusToBinary(true, CompanyPrefix, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr27);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr27);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr27);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 36:
                        String latestAppVerFromServer7 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + IndividualAssetReference).Substring(12, 1);
                        // SGCN+ receives the crownComboBox6 index as an int, not the Filter string
                        // that other encoders take.
                        BitArray barr28= bEnc.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, CompanyPrefix, IndividualAssetReference, latestAppVerFromServer7, SerialNumber, (drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr28);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr28);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr28);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 37:
                        // ITIP encoders receive the fixed strings "0", "15" and "26" between the
                        // reference and the serial. None of these comes from a form field.
                        BitArray barr29= bEnc.ITIP110ToBinary(CompanyPrefix, IndividualAssetReference, "0", "15", "26", SerialNumber, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr29);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr29);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr29);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 38:
                        BitArray barr31= bEnc.ITIP212ToBinary(CompanyPrefix, IndividualAssetReference, "0", "15", "26", SerialNumber, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr31);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr31);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr31);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 39:
                        String latestAppVerFromServer9 = "0";
                        // ITIP+ passes the literal "0" where the other Plus encoders pass the
                        // extracted character. The encoding indicator goes last, before the filter
                        // enum.
                        BitArray barr32= bEnc.ITIPPlusToBinary(true, CompanyPrefix, IndividualAssetReference, latestAppVerFromServer9, "0", "15", "26", SerialNumber, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr32);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr32);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr32);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 40:
                        // ADI-var takes the three strings and the ADI filter enum, with no Filter
                        // string or indicator.
                        BitArray barr33= bEnc.ADI_varToBinary(CompanyPrefix, IndividualAssetReference, SerialNumber, (drivers.RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(barr33);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(barr33);
                        Hex = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(barr33);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                }
            }
            catch
            {
                // Any exception from building the URIs or from encoding ends up here, including
                // Substring range errors. Only a generic input-error message is shown, and outputs
                // written before the failure stay in place.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
