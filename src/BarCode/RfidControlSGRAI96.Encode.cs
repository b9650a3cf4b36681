/*
 * Builds EPC identifiers from the three input fields and two combo boxes. After a digit-and-length
 * check and one charge through Account.consume, three switches on crownComboBox1.SelectedIndex run
 * in turn. The first writes an urn:epc:id URI or a GS1 Digital Link URL into TagURI, and the
 * second writes an urn:epc:tag URI (or the same URL) into PUREURI. The third calls the matching
 * RensaRelBinaryEncoding method and shows the bits as hex and as a 0/1 string. A new selector
 * index needs a case in all three switches to produce complete output.
 */
using System;
using System.Net.Http;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlSGRAI96 : LostForm
    {

        /// <summary>
        /// Checks input first, then charges, then encodes. Input that fails the check returns
        /// before Account.consume runs, so it costs nothing, and a refused or failed charge returns
        /// before any output field changes.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {

            // Passes only when IsAllDigits accepts the joined prefix, reference and serial text,
            // prefix plus reference is exactly 12 characters, and the serial is at most 12.
            // Example: "0614141" and "12345" join to 12 characters and pass with serial "400";
            // "06141410" with "12345" makes 13 and fails. An empty serial passes the length test,
            // and either of the first two fields may be empty if the other holds all 12
            // characters.
            if (!BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || (crownTextBox7.Text).Length > 12)
            {
                // Shows the error and returns; the URI, hex and binary boxes keep their earlier
                // contents.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Asset Type、Serial 是否符合GS1规范");
                return;
            }
            try
            {
                // Sends crownTextBox3's current text with a count of 1. That text still holds the
                // URIs from the previous click, because the box is only overwritten further down.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // cumsumequeue runs only after consume returns true and before any encoding.
                    // An exception thrown from it also lands in the catch below and ends the
                    // click.
                    cumsumequeue();
                }
                else
                {
                    // A false result shows the trial-ended notice, blocks on the WX dialog until
                    // it closes, then returns without encoding; the form itself stays open.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:00000000000 ！！");
                    WX f = new WX();
                    f.ShowDialog();
                    return;
                }
            }
            catch
            {
                // Any exception from consume or cumsumequeue is reported as a server connection
                // failure and stops the click before encoding.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            // One try block covers all three switches, so an exception in URI building or in an
            // encoder reaches the single catch at the end. Outputs written before the throw are
            // kept.
            try
            {
                // Both strings start empty, so index 0 and any index without a case produce two
                // empty lines in crownTextBox3.
                string TagURI = "";
                string PUREURI = "";
                // Each urn:epc:id case joins the fields with dots in the order its scheme takes
                // them; fields a scheme does not use are left out rather than passed empty.
                // Example for index 1 with "0614141", "12345" and "400":
                // urn:epc:id:gid:0614141.12345.400.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1://gid-96                    
                        TagURI = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text +
                                 "." + this.crownTextBox7.Text;
                        break;
                    // Indices 2 and 3, 4 and 5, 6 and 7, 8 and 9, 10 and 11, and 12 and 13 run
                    // identical code in all three switches. Either entry of a pair therefore
                    // yields the same URIs and bits.
                    case 2://sgtin-96                       
                        // The digit for crownComboBox6's index goes directly in front of the item
                        // reference, with no dot. Example: index 1, prefix "0614141", reference
                        // "12345", serial "400" gives urn:epc:id:sgtin-96:0614141.112345.400.
                        TagURI = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() +
                                 this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 3://sgtin-96
                        TagURI = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() +
                                 this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // Index 14 sits among the 96-bit cases because switch labels match by value,
                    // not by position. It differs from index 2 only in the scheme name.
                    case 14://sgtin-198
                        TagURI = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() +
                                 this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // SSCC URIs carry no serial, so crownTextBox7 is left out here. It was still
                    // checked above, and it is still passed to the SSCC encoder.
                    case 4://sscc-96
                        TagURI = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() +
                            this.crownTextBox5.Text;
                        break;
                    case 5:
                        TagURI = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() +
                            this.crownTextBox5.Text;
                        break;
                    // SGLN cases use all three fields with no indicator digit, unlike the SGTIN
                    // cases.
                    case 6://sgln-96              
                        TagURI = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 7://sgln-96_ext              
                        TagURI = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // Index 15 keeps the same three-field layout and changes only the scheme name.
                    case 15://sgln-195             
                        TagURI = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // GRAI cases follow the GID layout of three dot-separated fields with no
                    // indicator digit.
                    case 8://grai-96               
                        TagURI = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 9://grai-96
                        TagURI = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 16://grai-170
                        TagURI = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // GIAI URIs use only the prefix and crownTextBox5; crownTextBox7 is ignored
                    // here even when filled.
                    case 10://giai-96
                        TagURI = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text;
                        break;
                    case 11://giai-96
                        TagURI = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text;
                        break;
                    case 17://giai-202
                        TagURI = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text;
                        break;
                    // USDoD uses crownTextBox4 and crownTextBox7 and skips crownTextBox5. The
                    // check above still demands that crownTextBox4 plus crownTextBox5 total 12
                    // digits, so a 5-digit code in crownTextBox4 needs 7 digits in crownTextBox5
                    // that no URI shows.
                    case 12://usdod_64
                        TagURI = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox7.Text;
                        break;
                    case 13://usdod_64
                        TagURI = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox7.Text;
                        break;
                    // Indices 18 to 20 share the three-field layout and differ only in the scheme
                    // name.
                    case 18:
                        TagURI = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 19:
                        TagURI = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 20:
                        TagURI = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;

                    // GSRN and GSRNP carry two fields; crownTextBox7 is not used.
                    case 21:
                        TagURI = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text;
                        break;
                    case 22:
                        TagURI = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text;
                        break;
                    case 23:
                        TagURI = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;

                    case 24:
                        TagURI = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 25:
                        // Digital Link cases call EAN13_CRC_TEST on the 12-character prefix plus
                        // reference and insert its whole result after a literal 0. The binary
                        // switch later uses only the character at index 12 of the same result.
                        // Each case declares a differently named local because all sections of one
                        // switch share one declaration space.
                        string check = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        TagURI = "https://id.gs1.org/01/0" + check + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 26:
                        string check261 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        TagURI = "https://id.gs1.org/01/0" + check261 + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 27:
                        // The SSCC URL uses the raw prefix and reference after a literal 0, with
                        // no helper call and no serial.
                        TagURI = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 28:
                        string check281 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        // The helper result is followed by /254/ and the serial, giving two path
                        // segments.
                        TagURI = "https://id.gs1.org/414/" + check281 + "/254/" + this.crownTextBox7.Text;
                        break;
                    case 29:
                        string check291 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        // A literal 0, the helper result and the serial run together here in one
                        // segment, with no separator.
                        TagURI = "https://id.gs1.org/8003/0" + check291 + this.crownTextBox7.Text;
                        break;
                    case 30:
                        // Indices 30 to 32 put the raw prefix and reference straight after the
                        // key, with no helper call, and ignore crownTextBox7.
                        TagURI = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 31:
                        TagURI = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 32:
                        TagURI = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 33:
                        string check331 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        // The helper result and the serial are joined in one segment, as in index
                        // 36.
                        TagURI = "https://id.gs1.org/253/" + check331 + this.crownTextBox7.Text;
                        break;
                    case 34:
                        TagURI = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 35:
                        // Index 35 puts prefix plus reference after /8010/ and the serial in a
                        // second /8011/ segment.
                        TagURI = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                        break;
                    case 36:
                        string check361 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        TagURI = "https://id.gs1.org/255/" + check361 + this.crownTextBox7.Text;
                        break;
                    case 37:
                        // crownComboBox7's index leads, and the reference is followed directly by
                        // the literal 1025 and the serial, with no dot. Example: index 0,
                        // "0614141", "12345", "400" gives
                        // urn:epc:id:itip-110:0.0614141.123451025400.
                        TagURI = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." +
                                        this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                        break;
                    case 38:
                        TagURI = "urn:epc:id:itip-212:" + this.crownComboBox7.SelectedIndex.ToString() + "." +
                                        this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                        break;
                    case 39:
                        // check391 calls no helper here: it is crownComboBox7's index, prefix,
                        // reference and the literal 1025 run together.
                        string check391 = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                        TagURI = "https://id.gs1.org/8006/" + check391 + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 40:
                        // The ADI URN starts with crownComboBox7's index, then the three fields
                        // separated by dots.
                        TagURI = "urn:epc:id:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." +
                                        this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // Index 0 leaves TagURI empty; the load handler treats this index as raw
                    // content held in crownTextBox9.
                    case 0:
                        break;
                }
                // Mirrors the first switch but builds urn:epc:tag forms, which insert
                // crownComboBox7's index as the first dotted field. USDoD cases omit that field,
                // and Digital Link cases repeat the first switch's URL exactly.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1://gid-96                    
                        PUREURI = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text +
                         "." + this.crownTextBox7.Text;
                        break;
                    case 2://sgtin-96
                        // Example: crownComboBox7 index 3, crownComboBox6 index 1, "0614141",
                        // "12345", "400" gives urn:epc:tag:sgtin-96:3.0614141.112345.400.
                        PUREURI = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() +
                            this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 3://sgtin-96
                        PUREURI = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() +
                            this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 14://sgtin-198
                        PUREURI = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() +
                            this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 4://sscc-96
                        // SSCC tag URIs keep both combo digits but, like the id form, no serial.
                        PUREURI = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() +
                                       this.crownTextBox5.Text;
                        break;
                    case 5:
                        PUREURI = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() +
                            this.crownTextBox5.Text;
                        break;
                    case 6://sgln-96              
                        PUREURI = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 7://sgln-96
                        // For index 7 the company prefix appears once in this URI, as for index 6.
                        PUREURI = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 15://sgln-195            
                        PUREURI = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 8://grai-96              
                        PUREURI = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 9://grai-96
                        PUREURI = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 16://grai-170
                        PUREURI = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;

                    case 10://giai-96
                        PUREURI = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text;
                        break;
                    case 11://giai-96
                        PUREURI = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text; ;
                        break;
                    case 17://giai-202
                        PUREURI = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text;
                        break;
                    case 12://usdod_64
                        // No filter field here, so both USDoD URIs ignore crownComboBox7, although
                        // the encoder below still receives it.
                        PUREURI = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox7.Text;
                        break;
                    case 13://usdod_64
                        PUREURI = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." +
                                        this.crownTextBox7.Text;
                        break;
                    case 18://gdti-96
                        PUREURI = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 19://gdti-113
                        PUREURI = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text +
                                        "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 20://gdti-174
                        PUREURI = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text +
                                        "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 21:
                        PUREURI = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text;
                        break;
                    case 22:
                        PUREURI = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text;
                        break;
                    case 23:
                        PUREURI = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 24:
                        PUREURI = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 25:
                        // The name check can be reused because this switch is a separate block
                        // from the first one.
                        string check = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        PUREURI = "https://id.gs1.org/01/0" + check + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 26:
                        string check261 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        PUREURI = "https://id.gs1.org/01/0" + check261 + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 27:
                        PUREURI = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 28:
                        string check281 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        PUREURI = "https://id.gs1.org/414/" + check281 + "/254/" + this.crownTextBox7.Text;
                        break;
                    case 29:
                        string check291 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        PUREURI = "https://id.gs1.org/8003/0" + check291 + this.crownTextBox7.Text;
                        break;
                    case 30:
                        PUREURI = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 31:
                        PUREURI = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 32:
                        PUREURI = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 33:
                        string check331 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        PUREURI = "https://id.gs1.org/253/" + check331 + this.crownTextBox7.Text;
                        break;
                    case 34:
                        PUREURI = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." +
                                        this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 35:
                        PUREURI = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                        break;
                    case 36:
                        string check361 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        PUREURI = "https://id.gs1.org/255/" + check361 + this.crownTextBox7.Text;
                        break;
                    case 37:
                        // Same layout as the id form, with the filter digit after the scheme name
                        // and the literal 1025 joining reference and serial.
                        PUREURI = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                        break;
                    case 38:
                        PUREURI = "urn:epc:tag:itip-212:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                        break;
                    case 39:
                        string check391 = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                        PUREURI = "https://id.gs1.org/8006/" + check391 + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 40:
                        // ADI uses crownComboBox7's index once, in the same position as the id
                        // form, so its two URIs differ only in id versus tag.
                        PUREURI = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." +
                                         this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;

                        break;
                    case 0:
                        break;
                }
                // Writes both URIs, one per line, before any encoder runs. An encoder exception
                // therefore leaves the new URIs beside the previous hex and binary.
                this.crownTextBox3.Text = TagURI + Environment.NewLine + PUREURI;
                // A new encoder is created per click, so no encoder state carries from one click
                // to the next.
                RensaRelBinaryEncoding Tag_Encoding = new RensaRelBinaryEncoding();
                string tagbinary = "";
                string tagbyte = "";
                // Filter holds crownComboBox6's index as text; that combo is seeded from the
                // layer's Indicator on load. crownComboBox7's index, seeded from the layer's
                // Filter, is cast to each encoder's filter enum below.
                string CompanyPrefix = this.crownTextBox4.Text; string ItemReference = this.crownTextBox5.Text; string SerialValue = this.crownTextBox7.Text; string Filter = this.crownComboBox6.SelectedIndex.ToString();
                // Empty fields get fixed defaults for the binary only, because the URIs above were
                // built from the raw text. With an empty serial, for example, the URI ends with a
                // trailing dot while the bits encode 12345.
                if (this.crownTextBox4.Text == "")
                {
                    // The 12-digit default fills the prefix alone; this path is reachable when
                    // crownTextBox5 holds all 12 digits.
                    CompanyPrefix = "999999999999";
                }
                if (this.crownTextBox5.Text == "")
                {
                    ItemReference = "0";
                }
                if (this.crownTextBox7.Text == "")
                {
                    SerialValue = "12345";
                }
                // Each case calls one encoder and turns the returned BitArray into a 0/1 string
                // for crownTextBox10 and a hex string for crownTextBox9. An index with no case
                // leaves both boxes unchanged.
                switch (crownComboBox1.SelectedIndex)
                {

                    case 1://gid-96
                        var GID96bitArray = Tag_Encoding.GID96ToBinary(CompanyPrefix, ItemReference, SerialValue);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GID96bitArray);
                        RensaRelCommon.BitArray2Bytes(GID96bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GID96bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 2://sgtin-96                                      

                        // crownComboBox7's index is cast to the encoder's filter enum. C# does not
                        // range-check such casts, so an index of -1 with nothing selected passes
                        // through as -1.
                        var SGTIN96bitArray = Tag_Encoding.SGTIN96ToBinary(CompanyPrefix, ItemReference, Filter, SerialValue, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(SGTIN96bitArray);
                        RensaRelCommon.BitArray2Bytes(SGTIN96bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(SGTIN96bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 3://sgtin-96
                        var SGTIN96bitArray1 = Tag_Encoding.SGTIN96ToBinary(CompanyPrefix, ItemReference, Filter, SerialValue, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);

                        tagbinary = RensaRelCommon.BitArray2BinaryString(SGTIN96bitArray1);
                        RensaRelCommon.BitArray2Bytes(SGTIN96bitArray1);
                        tagbyte = RensaRelCommon.BitArray2HexString(SGTIN96bitArray1);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 14://sgtin-198                                   

                        // The 198-bit SGTIN takes the same arguments as the 96-bit one; only the
                        // method differs.
                        var SGTIN198bitArray = Tag_Encoding.SGTIN198ToBinary(CompanyPrefix, ItemReference, Filter, SerialValue, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(SGTIN198bitArray);
                        RensaRelCommon.BitArray2Bytes(SGTIN198bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(SGTIN198bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 4://sscc-96                        

                        // SerialValue, 12345 when the box is empty, is passed even though no SSCC
                        // URI shows it.
                        var SSCC96bitArray = Tag_Encoding.SSCC96ToBinary(CompanyPrefix, ItemReference, Filter, SerialValue, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(SSCC96bitArray);
                        RensaRelCommon.BitArray2Bytes(SSCC96bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(SSCC96bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 5:
                        var SSCC96bitArray1 = Tag_Encoding.SSCC96ToBinary(CompanyPrefix, ItemReference, Filter, SerialValue, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(SSCC96bitArray1);
                        RensaRelCommon.BitArray2Bytes(SSCC96bitArray1);
                        tagbyte = RensaRelCommon.BitArray2HexString(SSCC96bitArray1);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 6://sgln-96                       

                        // SGLN encoders take no Filter string, so crownComboBox6 has no effect on
                        // SGLN bits.
                        var SGLN96bitArray = Tag_Encoding.SGLN96ToBinary(CompanyPrefix, ItemReference, SerialValue, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(SGLN96bitArray);
                        RensaRelCommon.BitArray2Bytes(SGLN96bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(SGLN96bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 7://sgln-96_ext                      

                        var SGLN96bitArray1 = Tag_Encoding.SGLN96ToBinary(CompanyPrefix, ItemReference, SerialValue, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(SGLN96bitArray1);
                        RensaRelCommon.BitArray2Bytes(SGLN96bitArray1);
                        tagbyte = RensaRelCommon.BitArray2HexString(SGLN96bitArray1);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 15://sgln-195                        

                        var SGLN195bitArray = Tag_Encoding.SGLN195ToBinary(CompanyPrefix, ItemReference, SerialValue, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(SGLN195bitArray);
                        RensaRelCommon.BitArray2Bytes(SGLN195bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(SGLN195bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 8://grai-96                    

                        var GRAI96bitArray = Tag_Encoding.GRAI96ToBinary(CompanyPrefix, ItemReference, SerialValue, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GRAI96bitArray);
                        RensaRelCommon.BitArray2Bytes(GRAI96bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GRAI96bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 9:
                        var GRAI96bitArray1 = Tag_Encoding.GRAI96ToBinary(CompanyPrefix, ItemReference, SerialValue, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GRAI96bitArray1);
                        RensaRelCommon.BitArray2Bytes(GRAI96bitArray1);
                        tagbyte = RensaRelCommon.BitArray2HexString(GRAI96bitArray1);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 16://grai-170                        

                        // Index 16 differs from index 8 only in calling GRAI170ToBinary with the
                        // same arguments.
                        var GRAI170bitArray = Tag_Encoding.GRAI170ToBinary(CompanyPrefix, ItemReference, SerialValue, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GRAI170bitArray);
                        RensaRelCommon.BitArray2Bytes(GRAI170bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GRAI170bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 10://giai-96                       
                        // GIAI encoders receive SerialValue, which the GIAI URIs omit.
                        var GIAI96bitArray = Tag_Encoding.GIAI96ToBinary(CompanyPrefix, ItemReference, SerialValue, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GIAI96bitArray);
                        RensaRelCommon.BitArray2Bytes(GIAI96bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GIAI96bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 11:
                        var GIAI96bitArray1 = Tag_Encoding.GIAI96ToBinary(CompanyPrefix, ItemReference, SerialValue, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GIAI96bitArray1);
                        RensaRelCommon.BitArray2Bytes(GIAI96bitArray1);
                        tagbyte = RensaRelCommon.BitArray2HexString(GIAI96bitArray1);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 17://giai-202                       
                        var GIAI202bitArray = Tag_Encoding.GIAI202ToBinary(CompanyPrefix, ItemReference, SerialValue, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GIAI202bitArray);
                        RensaRelCommon.BitArray2Bytes(GIAI202bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GIAI202bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    // Indices 12 and 13 share one section; the empty first label falls through to
                    // the second.
                    case 12:
                    case 13:
                        // ItemReference from crownTextBox5 reaches the USDoD encoder even though
                        // neither URI includes it.
                        var USDoD96bitArray = Tag_Encoding.USDoDTo96Binary(CompanyPrefix, ItemReference, SerialValue, (USDoDFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(USDoD96bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(USDoD96bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 18://gdti-96                        
                        var GDTI96bitArray = Tag_Encoding.GDTI96ToBinary(CompanyPrefix, ItemReference, SerialValue, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GDTI96bitArray);
                        RensaRelCommon.BitArray2Bytes(GDTI96bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GDTI96bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 19://gdti-113                       
                        var GDTI113bitArray = Tag_Encoding.GDTI113ToBinary(CompanyPrefix, ItemReference, SerialValue, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GDTI113bitArray);
                        RensaRelCommon.BitArray2Bytes(GDTI113bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GDTI113bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 20://gdti-174                        
                        var GDTI174bitArray = Tag_Encoding.GDTI174ToBinary(CompanyPrefix, ItemReference, SerialValue, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GDTI174bitArray);
                        RensaRelCommon.BitArray2Bytes(GDTI174bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GDTI174bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 21://gsrn-96                        
                        // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                        var GSRN96bitArray = Tag_Encoding.GSRN96ToBinary(CompanyPrefix, ItemReference, SerialValue, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GSRN96bitArray);
                        RensaRelCommon.BitArray2Bytes(GSRN96bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GSRN96bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 22://gsrnp-96                       
                        var GSRNP96bitArray = Tag_Encoding.GSRNPToBinary(CompanyPrefix, ItemReference, SerialValue, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GSRNP96bitArray);
                        RensaRelCommon.BitArray2Bytes(GSRNP96bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GSRNP96bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 23://cpi-96                       
                        // Among encoders without Plus in their name, only the SGTIN, SSCC and
                        // CPI-96 ones take the Filter string.
                        var CPI96bitArray = Tag_Encoding.CPI96ToBinary(CompanyPrefix, ItemReference, Filter, SerialValue, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(CPI96bitArray);
                        RensaRelCommon.BitArray2Bytes(CPI96bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(CPI96bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;


                    case 24://sgcn-96                       
                        var SGCN96bitArray = Tag_Encoding.SGCN96ToBinary(CompanyPrefix, ItemReference, SerialValue, (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(SGCN96bitArray);
                        RensaRelCommon.BitArray2Bytes(SGCN96bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(SGCN96bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 25://digital link
                        // Calls the helper on the defaulted fields, not on the raw text the URIs
                        // used, then keeps only the character at index 12. Substring(12, 1) throws
                        // ArgumentOutOfRangeException on a result shorter than 13 characters, and
                        // the outer catch reports it.
                        string link_check1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + ItemReference);
                        link_check1 = link_check1.Substring(12, 1);
                        // The first argument is the literal true in every Plus call, and the
                        // serial goes in as VariableLength7bitASCII.
                        var SGTINPlusbitArray = Tag_Encoding.SGTINPlusToBinary(true,
                        CompanyPrefix,
                        ItemReference, link_check1,
                        Filter,
                        EncodingIndicator.VariableLength7bitASCII, SerialValue, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(SGTINPlusbitArray);
                        RensaRelCommon.BitArray2Bytes(SGTINPlusbitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(SGTINPlusbitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;
                    case 26://dsgtin+
                        string link_check261 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + ItemReference);
                        link_check261 = link_check261.Substring(12, 1);
                        // Same as index 25 plus DateTypeIndicator.ExpirationDate and a fixed
                        // six-character literal, so no form field sets the date value.
                        var SGTINVARbitArray1 = Tag_Encoding.DSGTINPlusToBinary
                        (
                             true, CompanyPrefix, ItemReference, link_check261, Filter,
                 EncodingIndicator.VariableLength7bitASCII, SerialValue,
                 DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(SGTINVARbitArray1);
                        RensaRelCommon.BitArray2Bytes(SGTINVARbitArray1);
                        tagbyte = RensaRelCommon.BitArray2HexString(SGTINVARbitArray1);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 27://sscc+                       
                        // SSCC+ receives one joined string of Filter, prefix and reference.
                        // Example: crownComboBox6 index 0, "0614141", "12345" gives
                        // "0061414112345".
                        var SScCPlusbitArray = Tag_Encoding.SSCCPlusToBinary(true, Filter + CompanyPrefix + ItemReference, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(SScCPlusbitArray);
                        RensaRelCommon.BitArray2Bytes(SScCPlusbitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(SScCPlusbitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 28://sgln+                       
                        // The helper call and the index-12 pick are chained in one expression
                        // here; the same throw rule applies.
                        string link_check281 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + ItemReference).Substring(12, 1);
                        var SGLNPlusbitArray = Tag_Encoding.SGLNPlusToBinary(true,
                        CompanyPrefix,
                        ItemReference, link_check281,
                        EncodingIndicator.VariableLength7bitASCII, SerialValue, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(SGLNPlusbitArray);
                        RensaRelCommon.BitArray2Bytes(SGLNPlusbitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(SGLNPlusbitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 29://grai+                       
                        string link_check291 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + ItemReference).Substring(12, 1);
                        var GRAIPlusbitArray = Tag_Encoding.GRAIPlusToBinary(true,
                        CompanyPrefix,
                        ItemReference, link_check291,
                         EncodingIndicator.VariableLength7bitASCII, SerialValue, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GRAIPlusbitArray);
                        RensaRelCommon.BitArray2Bytes(GRAIPlusbitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GRAIPlusbitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 30://giai+                       
                        // GIAI+ takes no check character, and its EncodingIndicator argument comes
                        // before ItemReference rather than after a check character.
                        var GIAIPlusbitArray = Tag_Encoding.GIAIPlusToBinary(true,
                        CompanyPrefix,
                         EncodingIndicator.VariableLength7bitASCII, ItemReference, SerialValue, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GIAIPlusbitArray);
                        RensaRelCommon.BitArray2Bytes(GIAIPlusbitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GIAIPlusbitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 31://gsrn+                        
                        // GSRN+ gets the literal "0" as its check character instead of a helper
                        // result, and no EncodingIndicator.
                        string link_check311 = "0";
                        var GSRNPlusbitArray = Tag_Encoding.GSRNPlusToBinary(true,
                        CompanyPrefix,
                        ItemReference, link_check311,
                        SerialValue, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GSRNPlusbitArray);
                        RensaRelCommon.BitArray2Bytes(GSRNPlusbitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GSRNPlusbitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 32://gsrnp+                        
                        string link_check321 = "0";
                        // GSRNP+ mirrors GSRN+, with the same literal check character.
                        var GSRNPPlusbitArray = Tag_Encoding.GSRNPPlusToBinary(true,
                        CompanyPrefix,
                        ItemReference, link_check321,
                        SerialValue, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GSRNPPlusbitArray);
                        RensaRelCommon.BitArray2Bytes(GSRNPPlusbitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GSRNPPlusbitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 33://gdti+                        
                        string link_check331 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + ItemReference).Substring(12, 1);
                        var GDTIPlusbitArray = Tag_Encoding.GDTIPlusToBinary(true,
                        CompanyPrefix,
                        ItemReference, link_check331,
                         EncodingIndicator.VariableLength7bitASCII, SerialValue, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(GDTIPlusbitArray);
                        RensaRelCommon.BitArray2Bytes(GDTIPlusbitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(GDTIPlusbitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    // CPI-var takes no Filter string, unlike CPI-96 at index 23.
                    case 34://cpi-var
                        var CPI_varbitArray = Tag_Encoding.CPI_varToBinary(CompanyPrefix, ItemReference, SerialValue, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(CPI_varbitArray);
                        RensaRelCommon.BitArray2Bytes(CPI_varbitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(CPI_varbitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 35://cpi+                        
                        // CPI+, like GIAI+, takes the EncodingIndicator between prefix and
                        // reference and has no check character.
                        var CPIPlusbitArray = Tag_Encoding.CPIPlusToBinary(true,
                        CompanyPrefix, EncodingIndicator.VariableLength7bitASCII, ItemReference,
                  SerialValue, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(CPIPlusbitArray);
                        RensaRelCommon.BitArray2Bytes(CPIPlusbitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(CPIPlusbitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 36://sgcn+                        
                        string link_check361 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + ItemReference).Substring(12, 1);
                        // SGCN+ receives crownComboBox6's index as an int rather than through the
                        // Filter string, plus a helper check character.
                        var SGCNPlusbitArray = Tag_Encoding.SGCNPlusToBinary(true, this.crownComboBox6.SelectedIndex,
                        CompanyPrefix, ItemReference, link_check361,
                 SerialValue, (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(SGCNPlusbitArray);
                        RensaRelCommon.BitArray2Bytes(SGCNPlusbitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(SGCNPlusbitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 37://ITIP-110                        
                        // ITIP encoders receive three fixed literals between ItemReference and
                        // SerialValue; no form field sets them.
                        var ITIP110bitArray = Tag_Encoding.ITIP110ToBinary(CompanyPrefix, ItemReference, "0", "15", "26", SerialValue, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(ITIP110bitArray);
                        RensaRelCommon.BitArray2Bytes(ITIP110bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(ITIP110bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 38://ITIP-212                       
                        var ITIP212bitArray = Tag_Encoding.ITIP212ToBinary(CompanyPrefix, ItemReference, "0", "15", "26", SerialValue, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(ITIP212bitArray);
                        RensaRelCommon.BitArray2Bytes(ITIP212bitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(ITIP212bitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 39://ITIP+                       
                        string link_check391 = "0";
                        // ITIP+ uses the literal "0" check character and the same three literals.
                        // It takes EncodingIndicator after SerialValue, an order unlike the other
                        // Plus calls.
                        var ITIPPlusbitArray = Tag_Encoding.ITIPPlusToBinary(true, CompanyPrefix, ItemReference, link_check391, "0", "15", "26", SerialValue, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(ITIPPlusbitArray);
                        RensaRelCommon.BitArray2Bytes(ITIPPlusbitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(ITIPPlusbitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;

                    case 40://ADI                        
                        string link_check401 = "0";
                        // The ADI encoder takes neither a Filter string nor a check character,
                        // only the three fields and crownComboBox7's filter enum.
                        var ADI_varbitArray = Tag_Encoding.ADI_varToBinary(CompanyPrefix, ItemReference, SerialValue, (ADIFilterValue)this.crownComboBox7.SelectedIndex);
                        tagbinary = RensaRelCommon.BitArray2BinaryString(ADI_varbitArray);
                        RensaRelCommon.BitArray2Bytes(ADI_varbitArray);
                        tagbyte = RensaRelCommon.BitArray2HexString(ADI_varbitArray);
                        this.crownTextBox9.Text = tagbyte;
                        this.crownTextBox10.Text = tagbinary;
                        break;
                    // Index 0 leaves crownTextBox9 untouched, so raw content typed there survives
                    // an encode click.
                    case 0:

                        break;
                }
            }
            catch
            {
                // Catches anything thrown while building URIs or encoding, including helper and
                // Substring failures, and shows one generic message. Whatever was written before
                // the throw stays on screen.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
