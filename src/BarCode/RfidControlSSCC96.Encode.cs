/*
 * Builds the text and binary forms of an RFID tag value from three input boxes and two combo-box
 * indexes, using the EPC scheme picked in crownComboBox1. crownButton3_Click first checks that the
 * company prefix and the reference together form 16 digits. It then asks
 * BraraTra.melteRia.Account.consume to charge one use, and stops on a false result or on any
 * exception. Three switches on the same index then run in order: an identity string, a tag string
 * (both shown in crownTextBox3), and a RensaRelBinaryEncoding call whose BitArray becomes hex in
 * crownTextBox9 and bits in crownTextBox10. The first two switches read the raw box text, while
 * the third reads locals that have had fallback values put into any empty fields.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using MySql.Data.MySqlClient;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSSCC96 : LostForm
    {
        /// <summary>
        /// Validation and charging both happen before any text is built, so a rejected input costs
        /// nothing, while an input that passes is charged even if a later encoder throws. This
        /// method itself never assigns to gbcl or attr1; its visible results are the three output
        /// boxes only.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // The check runs on the concatenation, so the split between the two boxes is free: 7
            // prefix digits plus 9 reference digits pass, as do an empty prefix plus 16 reference
            // digits, while 7 plus 8 digits fail on length. An empty pair always fails on length,
            // whatever IsAllDigits returns for an empty string. crownTextBox7 and both combo boxes
            // are not checked here.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 16)
            {
                // The message asks the user to check that the company prefix and serial reference
                // follow the GS1 rules; returning here leaves every output box unchanged.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Serial Reference是否符合GS1规范");
                return;
            }
            //验证之后执行消耗一次耗材费用
            try
            {
                // consume receives the text currently in crownTextBox3, which is still the
                // previous run's two-line result or whatever else the box holds, because the new
                // strings are written only further down; the count is 1.
                bool v = BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1);
                // cumsumequeue runs only after consume returns true, and encoding then continues
                // in the next try block.
                if (v) { cumsumequeue(); }
                else
                {
                    // On a false result the message is shown, a WX form is opened modally and the
                    // method returns before any encoding, so the output boxes keep their old text;
                    // unlike crownButton2_Click this path leaves the dialog open.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:555-0100 ！！");
                    WX woker = new WX();
                    woker.ShowDialog();
                    return;
                }
            }
            catch //网络连接失败
            {
                // Any exception from consume or cumsumequeue ends the click here with only this
                // message. The catch takes no exception variable, so no detail about the failure
                // is kept or shown.
                MessageBox.Show("服务器连接失败...");
                return;
            }
            // One try block covers all three switches, and any exception from a check-digit helper
            // or an encoder jumps to the closing catch, which asks the user to check the inputs.
            // Text already written stays, so when an encoder call throws, crownTextBox3 already
            // holds the new strings while crownTextBox9 and crownTextBox10 keep the previous run's
            // values.
            try
            {
                // Both strings start empty, so an index with no case in a switch, such as 0,
                // leaves its string empty and crownTextBox3 then receives nothing but a line
                // break.
                string one = "";
                string two = "";
                RensaRelBinaryEncoding rensaRelBinaryEncoding;
                string bitStr, hex;

                // Index 0 and any index above 40 match no case here or in the two later switches.
                // Cases 1 to 24, 34, 37, 38 and 40 build urn:epc:id identity strings; cases 25 to
                // 33, 35, 36 and 39 build id.gs1.org links. Each case reads the boxes directly, so
                // a blank box appears as an empty segment rather than as the fallback used for
                // binary encoding.
                switch (this.crownComboBox1.SelectedIndex)
                {
                    // GID joins the three boxes as dot fields with no indicator digit; for example
                    // 0614141, 123456789 and 400 give urn:epc:id:gid:0614141.123456789.400.
                    case 1: //GID 
                        one = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // The crownComboBox6 index is written as a digit in front of the reference
                    // inside the second field: prefix 0614141, index 1, reference 812345678 and
                    // serial 400 give urn:epc:id:sgtin-96:0614141.1812345678.400. An index of 10
                    // or more would add two digits there.
                    case 2: //SGTIN-96
                        one = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "."
                                + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 3: //SGTIN-198
                        one = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "."
                                + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // Same three-field layout as index 2, with the indicator digit in front of the
                    // reference, under the sgtin-198 scheme name.
                    case 14: //SGTIN-198*
                        one = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "."
                                + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // SSCC strings have only two fields, the prefix and the indicator digit joined
                    // to the reference, so crownTextBox7 is ignored; prefix 0614141, index 0 and
                    // reference 812345678 give urn:epc:id:sscc-96:0614141.0812345678.
                    case 4: //SSCC-96
                        one = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "."
                                 + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                        break;
                    case 5: //SSCC-96*
                        one = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "."
                                 + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                        break;
                    // SGLN takes the three boxes in order without an indicator digit, so
                    // crownComboBox6 has no effect on this string.
                    case 6: //SGLN-96
                        one = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 7: //SGLN-96*                 
                        one = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // The 195 form keeps the same three fields; only the scheme name in the prefix
                    // part changes.
                    case 15: //SGLN-195*  
                        one = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // GRAI uses the same prefix.reference.serial pattern as SGLN, again without
                    // the crownComboBox6 digit.
                    case 8: // GRAI-96
                        one = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 9: // GRAI-96*
                        one = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // grai-170 differs from index 8 only in its scheme name.
                    case 16: //GRAI-170
                        one = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // GIAI has two fields, the prefix and the crownTextBox5 value; crownTextBox7
                    // is not read for this index, nor for 11 or 17.
                    case 10: // GIAI-96
                        one = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text;
                        break;
                    case 11: // GIAI-96*
                        one = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text;
                        break;
                    // giai-202 is built like index 10 with only the scheme name changed.
                    case 17: //GIAI-202
                        one = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text;
                        break;
                    // USDOD joins crownTextBox4 and crownTextBox7 and skips crownTextBox5, yet the
                    // digit check at the top still requires crownTextBox4 and crownTextBox5
                    // together to hold 16 digits; index 13 writes the same text.
                    case 12: //USDOD
                        one = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox7.Text;
                        break;
                    case 13: //USDOD
                        one = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox7.Text;
                        break;
                    // All three GDTI sizes (indices 18, 19 and 20) use prefix.reference.serial;
                    // only the scheme name differs.
                    case 18: //GDTI-96
                        one = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 19: //GDTI-113
                        one = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 20: //GDTI-174
                        one = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // GSRN, and GSRNP at index 22, each have two fields and ignore crownTextBox7.
                    case 21: //GSRN-96
                        one = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text;
                        break;
                    case 22: //GSRNP-96
                        one = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text;
                        break;
                    // CPI uses prefix.reference.serial with no indicator digit.
                    case 23: //CPI-96
                        one = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // SGCN likewise joins the three boxes in order with dots.
                    case 24: //SGCN-96                 
                        one = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // These Digital Link cases need a check digit, so the prefix and reference are
                    // passed together to EAN13_CRC_TEST and its whole return value is placed in
                    // the path.
                    case 25:
                        //GTIN-13
                        string gtinResult = this.crownTextBox4.Text + this.crownTextBox5.Text;
                        // For indices 25 and 26 the binary switch later keeps only the character
                        // at position 12 of this helper's return. If the helper returns fewer than
                        // 13 characters, that Substring throws and the closing catch shows its
                        // prompt; here the full string is used.
                        string new_checkCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gtinResult);
                        one = "https://id.gs1.org/01/0" + new_checkCode + "/21/" + this.crownTextBox7.Text;
                        break;
                    // Index 26 builds exactly the same link as index 25; only the binary switch
                    // treats the two differently.
                    case 26:
                        //GTIN-14
                        string gtinResult14 = this.crownTextBox4.Text + this.crownTextBox5.Text;
                        string new_checkCode14 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gtinResult14);
                        one = "https://id.gs1.org/01/0" + new_checkCode14 + "/21/" + this.crownTextBox7.Text;
                        break;
                    // Unlike the other Digital Link cases, this one computes its check digit with
                    // ZintNet's Mod10CheckDigit instead of EAN13_CRC_TEST.
                    case 27:
                        //GS1-128
                        string gs1resutl = "0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        // For this link a single "0" is placed before the 16 digits, giving a
                        // 17-digit value after /00/, and the Mod10 check digit completes the SSCC.
                        one = "https://id.gs1.org/00/" + gs1resutl + ZintNet.CheckSum.Mod10CheckDigit(gs1resutl.ToCharArray());
                        break;
                    // The GLN link puts the helper's string after /414/ and the crownTextBox7
                    // value after /254/.
                    case 28: // GLN
                        string glnResult = this.crownTextBox4.Text + this.crownTextBox5.Text;
                        string new_checkCode_glct = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(glnResult);
                        one = "https://id.gs1.org/414/" + new_checkCode_glct + "/254/" + this.crownTextBox7.Text;
                        break;
                    // For GCN the helper's string follows /8003/0 and crownTextBox7 is appended
                    // with no separator, so the two values run together in one path segment.
                    case 29: //GCN
                        string gcnResult = this.crownTextBox4.Text + this.crownTextBox5.Text;
                        string new_checkCode_gcn = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gcnResult);
                        one = "https://id.gs1.org/8003/0" + new_checkCode_gcn + this.crownTextBox7.Text;
                        break;
                    // GSIN, and the 8018 and 8017 links below, write the 16 validated digits
                    // unchanged, with no computed check digit.
                    case 30: // GSIN
                        one = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 31: //SSCC
                        one = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 32: //GIAI
                        one = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    // Index 33 puts the helper's string after /253/ and appends crownTextBox7
                    // directly.
                    case 33:
                        string gdtiResult = this.crownTextBox4.Text + this.crownTextBox5.Text;
                        string new_checkCode_gdti = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gdtiResult);
                        one = "https://id.gs1.org/253/" + new_checkCode_gdti + this.crownTextBox7.Text;
                        break;
                    // CPI-VAR returns to the urn:epc:id form with three dot fields and no filter
                    // index.
                    case 34:
                        //CPI-VAR
                        one = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "."
                            + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // Index 35 writes the 16 digits after /8010/ and crownTextBox7 after /8011/,
                    // with no check digit.
                    case 35: //SGTIN+
                        one = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                        break;
                    // Index 36 puts the helper's string after /255/ with crownTextBox7 appended
                    // directly.
                    case 36: //SGTIN+*
                        string sgtinpResult = this.crownTextBox4.Text + this.crownTextBox5.Text;
                        string new_checkCode_sgtinp = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(sgtinpResult);
                        one = "https://id.gs1.org/255/" + new_checkCode_sgtinp + this.crownTextBox7.Text;
                        break;
                    case 37: //ITIP-110
                        // For the ITIP identities, the crownComboBox7 index comes first as its own
                        // dot field. The fixed text "1025" is placed between the reference and the
                        // crownTextBox7 value. Index 38 builds the same string under the itip-212
                        // name.
                        one = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text
                            + "1025" + this.crownTextBox7.Text;
                        break;
                    case 38: //ITIP-212
                        one = "urn:epc:id:itip-212:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text
                            + "1025" + this.crownTextBox7.Text;
                        break;
                    // The ITIP link packs the crownComboBox7 index, prefix, reference and the
                    // fixed 1025 text into one value with no dots; index 0, 0614141 and 123456789
                    // give 006141411234567891025, followed by /21/ and the serial.
                    case 39: //ITIP
                        string itipResult = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text
                            + this.crownTextBox5.Text + "1025";
                        one = "https://id.gs1.org/8006/" + itipResult + "/21/" + this.crownTextBox7.Text;
                        break;
                    // ADI-VAR writes the crownComboBox7 index as a leading dot field even in this
                    // identity form, which gives four fields.
                    case 40: //ADI-VAR
                        one = "urn:epc:id:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text
                            + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                }
                //EPC URL
                switch (this.crownComboBox1.SelectedIndex)
                {
                    case 1: //GID 
                        // gid-96 has no filter field, so its tag text differs from the identity
                        // text only in the scheme part.
                        two = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 2: //SGTIN-96
                        // With filter index 3 and the inputs from the SGTIN identity example, the
                        // tag text reads urn:epc:tag:sgtin-96:3.0614141.1812345678.400.
                        two = "urn:epc:tag:sgtin-96:"
                                + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 3: //SGTIN-198
                        two = "urn:epc:tag:sgtin-96:"
                                + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 14: //SGTIN-198*
                        two = "urn:epc:tag:sgtin-198:"
                                + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 4: //SSCC-96
                        // SSCC tag strings put the filter index first, so filter 3 with the
                        // earlier SSCC inputs gives urn:epc:tag:sscc-96:3.0614141.0812345678.
                        two = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                 + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                        break;
                    case 5: //SSCC-96*
                        two = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                 + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                        break;
                    case 6: //SGLN-96
                        two = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 7: //SGLN-96*                 
                        // This case writes the same fields as the SGLN-96 address at index 6.
                        two = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 15: //SGLN-195*  
                        two = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 8: // GRAI-96
                        two = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 9: // GRAI-96*
                        two = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 16: //GRAI-170
                        two = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 10: // GIAI-96
                        two = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text;
                        break;
                    case 11: // GIAI-96*
                        two = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text;
                        break;
                    case 17: //GIAI-202
                        two = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text;
                        break;
                    // USDOD tag strings carry no filter index and keep the identity layout apart
                    // from the scheme part.
                    case 12: //USDOD
                        two = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox7.Text;
                        break;
                    case 13: //USDOD
                        two = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "."
                                + this.crownTextBox7.Text;
                        break;
                    case 18: //GDTI-96
                        two = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 19: //GDTI-113
                        two = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 20: //GDTI-174
                        two = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 21: //GSRN-96
                        two = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text;
                        break;
                    case 22: //GSRNP-96
                        two = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text;
                        break;
                    case 23: //CPI-96
                        two = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 24: //SGCN-96                 
                        two = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                                + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // From here to index 33 each case repeats its identity case, so EAN13_CRC_TEST
                    // is called a second time with the same input and the result matches the first
                    // string.
                    case 25:
                        //GTIN-13
                        string gtinResult = this.crownTextBox4.Text + this.crownTextBox5.Text;
                        string new_checkCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gtinResult);
                        two = "https://id.gs1.org/01/0" + new_checkCode + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 26:
                        //GTIN-14
                        string gtinResult14 = this.crownTextBox4.Text + this.crownTextBox5.Text;
                        string new_checkCode14 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gtinResult14);
                        two = "https://id.gs1.org/01/0" + new_checkCode14 + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 27:
                        //GS1-128
                        string gs1resutl = "0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        // This is the same 18-digit value as in the identity link, recomputed from
                        // the same boxes.
                        two = "https://id.gs1.org/00/" + gs1resutl + ZintNet.CheckSum.Mod10CheckDigit(gs1resutl.ToCharArray());
                        break;
                    case 28: // GLN
                        string glnResult = this.crownTextBox4.Text + this.crownTextBox5.Text;
                        string new_checkCode_glct = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(glnResult);
                        two = "https://id.gs1.org/414/" + new_checkCode_glct + "/254/" + this.crownTextBox7.Text;
                        break;
                    case 29: //GCN
                        string gcnResult = this.crownTextBox4.Text + this.crownTextBox5.Text;
                        string new_checkCode_gcn = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gcnResult);
                        two = "https://id.gs1.org/8003/0" + new_checkCode_gcn + this.crownTextBox7.Text;
                        break;
                    case 30: // GSIN
                        two = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 31: //SSCC
                        two = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 32: //GIAI
                        two = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 33:
                        string gdtiResult = this.crownTextBox4.Text + this.crownTextBox5.Text;
                        string new_checkCode_gdti = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gdtiResult);
                        two = "https://id.gs1.org/253/" + new_checkCode_gdti + this.crownTextBox7.Text;
                        break;
                    // The tag form of CPI-VAR adds the filter index, which its identity form
                    // leaves out.
                    case 34:
                        //CPI-VAR
                        two = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "."
                            + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 35: //SGTIN+
                        // This is identical to the identity link for index 35.
                        two = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                        break;
                    case 36: //SGTIN+*
                        string sgtinpResult = this.crownTextBox4.Text + this.crownTextBox5.Text;
                        string new_checkCode_sgtinp = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(sgtinpResult);
                        two = "https://id.gs1.org/255/" + new_checkCode_sgtinp + this.crownTextBox7.Text;
                        break;
                    case 37: //ITIP-110
                        // For the ITIP tag forms the crownComboBox7 index is written once, as the
                        // leading dot field. The prefix and reference then follow.
                        two = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text
                            + "1025" + this.crownTextBox7.Text;
                        break;
                    case 38: //ITIP-212
                        two = "urn:epc:tag:itip-212:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text
                            + "1025" + this.crownTextBox7.Text;
                        break;
                    // The ITIP link is the same in both strings; only the urn forms at 37 and 38
                    // differ by the id/tag part.
                    case 39: //ITIP
                        string itipResult = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text
                            + this.crownTextBox5.Text + "1025";
                        two = "https://id.gs1.org/8006/" + itipResult + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 40: //ADI-VAR
                        // ADI-VAR has the filter index in both forms, so one and two differ only
                        // in urn:epc:id versus urn:epc:tag.
                        two = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text
                            + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                }
                // crownTextBox3 shows the identity string on the first line and the tag string on
                // the second. This is also the text that consume receives on the next click.
                crownTextBox3.Text = (one + Environment.NewLine + two);
                // A new encoder is created on every click; nothing from an earlier run is carried
                // over in it.
                rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                bitStr = "";
                hex = "";

                // The encoder inputs are copied into locals, so the fallbacks below change only
                // what is encoded, not the boxes or the strings already shown.
                string companyPrefix = this.crownTextBox4.Text;
                string itemReference = this.crownTextBox5.Text;
                string serialNumber = this.crownTextBox7.Text;
                // indicator is the crownComboBox6 index as decimal text. Most encoders take this
                // string, while SGCNPlusToBinary takes the index itself.
                int indicatorIndex = this.crownComboBox6.SelectedIndex;
                string indicator = indicatorIndex.ToString();
                // Empty fields get fixed fallback values. Because of the check at the top,
                // crownTextBox4 can be empty only when crownTextBox5 alone holds the 16 digits,
                // and crownTextBox5 can be empty only when crownTextBox4 does. crownTextBox7 is
                // never checked, so its fallback applies whenever it is blank; a serial of only
                // spaces is passed on as it is.
                if (this.crownTextBox4.Text == "") { companyPrefix = "999999999999"; }
                if (this.crownTextBox5.Text == "") { itemReference = "0"; }
                if (this.crownTextBox7.Text == "") { serialNumber = "12345"; }
                // Each case calls one encoder, turns its BitArray into a bit string and a hex
                // string through RensaRelCommon, and writes hex to crownTextBox9 and bits to
                // crownTextBox10. The filter argument is crownComboBox7.SelectedIndex cast to the
                // scheme's filter enum. Such a cast never throws, so an index outside the enum's
                // named values reaches the encoder unchanged.
                switch (this.crownComboBox1.SelectedIndex)
                {
                    case 1: //GID 
                        // GID96ToBinary receives neither a filter nor an indicator.
                        System.Collections.BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(gid96Bits));
                        RensaRelCommon.BitArray2Bytes(gid96Bits);
                        hex = RensaRelCommon.BitArray2HexString(gid96Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 2: //SGTIN-96
                        // The SGTIN encoder gets the indicator as a separate string argument,
                        // whereas the identity text merged it into the reference field.
                        System.Collections.BitArray sgtin96BitsForSgtin64 = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(sgtin96BitsForSgtin64));
                        RensaRelCommon.BitArray2Bytes(sgtin96BitsForSgtin64);
                        hex = RensaRelCommon.BitArray2HexString(sgtin96BitsForSgtin64);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 3: //SGTIN-198
                        System.Collections.BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(sgtin96Bits));
                        RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                        hex = RensaRelCommon.BitArray2HexString(sgtin96Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 14: //SGTIN-198*
                        // The 198 form uses SGTIN198ToBinary with the same argument order as the
                        // 96 form.
                        System.Collections.BitArray sgtin198Bits = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(sgtin198Bits));
                        RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                        hex = RensaRelCommon.BitArray2HexString(sgtin198Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 4: //SSCC-96
                        // SSCC96ToBinary also receives serialNumber, which the SSCC text strings
                        // leave out; with a blank crownTextBox7 it receives the fallback.
                        System.Collections.BitArray sscc96BitsForSscc64 = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(sscc96BitsForSscc64));
                        RensaRelCommon.BitArray2Bytes(sscc96BitsForSscc64);
                        hex = RensaRelCommon.BitArray2HexString(sscc96BitsForSscc64);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 5: //SSCC-96*
                        System.Collections.BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(sscc96Bits));
                        RensaRelCommon.BitArray2Bytes(sscc96Bits);
                        hex = RensaRelCommon.BitArray2HexString(sscc96Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 6: //SGLN-96
                        // The SGLN encoders take prefix, reference and serial with no indicator,
                        // in the same order as the text layout.
                        System.Collections.BitArray sgln96BitsForSgln64 = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(sgln96BitsForSgln64));
                        RensaRelCommon.BitArray2Bytes(sgln96BitsForSgln64);
                        hex = RensaRelCommon.BitArray2HexString(sgln96BitsForSgln64);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 7: //SGLN-96*                 
                        System.Collections.BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(sgln96Bits));
                        RensaRelCommon.BitArray2Bytes(sgln96Bits);
                        hex = RensaRelCommon.BitArray2HexString(sgln96Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 15: //SGLN-195*  
                        // SGLN195ToBinary shares SGLNFilterValue with the 96 form.
                        System.Collections.BitArray sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(sgln195Bits));
                        RensaRelCommon.BitArray2Bytes(sgln195Bits);
                        hex = RensaRelCommon.BitArray2HexString(sgln195Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 8: // GRAI-96
                        // GRAI uses the same three-value order as SGLN, with its own filter enum.
                        System.Collections.BitArray grai96BitsForGrai64 = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(grai96BitsForGrai64));
                        RensaRelCommon.BitArray2Bytes(grai96BitsForGrai64);
                        hex = RensaRelCommon.BitArray2HexString(grai96BitsForGrai64);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 9: // GRAI-96*
                        System.Collections.BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(grai96Bits));
                        RensaRelCommon.BitArray2Bytes(grai96Bits);
                        hex = RensaRelCommon.BitArray2HexString(grai96Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 16: //GRAI-170
                        // GRAI170ToBinary shares GRAIFilterValue with the 96 form.
                        System.Collections.BitArray grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(grai170Bits));
                        RensaRelCommon.BitArray2Bytes(grai170Bits);
                        hex = RensaRelCommon.BitArray2HexString(grai170Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 10: // GIAI-96
                        // GIAI96ToBinary receives serialNumber as well, although the GIAI text
                        // strings use only two fields.
                        System.Collections.BitArray giai96BitsForGiai64 = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(giai96BitsForGiai64));
                        RensaRelCommon.BitArray2Bytes(giai96BitsForGiai64);
                        hex = RensaRelCommon.BitArray2HexString(giai96BitsForGiai64);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 11: // GIAI-96*
                        System.Collections.BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(giai96Bits));
                        RensaRelCommon.BitArray2Bytes(giai96Bits);
                        hex = RensaRelCommon.BitArray2HexString(giai96Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 17: //GIAI-202
                        // GIAI202ToBinary takes the same arguments as the 96 form.
                        System.Collections.BitArray giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(giai202Bits));
                        RensaRelCommon.BitArray2Bytes(giai202Bits);
                        hex = RensaRelCommon.BitArray2HexString(giai202Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    // Indices 12 and 13 share one body. The USDoD encoder is also given
                    // itemReference, so the fallback 0 is passed when crownTextBox5 is empty, even
                    // though the USDOD text skips that box.
                    case 12: //USDOD
                    case 13: //USDOD
                        System.Collections.BitArray usdod96Bits = rensaRelBinaryEncoding.USDoDTo96Binary(companyPrefix, itemReference, serialNumber, (USDoDFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(usdod96Bits));
                        hex = RensaRelCommon.BitArray2HexString(usdod96Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 18: //GDTI-96
                        // Each of the three GDTI sizes calls its own encoder with the same
                        // arguments and GDTIFilterValue.
                        System.Collections.BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(gdti96Bits));
                        RensaRelCommon.BitArray2Bytes(gdti96Bits);
                        hex = RensaRelCommon.BitArray2HexString(gdti96Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 19: //GDTI-113
                        System.Collections.BitArray gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(gdti113Bits));
                        RensaRelCommon.BitArray2Bytes(gdti113Bits);
                        hex = RensaRelCommon.BitArray2HexString(gdti113Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 20: //GDTI-174
                        System.Collections.BitArray gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(gdti174Bits));
                        RensaRelCommon.BitArray2Bytes(gdti174Bits);
                        hex = RensaRelCommon.BitArray2HexString(gdti174Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 21: //GSRN-96
                        // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                        System.Collections.BitArray gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(gsrn96Bits));
                        RensaRelCommon.BitArray2Bytes(gsrn96Bits);
                        hex = RensaRelCommon.BitArray2HexString(gsrn96Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 22: //GSRNP-96
                        System.Collections.BitArray gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(gsrnpBits));
                        RensaRelCommon.BitArray2Bytes(gsrnpBits);
                        hex = RensaRelCommon.BitArray2HexString(gsrnpBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 23: //CPI-96
                        // Apart from the SGTIN and SSCC encoders, CPI96ToBinary is the only
                        // encoder in cases 1 to 24 that takes the indicator string.
                        System.Collections.BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(cpi96Bits));
                        RensaRelCommon.BitArray2Bytes(cpi96Bits);
                        hex = RensaRelCommon.BitArray2HexString(cpi96Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 24: //SGCN-96                 
                        // SGCN96ToBinary takes prefix, reference and serial with no indicator.
                        System.Collections.BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(sgcn96Bits));
                        RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                        hex = RensaRelCommon.BitArray2HexString(sgcn96Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 25:
                        //GTIN-13
                        string gtinResult = companyPrefix + itemReference;
                        string new_checkCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gtinResult);
                        // Substring(12, 1) keeps only the character at index 12, the thirteenth; a
                        // 13-character return, for example, keeps just its last character.
                        new_checkCode = new_checkCode.Substring(12, 1);
                        // SGTINPlusToBinary gets true first, then prefix, reference, the single
                        // check character and the indicator string, with the serial marked as
                        // VariableLength7bitASCII.
                        System.Collections.BitArray sgtinPlusBits = rensaRelBinaryEncoding.SGTINPlusToBinary(true, companyPrefix, itemReference, new_checkCode, indicator,
                            EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(sgtinPlusBits));
                        RensaRelCommon.BitArray2Bytes(sgtinPlusBits);
                        hex = RensaRelCommon.BitArray2HexString(sgtinPlusBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 26:
                        //GTIN-14
                        string gtinResult14 = companyPrefix + itemReference;
                        // Same check-digit steps as index 25, using the fallback-adjusted prefix
                        // and reference.
                        string new_checkCode14 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gtinResult14);
                        new_checkCode14 = new_checkCode14.Substring(12, 1);
                        // Index 26 differs from 25 by calling DSGTINPlusToBinary with an
                        // expiration-date type and a fixed date literal, so every tag from this
                        // case carries that same date whatever the form holds.
                        System.Collections.BitArray dsgtinPlusBits = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, companyPrefix, itemReference, new_checkCode14, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber
                            , DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(dsgtinPlusBits));
                        RensaRelCommon.BitArray2Bytes(dsgtinPlusBits);
                        hex = RensaRelCommon.BitArray2HexString(dsgtinPlusBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 27:
                        //GS1-128
                        string sscc17 = indicator + companyPrefix + itemReference;
                        // SSCCPlusToBinary receives the completed value as one string, not as
                        // separate prefix and reference arguments.
                        System.Collections.BitArray ssccPlusBits = rensaRelBinaryEncoding.SSCCPlusToBinary(true, sscc17 + ZintNet.CheckSum.Mod10CheckDigit(sscc17.ToCharArray()), (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(ssccPlusBits));
                        RensaRelCommon.BitArray2Bytes(ssccPlusBits);
                        hex = RensaRelCommon.BitArray2HexString(ssccPlusBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 28: // GLN
                        // Here the whole helper return, not its thirteenth character, is passed as
                        // the check-code argument to SGLNPlusToBinary.
                        string glnResult = companyPrefix + itemReference;
                        string new_checkCode_glct = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(glnResult);
                        System.Collections.BitArray sglnPlusBits = rensaRelBinaryEncoding.SGLNPlusToBinary(true, companyPrefix, itemReference, new_checkCode_glct, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(sglnPlusBits));
                        RensaRelCommon.BitArray2Bytes(sglnPlusBits);
                        hex = RensaRelCommon.BitArray2HexString(sglnPlusBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 29: //GCN
                        // Index 29 encodes through GRAIPlusToBinary with a check code fixed at
                        // "0", while its link carries the helper's result.
                        string new_checkCode_gcn = "0";
                        System.Collections.BitArray graiPlusBits = rensaRelBinaryEncoding.GRAIPlusToBinary(true, companyPrefix, itemReference, new_checkCode_gcn, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(graiPlusBits));
                        RensaRelCommon.BitArray2Bytes(graiPlusBits);
                        hex = RensaRelCommon.BitArray2HexString(graiPlusBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 30: // GSIN
                        // Index 30 calls GIAIPlusToBinary, whose argument order puts the encoding
                        // indicator between the prefix and the reference.
                        System.Collections.BitArray giaiPlusBits = rensaRelBinaryEncoding.GIAIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(giaiPlusBits));
                        RensaRelCommon.BitArray2Bytes(giaiPlusBits);
                        hex = RensaRelCommon.BitArray2HexString(giaiPlusBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 31: //SSCC
                        // Index 31 calls GSRNPlusToBinary with a fixed "0" check code and no
                        // encoding-indicator argument.
                        string new_checkCode_sscc = "0";
                        System.Collections.BitArray gsrnPlusBits = rensaRelBinaryEncoding.GSRNPlusToBinary(true, companyPrefix, itemReference, new_checkCode_sscc, serialNumber, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(gsrnPlusBits));
                        RensaRelCommon.BitArray2Bytes(gsrnPlusBits);
                        hex = RensaRelCommon.BitArray2HexString(gsrnPlusBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 32: //GIAI
                        // Index 32 calls GSRNPPlusToBinary with the same argument shape as index
                        // 31.
                        string new_checkCode_giai = "0";
                        System.Collections.BitArray gsrnpPlusBits = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, companyPrefix, itemReference, new_checkCode_giai, serialNumber, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(gsrnpPlusBits));
                        RensaRelCommon.BitArray2Bytes(gsrnpPlusBits);
                        hex = RensaRelCommon.BitArray2HexString(gsrnpPlusBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 33:
                        // Index 33 calls GDTIPlusToBinary with a fixed "0" check code, while its
                        // link carries the helper's result.
                        string new_checkCode_gdti = "0";
                        System.Collections.BitArray gdtiPlusBits = rensaRelBinaryEncoding.GDTIPlusToBinary(true, companyPrefix, itemReference, new_checkCode_gdti, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(gdtiPlusBits));
                        RensaRelCommon.BitArray2Bytes(gdtiPlusBits);
                        hex = RensaRelCommon.BitArray2HexString(gdtiPlusBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 34:
                        //CPI-VAR
                        System.Collections.BitArray cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(cpiVarBits));
                        RensaRelCommon.BitArray2Bytes(cpiVarBits);
                        hex = RensaRelCommon.BitArray2HexString(cpiVarBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 35: //SGTIN+
                        // Index 35 calls CPIPlusToBinary with the same argument order as
                        // GIAIPlusToBinary at index 30.
                        System.Collections.BitArray cpiPlusBits = rensaRelBinaryEncoding.CPIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(cpiPlusBits));
                        RensaRelCommon.BitArray2Bytes(cpiPlusBits);
                        hex = RensaRelCommon.BitArray2HexString(cpiPlusBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 36: //SGTIN+*
                        // The check code is fixed at "0" here as well.
                        string new_checkCode_sgtinp = "0";
                        // SGCNPlusToBinary receives the crownComboBox6 index as an int, where the
                        // other encoders get the string indicator.
                        System.Collections.BitArray sgcnPlusBits = rensaRelBinaryEncoding.SGCNPlusToBinary(true, this.crownComboBox6.SelectedIndex, companyPrefix, itemReference, new_checkCode_sgtinp, serialNumber, (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(sgcnPlusBits));
                        RensaRelCommon.BitArray2Bytes(sgcnPlusBits);
                        hex = RensaRelCommon.BitArray2HexString(sgcnPlusBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 37: // ITIP-110
                        // ITIP110ToBinary gets fixed literal strings after the reference in place
                        // of form inputs; the 1025 text shown in the ITIP strings is not passed to
                        // it.
                        System.Collections.BitArray itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "15", "26", serialNumber
                            , (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(itip110Bits));
                        RensaRelCommon.BitArray2Bytes(itip110Bits);
                        hex = RensaRelCommon.BitArray2HexString(itip110Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 38: //ITIP-212
                        // ITIP212ToBinary takes the same arguments as the 110 form.
                        System.Collections.BitArray itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "15", "26", serialNumber
                         , (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(itip212Bits));
                        RensaRelCommon.BitArray2Bytes(itip212Bits);
                        hex = RensaRelCommon.BitArray2HexString(itip212Bits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 39: //ITIP
                        string new_checkCode_itip = "0";
                        // ITIPPlusToBinary adds a leading true and a fixed "0" check code, and
                        // takes the VariableLength7bitASCII indicator after the serial rather than
                        // before it.
                        System.Collections.BitArray itipPlusBits = rensaRelBinaryEncoding.ITIPPlusToBinary(true, companyPrefix, itemReference, new_checkCode_itip, "0", "15", "26", serialNumber
                            , EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(itipPlusBits));
                        RensaRelCommon.BitArray2Bytes(itipPlusBits);
                        hex = RensaRelCommon.BitArray2HexString(itipPlusBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;
                    case 40: //ADI-VAR
                        // ADI_varToBinary takes prefix, reference and serial like CPI_varToBinary,
                        // with ADIFilterValue for the filter.
                        System.Collections.BitArray adiVarBits = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)this.crownComboBox7.SelectedIndex);
                        bitStr = (RensaRelCommon.BitArray2BinaryString(adiVarBits));
                        RensaRelCommon.BitArray2Bytes(adiVarBits);
                        hex = RensaRelCommon.BitArray2HexString(adiVarBits);
                        crownTextBox9.Text = hex;
                        crownTextBox10.Text = bitStr;
                        break;

                }
            }
            catch { MessageBox.Show("请检查输入参数是否正确"); }
        }
    }
}
