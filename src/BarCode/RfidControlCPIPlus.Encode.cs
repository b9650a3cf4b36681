/*
 * Turns the values typed into the form into an RFID tag identifier, shown three ways: an EPC
 * pure-identity URN or GS1 Digital Link address, a tag URN, and the encoded bits as hexadecimal
 * and as a binary string. The button handler first checks the input fields, then calls
 * BraraTra.melteRia.Account.consume and stops if that returns false or throws. It then runs three
 * switches on the same crownComboBox1 index. The first two build the two text forms from the raw
 * field values. The third hands field values, with fallbacks for empty boxes, to a
 * RensaRelBinaryEncoding method and converts the returned BitArray with RensaRelCommon helpers.
 * Gs1CheckDigit supplies the mod-10 check digit that several cases append to the key.
 */
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlCPIPlus : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Runs in three stages that must stay in this order: input checks, the consume call, then
        /// encoding. Each earlier stage returns on failure, so no output box is written when the
        /// checks fail or consume refuses. crownTextBox3 is read as the first argument to consume
        /// before the second try block overwrites it with the generated URNs. Moving that output
        /// assignment above the consume call would change what consume receives.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Rejects input in three cases: crownTextBox4 and crownTextBox7 joined together fail
            // IsAllDigits, crownTextBox4 plus crownTextBox5 runs past 30 characters, or
            // crownTextBox7 runs past 12. crownTextBox5 takes part only in the length test. For
            // example, prefix "0614141" with reference "12345" is 12 characters and passes, while
            // a 13-character serial fails.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text+crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length>30 || crownTextBox7.Text.Length>12)
            {
                // The message asks the user to check the company code, the component/part
                // reference and the serial against GS1 rules. Returning here skips consume, so
                // rejected input never reaches the account call.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Component/Part Reference、Serial是否符合GS1规范");
                return;
            }
            // The consume call has its own try block. A failure in consume or in cumsumequeue is
            // reported as a connection problem and ends the handler before any encoding runs.
            try
            {
                // consume receives the current text of crownTextBox3 and the value 1. A true
                // result runs cumsumequeue and lets encoding go on; false takes the branch below.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                    cumsumequeue();

                else
                {
                    // When consume returns false, the handler shows the trial-ended notice, opens
                    // the WX dialog and returns, so no output box changes.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX uu = new WX();
                    // ShowDialog is modal, so the return below runs only after the WX form closes.
                    uu.ShowDialog();
                    return;
                }
            }
            catch
            {
                // Any exception from the consume step lands here, whatever its cause, and the
                // handler returns without encoding.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            // Everything after the consume step shares one catch, so an exception from a text
            // case, a check-digit call or an encoder shows the same parameter message. Outputs
            // written before the throw stay in place: if an encoder fails, crownTextBox3 already
            // holds the new text while crownTextBox9 and crownTextBox10 keep their earlier
            // contents.
            try
            {
                // con receives the identity form and tag receives the tag form. Both start empty,
                // so an index with no case, such as 0, yields an empty string for that side.
                string con = "";
                string tag = "";

                //左侧内容
                switch (crownComboBox1.SelectedIndex)
                {
                    // Each case joins the raw text of the boxes, without the fallbacks applied
                    // later. Empty fields therefore give empty segments: with all three boxes
                    // blank this case produces "urn:epc:id:gid:..".
                    case 1:con = "urn:epc:id:gid:"+crownTextBox4.Text + "." + crownTextBox5.Text+ "." + crownTextBox7.Text;
                            break;
                    case 2:
                        // The crownComboBox6 index is written directly in front of the reference,
                        // with no dot between them. With prefix "0614141", index 1, reference
                        // "12345" and serial "6789" the result is
                        // "urn:epc:id:sgtin-96:0614141.112345.6789". Cases 2 and 3 produce
                        // identical text.
                        con = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex+ crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        con = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        // Only the scheme name differs from cases 2 and 3. The serial box is still
                        // bounded by the 12-character check at the top of the handler.
                        con = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." +crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 4:
                        // The SSCC text has two dotted fields: the prefix, then the crownComboBox6
                        // index run together with crownTextBox5. crownTextBox7 is not used. Cases
                        // 4 and 5 give the same string.
                        con= "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        con= "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;

                    case 6:
                        // Location, asset and document cases use prefix.reference.serial with the
                        // three boxes as typed. Indices 6 and 7 give the same string, and 15
                        // changes only the scheme name to sgln-195.
                        con = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        con = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        con = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 8:
                        // GRAI cases 8 and 9 are identical; 16 differs only in the scheme name.
                        con = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        con = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        con = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 10:
                        // The GIAI text has only the prefix and crownTextBox5, here and in cases
                        // 11 and 17. crownTextBox7 is left out of the identity form, though the
                        // binary step still passes it to the encoder.
                        con = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        con ="urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        con = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 12:
                        // The usdod form joins crownTextBox4 and crownTextBox7 and skips
                        // crownTextBox5 entirely.
                        con = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        con = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;

                    case 18:
                        // The three GDTI sizes share one three-field layout and differ only in the
                        // scheme name.
                        con = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        con = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        con = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 21:
                        // The GSRN and GSRN-P forms carry two fields, the prefix and
                        // crownTextBox5, with no serial.
                        con = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        con = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 23:
                        con = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 24:
                        con = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;


                    case 25:

                        string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);

                        // The indicator digit from crownComboBox6 leads the key, and the check
                        // digit is computed over the indicator, prefix and reference, so the
                        // key has 14 digits.
                        con = "https://id.gs1.org/01/" + crownComboBox6.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + Gs1CheckDigit(crownComboBox6.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text) + "/21/"+crownTextBox7.Text;
                        break;
                    

                    case 26:

                        // Case 26 builds exactly the same Digital Link as case 25. The two differ
                        // only in the binary step, where case 26 uses the date-carrying encoder.
                        crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);

                        con = "https://id.gs1.org/01/" + crownComboBox6.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + Gs1CheckDigit(crownComboBox6.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text) + "/21/" + crownTextBox7.Text;
                        break;
                    

                    // Under application identifier 00 the check digit is computed over the same
                    // characters that precede it in the key. crownTextBox7 is not used for this
                    // index.
                    case 27:

                        // The extension digit from crownComboBox6 comes first, then the text
                        // fields as typed, followed by the check digit.
                        con = "https://id.gs1.org/00/" + crownComboBox6.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + Gs1CheckDigit(crownComboBox6.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text);
                        break;
                    

                    case 28:

                        // Here crc is the whole string returned by EAN13_CRC_TEST for prefix plus
                        // reference and goes after AI 414, with crownTextBox7 after AI 254. The
                        // binary step for this index uses only the character at index 12 of that
                        // same helper result.
                        crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        con = "https://id.gs1.org/414/"+crc+"/254/"+ crownTextBox7.Text;
                        break;
                    

                    case 29:

                        // A literal "0" is written ahead of the EAN13_CRC_TEST result, and
                        // crownTextBox7 follows with no separator, all under AI 8003.
                        crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        con = "https://id.gs1.org/8003/0"+crc+ crownTextBox7.Text;
                        break;
                    

                    case 30:

                        // Cases 30 to 32 join prefix and reference directly under their AI, with
                        // no check digit and no serial segment.
                        con = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text ;
                        break;
                    

                    case 31:
                        con = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text ;
                        break;
                    

                    case 32:
                        con = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text ;
                        break;
                    

                    case 33:

                        // Like case 29 but without the leading "0": the helper result and
                        // crownTextBox7 run together under AI 253.
                        crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        con = "https://id.gs1.org/253/" + crc + crownTextBox7.Text;
                        break;
                    

                    case 34:
                        // cpi-var uses the same dotted three-field layout as the fixed-length CPI
                        // case 23.
                        con = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                   

                    case 35:

                        // Two identifiers appear in one link: prefix plus reference under 8010,
                        // and crownTextBox7 under 8011.
                        con = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text+"/8011/"+ crownTextBox7.Text;
                        break;
                    

                    case 36:

                        // Same shape as case 33, under AI 255: the EAN13_CRC_TEST result followed
                        // by crownTextBox7.
                        crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        con = "https://id.gs1.org/255/" + crc + crownTextBox7.Text;
                        break;

                    case 37:
                        // The identity form puts the crownComboBox7 index first, then the prefix.
                        // The reference follows with the literal "1025" and crownTextBox7
                        // appended, with no dots between them. Case 38 differs only in the scheme
                        // name.
                        con = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text+"1025"+ crownTextBox7.Text;
                        break;
                    case 38:
                        con = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:

                        // Here crc is the indicator "0", prefix, reference, check digit and
                        // "1025" joined together.
                        crc = "0" + crownTextBox4.Text + crownTextBox5.Text + Gs1CheckDigit("0" + crownTextBox4.Text + crownTextBox5.Text) + "1025";

                        // AI 8006 takes the joined string and crownTextBox7 goes under AI 21. The
                        // check digit uses a fixed leading "0" rather than the crownComboBox6
                        // index used in cases 25 to 27.
                        con = "https://id.gs1.org/8006/" + crc + "/21/" + crownTextBox7.Text;
                        break;
                    
                    case 40:
                        // adi-var puts the crownComboBox7 index as its first dotted field, ahead
                        // of the three boxes.
                        con = "urn:epc:id:adi-var:" +  crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                }


                //右侧内容
                switch (crownComboBox1.SelectedIndex)
                {
                    // The tag forms mirror the identity cases with two changes: urn:epc:tag:
                    // replaces urn:epc:id:, and most schemes insert the crownComboBox7 index as a
                    // first dotted field. gid-96 here does not, and neither do the usdod cases 12
                    // and 13.
                    case 1:
                        tag = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // With crownComboBox7 index 3 and the sample values used for the identity
                        // form, this yields "urn:epc:tag:sgtin-96:3.0614141.112345.6789".
                        tag = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        tag = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        tag = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 4:
                        tag = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        tag = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;

                    case 6:
                        tag = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        tag = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        tag = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 8:
                        tag = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        tag = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        tag = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 10:
                        tag= "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        tag = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        tag = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 12:
                        // The usdod tag text matches its identity text except for the tag: prefix;
                        // no crownComboBox7 field is added.
                        tag = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        tag = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;

                    case 18:
                        tag = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        tag = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        tag = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 21:
                        tag= "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        tag = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 23:
                        tag="urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 24:
                        tag="urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;


                    case 25:

                        // As in the first switch, crc is declared once here and reused by later
                        // cases of this switch. Cases 25 to 33, 35, 36 and 39 emit the same
                        // Digital Link strings as the identity side.
                        string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);

                        tag = "https://id.gs1.org/01/" + crownComboBox6.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + Gs1CheckDigit(crownComboBox6.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text) + "/21/" + crownTextBox7.Text;
                        break;


                    case 26:

                        crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);

                        tag = "https://id.gs1.org/01/" + crownComboBox6.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + Gs1CheckDigit(crownComboBox6.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text) + "/21/" + crownTextBox7.Text;
                        break;


                    case 27:

                        tag = "https://id.gs1.org/00/" + crownComboBox6.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + Gs1CheckDigit(crownComboBox6.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text);
                        break;


                    case 28:

                        crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);

                        tag = "https://id.gs1.org/414/" + crc + "/254/" + crownTextBox7.Text;
                        break;


                    case 29:

                        crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        tag = "https://id.gs1.org/8003/0" + crc + crownTextBox7.Text;
                        break;


                    case 30:
                        tag =    "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;


                    case 31:
                        tag = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;


                    case 32:
                        tag = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;


                    case 33:

                        crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        tag =   "https://id.gs1.org/253/" + crc + crownTextBox7.Text;
                        break;


                    case 34:
                        tag =  "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;


                    case 35:

                        tag =   "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;


                    case 36:
                        crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        tag =   "https://id.gs1.org/255/" + crc + crownTextBox7.Text;
                        break;

                    case 37:
                        // The crownComboBox7 index appears once, as the first dotted field.
                        tag =  "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        tag =  "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:

                        crc = "0" + crownTextBox4.Text + crownTextBox5.Text + Gs1CheckDigit("0" + crownTextBox4.Text + crownTextBox5.Text) + "1025";

                        tag =  "https://id.gs1.org/8006/" + crc + "/21/" + crownTextBox7.Text;
                        break;

                    case 40:
                        tag =  "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                }

                // Both forms go into one box, the identity form on the first line and the tag form
                // on the second. An index with no text case leaves just the line break.
                crownTextBox3.Text = con+Environment.NewLine+ tag;

                // A single encoder instance serves whichever case runs below.
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

                string binResult = "";
                string hexResult = "";
                // These copies feed the binary encoders. Unlike the text forms above, they get
                // fallback values when a box is empty, so the encoders receive non-empty strings
                // for these three values.
                string tagtext = crownTextBox4.Text;
                string tagtext1 = crownTextBox5.Text;
                string tagtxt = crownTextBox7.Text;
                // serial holds the crownComboBox6 index as text, for example "1" for the second
                // item. The fixed-length SGTIN, SSCC and CPI cases pass it as the indicator or
                // extension digit. Several later cases overwrite it with a check digit or "0"
                // before use; only one case runs per click, so an overwrite never affects another
                // case.
                string serial = crownComboBox6.SelectedIndex.ToString();
                if(crownTextBox4.Text == "")
                    {
                    // The twelve-nines fallback reaches only the binary encoders; crownTextBox3
                    // has already shown the empty segment.
                    tagtext = "999999999999";
                }
                if (crownTextBox5.Text== "")
                {
                    // An empty reference becomes "0" for the encoders, and that "0" also enters
                    // every check digit computed from tagtext1 below.
                    tagtext1 = "0";
                }
                if (crownTextBox7.Text == "")
                {
                    tagtxt = "12345";
                }
                // Each case calls one encoder, then turns the returned BitArray into a hex string
                // for crownTextBox9 and a string of binary digits for crownTextBox10. An index
                // with no case, including 0, leaves both boxes untouched. Every filter argument is
                // crownComboBox7.SelectedIndex cast to the scheme's filter enum, so item k of that
                // combo maps to enum value k.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // GID-96 takes no filter or indicator, only the three field values.
                        BitArray GID96Bin = rensaRelBinaryEncoding.GID96ToBinary(tagtext, tagtext1, tagtxt);
                        binResult = RensaRelCommon.BitArray2BinaryString(GID96Bin);
                        byte[] GID96BytesBin = RensaRelCommon.BitArray2Bytes(GID96Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(GID96Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;
                    case 2:
                    case 3:
                    
                        // Cases 2 and 3 share one call. serial supplies the crownComboBox6 digit
                        // as the third argument, between the reference and tagtxt.
                        BitArray SGTIN96Bin = rensaRelBinaryEncoding.SGTIN96ToBinary(tagtext, tagtext1, serial, tagtxt, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(SGTIN96Bin);
                        byte[] SGTIN96BytesBin = RensaRelCommon.BitArray2Bytes(SGTIN96Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(SGTIN96Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;
                    case 14:

                        BitArray SGTIN198Bin = rensaRelBinaryEncoding.SGTIN198ToBinary(tagtext, tagtext1, serial, tagtxt, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(SGTIN198Bin);
                        byte[] SGTIN198BytesBin = RensaRelCommon.BitArray2Bytes(SGTIN198Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(SGTIN198Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 4:

                        // SSCC-96 receives tagtxt as well, although the text forms for this scheme
                        // leave crownTextBox7 out. Case 5 below makes the identical call.
                        BitArray SSCC96Bin = rensaRelBinaryEncoding.SSCC96ToBinary(tagtext, tagtext1, serial,tagtxt, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(SSCC96Bin);
                        byte[] SSCC96BytesBin = RensaRelCommon.BitArray2Bytes(SSCC96Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(SSCC96Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 5:
                        BitArray SSCC96BinPlus = rensaRelBinaryEncoding.SSCC96ToBinary(tagtext, tagtext1, serial, tagtxt, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(SSCC96BinPlus);
                        byte[] SSCC96BytesBinPlus = RensaRelCommon.BitArray2Bytes(SSCC96BinPlus);
                        hexResult = RensaRelCommon.BitArray2HexString(SSCC96BinPlus);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;


                    case 6:
                    case 7:
                        // SGLN-96 and the 195-bit form below take prefix, reference and extension
                        // text, with no indicator digit.
                        BitArray SGLN96Bin = rensaRelBinaryEncoding.SGLN96ToBinary(tagtext, tagtext1, tagtxt, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(SGLN96Bin);
                        byte[] SGLN96BytesBin = RensaRelCommon.BitArray2Bytes(SGLN96Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(SGLN96Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 15:
                        BitArray SGLN195Bin = rensaRelBinaryEncoding.SGLN195ToBinary(tagtext, tagtext1, tagtxt, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(SGLN195Bin);
                        byte[] SGLN195BytesBin = RensaRelCommon.BitArray2Bytes(SGLN195Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(SGLN195Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 8:
                    case 9:

                        // Cases 8 and 9 share the GRAI-96 call; case 16 uses the 170-bit encoder
                        // with the same arguments.
                        BitArray GRAI96Bin = rensaRelBinaryEncoding.GRAI96ToBinary(tagtext, tagtext1, tagtxt, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(GRAI96Bin);
                        byte[] GRAI96BytesBin = RensaRelCommon.BitArray2Bytes(GRAI96Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(GRAI96Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 16:
                        BitArray GRAI170Bin = rensaRelBinaryEncoding.GRAI170ToBinary(tagtext, tagtext1, tagtxt, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(GRAI170Bin);
                        byte[] GRAI170BytesBin = RensaRelCommon.BitArray2Bytes(GRAI170Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(GRAI170Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 10:
                    case 11:
                        BitArray GIAI96Bin = rensaRelBinaryEncoding.GIAI96ToBinary(tagtext, tagtext1, tagtxt, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(GIAI96Bin);
                        byte[] GIAI96BytesBin = RensaRelCommon.BitArray2Bytes(GIAI96Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(GIAI96Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 12:
                    case 13:
                        // USDoD passes the same three values and a filter from crownComboBox7,
                        // like the other fixed-length cases.
                        BitArray USDoD96Bin = rensaRelBinaryEncoding.USDoDTo96Binary(tagtext, tagtext1, tagtxt, (USDoDFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(USDoD96Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(USDoD96Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 17:
                        BitArray GIAI202Bin = rensaRelBinaryEncoding.GIAI202ToBinary(tagtext, tagtext1, tagtxt, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(GIAI202Bin);
                        byte[] GIAI202BytesBin = RensaRelCommon.BitArray2Bytes(GIAI202Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(GIAI202Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 18:
                        // The three GDTI sizes pass identical arguments and differ only in the
                        // encoder called.
                        BitArray GDTI96Bin = rensaRelBinaryEncoding.GDTI96ToBinary(tagtext, tagtext1, tagtxt, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(GDTI96Bin);
                        byte[] GDTI96BytesBin = RensaRelCommon.BitArray2Bytes(GDTI96Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(GDTI96Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 19:
                        BitArray GDTI113Bin = rensaRelBinaryEncoding.GDTI113ToBinary(tagtext, tagtext1, tagtxt, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(GDTI113Bin);
                        byte[] GDTI113BytesBin = RensaRelCommon.BitArray2Bytes(GDTI113Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(GDTI113Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 20:
                        BitArray GDTI174Bin = rensaRelBinaryEncoding.GDTI174ToBinary(tagtext, tagtext1, tagtxt, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(GDTI174Bin);
                        byte[] GDTI174BytesBin = RensaRelCommon.BitArray2Bytes(GDTI174Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(GDTI174Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 21:
                        BitArray GSRNBin = rensaRelBinaryEncoding.GSRN96ToBinary(tagtext, tagtext1, tagtxt, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(GSRNBin);
                        byte[] GSRNBytesBin = RensaRelCommon.BitArray2Bytes(GSRNBin);
                        hexResult = RensaRelCommon.BitArray2HexString(GSRNBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;
                    case 22:
                        BitArray GSRNPBin = rensaRelBinaryEncoding.GSRNPToBinary(tagtext, tagtext1, tagtxt, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(GSRNPBin);
                        byte[] GSRNPBytesBin = RensaRelCommon.BitArray2Bytes(GSRNPBin);
                        hexResult = RensaRelCommon.BitArray2HexString(GSRNPBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 23:
                        // CPI-96 is the only fixed-length case outside SGTIN and SSCC that also
                        // passes the crownComboBox6 digit.
                        BitArray CPI96Bin = rensaRelBinaryEncoding.CPI96ToBinary(tagtext, tagtext1,serial, tagtxt, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(CPI96Bin);
                        byte[] CPI96BytesBin = RensaRelCommon.BitArray2Bytes(CPI96Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(CPI96Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 24:
                        BitArray SGCN96Bin = rensaRelBinaryEncoding.SGCN96ToBinary(tagtext, tagtext1, tagtxt, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(SGCN96Bin);
                        byte[] SGCN96BytesBin = RensaRelCommon.BitArray2Bytes(SGCN96Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(SGCN96Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;


                    case 25:
                        // s is declared in this section and reused by case 26 through the shared
                        // switch scope. With serial "0", tagtext "400638" and tagtext1 "133393",
                        // Gs1CheckDigit on the next line gives "1", and that is the value the
                        // encoder receives.
                        string s = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tagtext + tagtext1);
                        // The check digit is computed over the indicator digit, the prefix and
                        // the reference.
                        s = Gs1CheckDigit(serial + tagtext + tagtext1);
                        // The first argument is true when any item but the first is selected in
                        // crownComboBox11, since Convert.ToBoolean maps a nonzero int to true. The
                        // encoding indicator is crownComboBox9's index cast to EncodingIndicator,
                        // so that combo's item order must follow the enum.
                        BitArray SGTINPlusBin = rensaRelBinaryEncoding.SGTINPlusToBinary(

                           Convert.ToBoolean(crownComboBox11.SelectedIndex),
                           tagtext,
                           tagtext1,
                           s,
                           serial,
                           (EncodingIndicator)crownComboBox9.SelectedIndex,
                           tagtxt,
                           (SGTINFilterValue)crownComboBox7.SelectedIndex);

                        binResult = RensaRelCommon.BitArray2BinaryString(SGTINPlusBin);
                        byte[] SGTINPlusBinBytesBin = RensaRelCommon.BitArray2Bytes(SGTINPlusBin);
                        hexResult = RensaRelCommon.BitArray2HexString(SGTINPlusBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 26:
                         s = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tagtext + tagtext1);
                        s = Gs1CheckDigit(serial + tagtext + tagtext1);
                        // The date-carrying variant ignores crownComboBox11 and crownComboBox9.
                        // The flag, the encoding indicator, the date type and the date value are
                        // all literals here, while the check digit comes from the same
                        // Gs1CheckDigit call as case 25.
                        BitArray DSGTINPlusBin = rensaRelBinaryEncoding.DSGTINPlusToBinary(

                              true,
                              tagtext,
                              tagtext1,
                              s,
                              serial,
                              EncodingIndicator.VariableLength7bitASCII,
                              tagtxt,
                              DateTypeIndicator.ExpirationDate,
                              "230115" ,
                              (SGTINFilterValue)crownComboBox7.SelectedIndex);

                        binResult = RensaRelCommon.BitArray2BinaryString(DSGTINPlusBin);
                        byte[] DSGTINPlusBinBytesBin = RensaRelCommon.BitArray2Bytes(DSGTINPlusBin);
                        hexResult = RensaRelCommon.BitArray2HexString(DSGTINPlusBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    // The fallbacks apply to the key, so an empty crownTextBox5 contributes "0"
                    // both to the key and to its check digit.
                    case 27:
                        // The combo digit comes first, then the prefix, the reference and the
                        // check digit, joined into one string.
                        BitArray SSCCPlusBin = rensaRelBinaryEncoding.SSCCPlusToBinary(true, serial + tagtext + tagtext1 + Gs1CheckDigit(serial + tagtext + tagtext1), (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(SSCCPlusBin);
                        byte[] SSCCPlusBytesBin = RensaRelCommon.BitArray2Bytes(SSCCPlusBin);
                        hexResult = RensaRelCommon.BitArray2HexString(SSCCPlusBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 28:
                        // Only the character at index 12 of the EAN13_CRC_TEST result is used as
                        // the check digit. That result must be at least 13 characters long, or
                        // Substring throws and the catch shows the parameter message.
                        string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tagtext+tagtext1).Substring(12, 1);

                        BitArray SGLNPlusBin = rensaRelBinaryEncoding.SGLNPlusToBinary(
                          
                            true,
                             tagtext,
                             tagtext1,
                            crc,
                            EncodingIndicator.VariableLength7bitASCII,
                            tagtxt,
                            (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(SGLNPlusBin);
                        byte[] SGLNPlusBytesBin = RensaRelCommon.BitArray2Bytes(SGLNPlusBin);
                        hexResult = RensaRelCommon.BitArray2HexString(SGLNPlusBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 29:
                        // serial is reused to carry the check digit of prefix plus reference, with
                        // no indicator in front; "400638" and "133393" give "1".
                        serial = Gs1CheckDigit(tagtext + tagtext1);
                        BitArray GRAIPlusBin = rensaRelBinaryEncoding.GRAIPlusToBinary(
                            
                            true,
                            tagtext,
                            tagtext1,
                            serial,
                            EncodingIndicator.VariableLength7bitASCII,
                            tagtxt,
                            (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(GRAIPlusBin);
                        byte[] GRAIPlusBytesBin = RensaRelCommon.BitArray2Bytes(GRAIPlusBin);
                        hexResult = RensaRelCommon.BitArray2HexString(GRAIPlusBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 30:
                        // GIAI+ takes the encoding indicator between the prefix and the asset
                        // reference. In GRAI+ and GDTI+ it comes after the check digit instead.
                        BitArray GIAIPlusBin = rensaRelBinaryEncoding.GIAIPlusToBinary(           
                            true,
                            tagtext,
                            EncodingIndicator.VariableLength7bitASCII,
                            tagtext1,
                            tagtxt,
                            (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(GIAIPlusBin);
                        byte[] GIAIPlusBytesBin = RensaRelCommon.BitArray2Bytes(GIAIPlusBin);
                        hexResult = RensaRelCommon.BitArray2HexString(GIAIPlusBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 31:
                        // For GSRN+ and, in case 32, GSRN-P+, serial is set to the string "0" and
                        // passed in the slot after the reference.
                        serial = "0";
                        BitArray GSRNPlusBin = rensaRelBinaryEncoding.GSRNPlusToBinary(
                            
                            true,
                            tagtext,
                            tagtext1,
                            serial,
                            tagtxt,
                            (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(GSRNPlusBin);
                        byte[] GSRNPlusBytesBin = RensaRelCommon.BitArray2Bytes(GSRNPlusBin);
                        hexResult = RensaRelCommon.BitArray2HexString(GSRNPlusBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 32:
                        serial = "0";
                        BitArray GSRNPPlusBin = rensaRelBinaryEncoding.GSRNPPlusToBinary(
                          
                            true,
                            tagtext,
                            tagtext1,
                            serial,
                            tagtxt,
                            (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(GSRNPPlusBin);
                        byte[] GSRNPPlusBytesBin = RensaRelCommon.BitArray2Bytes(GSRNPPlusBin);
                        hexResult = RensaRelCommon.BitArray2HexString(GSRNPPlusBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 33:
                        // Same check-digit step as case 29, over prefix plus reference only.
                        serial = Gs1CheckDigit(tagtext + tagtext1);
                        BitArray GDTIPlusBin = rensaRelBinaryEncoding.GDTIPlusToBinary(
                            true,
                            tagtext,
                            tagtext1,
                            serial,
                            EncodingIndicator.VariableLength7bitASCII,
                            tagtxt,
                            (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(GDTIPlusBin);
                        byte[] GDTIPlusBytesBin = RensaRelCommon.BitArray2Bytes(GDTIPlusBin);
                        hexResult = RensaRelCommon.BitArray2HexString(GDTIPlusBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 34:
                        // CPI-var passes the three values and a filter, without crownComboBox6 or
                        // crownComboBox11.
                        BitArray CPIVarBin = rensaRelBinaryEncoding.CPI_varToBinary(tagtext, tagtext1,  tagtxt, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(CPIVarBin);
                        byte[] CPIVarBytesBin = RensaRelCommon.BitArray2Bytes(CPIVarBin);
                        hexResult = RensaRelCommon.BitArray2HexString(CPIVarBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 35:
                    // Index 50 shares this section with 35, and the two inner tests choose which
                    // encoder runs.
                    case 50:
                        if (crownComboBox1.SelectedIndex == 35)
                        {
                            BitArray CPIPlusBin = rensaRelBinaryEncoding.CPIPlusToBinary(
                            Convert.ToBoolean(crownComboBox11.SelectedIndex),
                            tagtext,
                            (EncodingIndicator)crownComboBox9.SelectedIndex,
                            tagtext1,
                            tagtxt,
                            (CPIFilterValue)crownComboBox7.SelectedIndex);
                            binResult = RensaRelCommon.BitArray2BinaryString(CPIPlusBin);
                            byte[] CPIPlusBytesBin = RensaRelCommon.BitArray2Bytes(CPIPlusBin);
                            hexResult = RensaRelCommon.BitArray2HexString(CPIPlusBin);
                            crownTextBox9.Text = hexResult;
                            crownTextBox10.Text = binResult;
                        }
                        if (crownComboBox1.SelectedIndex == 50)
                        {
                            // The extended call adds crownTextBox12's raw text and
                            // crownComboBox10's index cast to HostNameEncodingIndicator.
                            // crownTextBox12 gets no fallback for an empty value.
                            BitArray CPIPlusPlusBin = rensaRelBinaryEncoding.CPIPlusPlusToBinary(
                                Convert.ToBoolean(crownComboBox11.SelectedIndex),
                                tagtext,
                                (EncodingIndicator)crownComboBox9.SelectedIndex,
                                tagtext1,
                                tagtxt,
                                (CPIFilterValue)crownComboBox7.SelectedIndex,
                                crownTextBox12.Text,
                                (HostNameEncodingIndicator)crownComboBox10.SelectedIndex);
                            binResult = RensaRelCommon.BitArray2BinaryString(CPIPlusPlusBin);
                            byte[] CPIPlusPlusBytesBin = RensaRelCommon.BitArray2Bytes(CPIPlusPlusBin);
                            hexResult = RensaRelCommon.BitArray2HexString(CPIPlusPlusBin);
                            crownTextBox9.Text = hexResult;
                            crownTextBox10.Text = binResult;
                        }

                        break;

                    case 36:
                        // SGCN+ takes the crownComboBox6 index as an int rather than as the serial
                        // string, and uses serial for the prefix-plus-reference check digit.
                        serial = Gs1CheckDigit(tagtext + tagtext1);
                        BitArray SGRNPlusBin = rensaRelBinaryEncoding.SGCNPlusToBinary(
                            true,
                            crownComboBox6.SelectedIndex,
                            tagtext,
                            tagtext1,
                            serial,
                            tagtxt,
                            (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(SGRNPlusBin);
                        byte[] SGRNPlusBytesBin = RensaRelCommon.BitArray2Bytes(SGRNPlusBin);
                        hexResult = RensaRelCommon.BitArray2HexString(SGRNPlusBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 37:
                        // ITIP-110 and ITIP-212 pass the same three fixed strings after the
                        // reference instead of form values.
                        BitArray ITIP110Bin = rensaRelBinaryEncoding.ITIP110ToBinary(
                            tagtext,
                            tagtext1,
                            "0",
                            "15",
                            "26",
                            tagtxt,
                            (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(ITIP110Bin);
                        byte[] ITIP110BytesBin = RensaRelCommon.BitArray2Bytes(ITIP110Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(ITIP110Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 38:
                        BitArray ITIP212Bin = rensaRelBinaryEncoding.ITIP212ToBinary(
                            tagtext,
                            tagtext1,
                            "0",
                            "15",
                            "26",
                            tagtxt,
                            (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(ITIP212Bin);
                        byte[] ITIP212BytesBin = RensaRelCommon.BitArray2Bytes(ITIP212Bin);
                        hexResult = RensaRelCommon.BitArray2HexString(ITIP212Bin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 39:
                        // The check digit here covers a leading "0" plus prefix and reference,
                        // matching the string built for AI 8006 in the text switches; "0" +
                        // "400638" + "133393" gives "1".
                        serial = Gs1CheckDigit("0" + tagtext + tagtext1);
                        BitArray ITIPPlusBin = rensaRelBinaryEncoding.ITIPPlusToBinary(
                            true,
                            tagtext,
                            tagtext1,
                            serial,
                            "0",
                            "15",
                            "26",
                            tagtxt,
                            EncodingIndicator.VariableLength7bitASCII,
                            (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(ITIPPlusBin);
                        byte[] ITIPPlusBytesBin = RensaRelCommon.BitArray2Bytes(ITIPPlusBin);
                        hexResult = RensaRelCommon.BitArray2HexString(ITIPPlusBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                    case 40:
                        serial = "0";
                        // ADI-var takes only the three values and a filter.
                        BitArray SylaVanBin = rensaRelBinaryEncoding.ADI_varToBinary(tagtext, tagtext1,  tagtxt, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        binResult = RensaRelCommon.BitArray2BinaryString(SylaVanBin);
                        byte[] SylaVanBytesBin = RensaRelCommon.BitArray2Bytes(SylaVanBin);
                        hexResult = RensaRelCommon.BitArray2HexString(SylaVanBin);
                        crownTextBox9.Text = hexResult;
                        crownTextBox10.Text = binResult;
                        break;

                }
            }
            catch
            {
                // Shown for any exception after the consume step. consume has already returned
                // true by this point, so a failed encoding still follows a successful consume
                // call.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }

        /// <summary>
        /// Computes the GS1 mod-10 check digit. Walking from the rightmost character, weights
        /// alternate 3, 1, 3 and so on, and the result is the amount that lifts the weighted sum to
        /// a multiple of ten. For "12" the sum is 2*3 + 1 = 7 and the result is "3"; for
        /// "400638133393" the sum is 89 and the result is "1". Characters are not checked, so a
        /// non-digit adds its offset from '0'. An empty string gives "0", and null throws on
        /// digits.Length.
        /// </summary>
        private static string Gs1CheckDigit(string digits)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                // Indexing from the end always gives the rightmost digit weight 3. A zero added in
                // front, as the indicator digit "0" is, therefore leaves the result unchanged.
                int d = digits[digits.Length - 1 - i] - '0';
                sum += (i % 2 == 0) ? d * 3 : d;
            }
            // The outer % 10 turns a remainder of 0 into 0 rather than 10, so "000" yields "0".
            return ((10 - sum % 10) % 10).ToString();
        }
        
    }
}
