/*
 * Turns the values typed into this form into EPC identifiers for an RFID tag. A button handler
 * first checks the three text fields and asks the account service whether one use may be consumed.
 * It then picks a scheme by the index of crownComboBox1 and builds an id URI and a tag URI,
 * showing both in crownTextBox3. It passes the same fields, with fallbacks for empty ones, to a
 * RensaRelBinaryEncoding method chosen by that same index, and shows the two string forms of the
 * resulting BitArray in crownTextBox9 and crownTextBox10. Throughout, crownComboBox6 supplies a
 * digit and crownComboBox7 a filter number, both taken from their selected index, and each failing
 * stage ends in a message box.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGCN96 : LostForm
    {

      
        /// <summary>
        /// Runs three stages in a fixed order, each guarded on its own: input validation, the
        /// account check, then URI building and binary encoding. A stage runs only when the one
        /// before it passed, and every failure shows a message and returns. So no URI or bit string
        /// is produced for rejected input, or when the account call is refused or fails. Results go
        /// to form controls only; the handler returns nothing and sends nothing to a reader.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {

          
            
            // Rejects the input unless three conditions all hold: IsAllDigits accepts the three
            // fields joined, the first two fields together hold exactly 12 characters, and the
            // third holds at most 12. Example: "0614141" plus "12345" is 12 characters and passes
            // the length test, while a 13-character serial fails. Only the sum of the first two
            // lengths is checked, so either of those fields may be empty as long as the other
            // holds all 12 characters.
            if(!drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.
                IsAllDigits(crownTextBox4.Text+ crownTextBox5.Text+

                crownTextBox7.Text) ||
                (crownTextBox4.Text + crownTextBox5.Text).Length != 12||
                crownTextBox7.Text.Length > 12)
            {

                // Validation runs before the account is charged, so input rejected here never
                // consumes a use.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Coupon Reference、序列号是否符合GS1规范");
                return;

            }


            // The account call and cumsumequeue share one catch. An exception from either is
            // reported as a server connection failure, and the handler returns without building
            // anything.
            try
            {
                //判断是否试用
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) == false)
                {
                    // Reached when consume returns false for the text of crownTextBox3 with a
                    // count of 1. The user sees the notice, the WX dialog opens modally, and the
                    // handler stops once it closes. crownTextBox3 is read here, before the
                    // generation stage overwrites it with the URIs, so a later click passes
                    // whatever that box holds at that time.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();
                    return;
                }

                // Runs only after consume returned true. If it throws, the catch below treats it
                // the same way as a failed account call.
                cumsumequeue();

            }
            catch
            {
                // The catch has no exception filter, so every exception from the two calls above
                // ends here under the same connection message, whatever its cause.
                MessageBox.Show("服务器连接失败...");
                return;
            }

           


            // URI building and binary encoding share this try. An exception from an encoder, or
            // from a Substring on a helper result that is too short, shows the parameter message
            // instead. By then crownTextBox3 may already hold the new URIs, while the hex and
            // binary boxes keep their earlier contents.
            try
            {
                // Both URIs start empty. When crownComboBox1 has an index that no branch lists,
                // such as 0, they stay empty and crownTextBox3 ends up holding only a line break.
                string epc_uri = "";
                string tag_uri = "";
                // Id URIs leave out the filter. They join the fields with dots in the order each
                // scheme uses, and where the crownComboBox6 index appears it is written straight
                // in front of the reference, with no dot between them.
                if (crownComboBox1.SelectedIndex == 1)
                {     //EPC GID
                    // GID uses the three text fields as typed, with no digit from crownComboBox6
                    // and no filter number.
                    epc_uri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 2)
                {     //EPC SGTIN-96(96位) 
                    // Example: prefix "0614141", crownComboBox6 index 1, reference "12345" and
                    // serial "400" give "urn:epc:id:sgtin-96:0614141.112345.400".
                    epc_uri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "."
                        + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                        + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 3)
                {     //SGTIN-263(EPC version 1.13:可选)
                    // Index 3 yields the same id URI as index 2, scheme name included.
                    epc_uri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "."
                        + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                        + crownTextBox7.Text;
                }
                //1.12新增
                else if (crownComboBox1.SelectedIndex == 14)
                {     //EPC SGTIN-198 1.12版加入
                    // The field layout matches SGTIN-96; only the scheme name differs, and the
                    // serial goes in exactly as typed.
                    epc_uri =
                        "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." +
                        crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." +
                        crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 4)
                {     //SSCC-96(96位)EPCg global协议1.9标准
                    // SSCC takes no serial field. The URI is the prefix, a dot, then the
                    // crownComboBox6 digit joined to the reference, so "0614141", 1 and "12345"
                    // give "urn:epc:id:sscc-96:0614141.112345".
                    epc_uri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "."
                        + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 5)
                {     //SSCC-198(EPC V1.13:可选) 注：SSCC-198协议1.12以上支持
                    epc_uri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "."
                        + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 6)
                {     //SGLN-96
                    // SGLN writes the reference right after the prefix, with no crownComboBox6
                    // digit, and puts the third field after a second dot.
                    epc_uri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "."
                        + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 7)
                {     //SGLN-195(EPC 1.13版加入，V3.1.2版加入编解码，有此版本的读写器才支持)
                    epc_uri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "."
                        + crownTextBox5.Text + "."
                        + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 15)
                {     //SGLN-195
                    // Same layout as the sgln-96 branches, under the sgln-195 scheme name.
                    epc_uri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "."
                        + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 8)
                {     //GRAI-96
                    // Indices 8 and 9 produce the same grai-96 URI; index 16 differs only in its
                    // scheme name.
                    epc_uri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "."
                        + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 9)
                {     //GRAI-98(1.13,可选,V 2.2.1加入支持)
                    epc_uri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "."
                        + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 16)
                {     //GRAI-170 defaultIndicator全部编码1.8协议加入OK

                    epc_uri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "."
                        + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 10)
                {     //GIAI-96(1.8协议加入)
                    // GIAI URIs use only the first two fields. Text in crownTextBox7 stays out of
                    // the URI, yet it still reaches the binary encoder below as tmpStr3.
                    epc_uri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "."
                        + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 11)
                {     //GIAI-96(1.8协议加入)
                    epc_uri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "."
                        + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 17)
                {     //GIAI-202(1.8协议加入)
                    epc_uri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "."
                        + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 12)
                {     //USDOD-96(1.9 增加)
                    // USDOD skips crownTextBox5 and writes the prefix, a dot and the serial. The
                    // binary encoder below still receives all three fields.
                    epc_uri = "urn:epc:id:usdod:" + crownTextBox4.Text + "."
                        + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 13)
                {     //USDOD-198(1.9增加) 注：USDOD-198 协议1.12以上支持
                    epc_uri = "urn:epc:id:usdod:" + crownTextBox4.Text + "."
                        + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 18)
                {     //GDTI-96(1.10增加) 
                    // GDTI schemes use the three fields dot-separated, with no crownComboBox6
                    // digit.
                    epc_uri = "urn:epc:id:gdti-96:" + crownTextBox4.Text
                        + "." + crownTextBox5.Text + "."
                        + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 19)
                {     //GDTI-113(1.10增加)
                    epc_uri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "."
                        + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 20)
                {     //GDTI-174(1.10 增加)
                    epc_uri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "."
                        + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 21)
                {     //GSRN-96(1.11增加)
                    // GSRN and GSRNP URIs carry only the first two fields, although their encoders
                    // below also receive the serial field.
                    epc_uri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "."
                        + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 22)
                {     //GSRNP-96
                    epc_uri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "."
                        + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 23)
                {     //CPI-96
                    // The CPI-96 URI has no crownComboBox6 digit, although CPI96ToBinary later
                    // receives that digit as ipStr.
                    epc_uri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "."
                        + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 24)
                {     //SGCN-96(V1.13以上支持,V2.22增加)
                    // SGCN uses the three fields dot-separated; the crownComboBox6 digit appears
                    // only in the SGCN+ encoding.
                    epc_uri =
                        "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 25)
                {    // GS1-01
                    // Indices 25 to 33, 35, 36 and 39 build GS1 Digital Link web URIs instead of
                    // URNs. Here the helper receives the 12 characters of prefix plus reference.
                    // Its result, preceded by "0", goes under AI 01, and the serial goes under AI
                    // 21. With a 13-character result such as "0614141123452", the AI 01 segment is
                    // "00614141123452", which is 14 characters.
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text+crownTextBox5.Text);
                    epc_uri = "https://id.gs1.org/01/0" + crc13 + "/21/" + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 26)
                {    //GS1-DDN
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // Index 26 writes the same URI as index 25; the two differ only in which
                    // encoder runs below.
                    epc_uri = "https://id.gs1.org/01/0" + crc13 + "/21/" + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 27)
                {
                    // No helper is called here. The 12 typed characters, preceded by "0", go under
                    // AI 00, giving 13 characters.
                    epc_uri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 28)
                {
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result goes under AI 414 without a leading zero, and the serial
                    // field becomes the AI 254 value.
                    epc_uri = "https://id.gs1.org/414/" + crc13 + "/254/" + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 29)
                {
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // "0", the helper result and the serial are joined under AI 8003 with no
                    // separator, so the serial follows the 14 characters directly.
                    epc_uri = "https://id.gs1.org/8003/0" + crc13 + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 30)
                {
                    // AI 8004, 8018 and 8017 use only the typed prefix and reference, with no
                    // helper call and no serial.
                    epc_uri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 31)
                {
                    epc_uri = "https://id.gs1.org/8018/" + crownTextBox4.Text  + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 32)
                {
                    epc_uri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 33)
                {
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result is followed directly by the serial under AI 253, with no
                    // leading zero and no separator.
                    epc_uri = "https://id.gs1.org/253/" + crc13 +  crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 34)
                {
                    // cpi-var uses the same three-field layout as cpi-96.
                    epc_uri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "."
                    + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 35)
                {
                    // The prefix and reference go under AI 8010, and the serial goes under AI 8011
                    // as its own path segment.
                    epc_uri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text+ "/8011/"+ crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 36)
                {
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The /255/ path holds the helper result (prefix, reference and check digit)
                    // followed by the serial.
                    epc_uri = "https://id.gs1.org/255/" + crc13  + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 37)
                {
                    // ITIP URIs write the crownComboBox7 index first, then the prefix, and then
                    // the reference joined to the literal "1025" and the serial with no
                    // separators. Example: index 0, "0614141", "12345" and serial "400" give
                    // "urn:epc:id:itip-110:0.0614141.123451025400".
                    epc_uri = "urn:epc:id:itip-110:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." + crownTextBox5.Text + "1025" +crownTextBox7.Text;


                }
                else if (crownComboBox1.SelectedIndex == 38)
                {
                    // Same layout as ITIP-110, under the itip-212 scheme name.
                    epc_uri = "urn:epc:id:itip-212:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." + crownTextBox5.Text + "1025" +crownTextBox7.Text;
                }
               
                else if (crownComboBox1.SelectedIndex == 39)
                {
                    // crc13 here is plain concatenation with no helper call: the crownComboBox7
                    // index, the prefix, the reference and "1025". It goes under AI 8006, and the
                    // serial follows under AI 21.
                    var crc13 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";

                    epc_uri = "https://id.gs1.org/8006/" + crc13 + "/21/" +  crownTextBox7.Text;
                }
                
                else if (crownComboBox1.SelectedIndex == 40)
                {
                    // adi-var puts the crownComboBox7 index first, followed by the three fields,
                    // all separated by dots.
                    epc_uri =
                        "urn:epc:id:adi-var:"  +
                        crownComboBox7.SelectedIndex.ToString() + "."  +
                        crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                        crownTextBox7.Text;
                }



                //////////////////////////////////////////
                #region
                if (crownComboBox1.SelectedIndex == 1)
                {     //EPC GID
                    // Tag URIs repeat the id branches index by index. Most of them insert the
                    // crownComboBox7 index and a dot right after the scheme name, which the id
                    // URIs leave out. GID is an exception: its tag form carries no filter and only
                    // switches to the gid-96 name.
                    tag_uri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 2)
                {     //EPC SGTIN-96(96位) 
                    // Example: filter index 3 with "0614141", digit 1, "12345" and "400" gives
                    // "urn:epc:tag:sgtin-96:3.0614141.112345.400". The same index is cast to
                    // SGTINFilterValue below, so the URI and the bits carry the same number.
                    tag_uri = "urn:epc:tag:sgtin-96:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." +
                        crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                        + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 3)
                {     //SGTIN-263(EPC version 1.13:可选)
                    tag_uri =
                        "urn:epc:tag:sgtin-96:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." +
                        crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                        + crownTextBox7.Text;
                }
                //1.12新增
                else if (crownComboBox1.SelectedIndex == 14)
                {     //EPC SGTIN-198 1.12版加入
                    tag_uri =
                        "urn:epc:tag:sgtin-198:" +
                       crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." +
                        crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                        + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 4)
                {     //SSCC-96(96位)EPCg global协议1.9标准
                    // SSCC tag URIs put the filter first, then the prefix, then the crownComboBox6
                    // digit joined to the reference, again with no serial.
                    tag_uri =
                        "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." +
                        crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 5)
                {     //SSCC-198(EPC V1.13:可选) 注：SSCC-198协议1.12以上支持
                    tag_uri =
                        "urn:epc:tag:sscc-96:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." +
                        crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 6)
                {     //SGLN-96
                    tag_uri =
                        "urn:epc:tag:sgln-96:" +
                            crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "."
                        + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 7)
                {     //SGLN-195(EPC 1.13版加入，V3.1.2版加入编解码，有此版本的读写器才支持)
                    // This tag URI writes the same fields as the SGLN-96 tag URI.
                    tag_uri =
                            "urn:epc:tag:sgln-96:" +
                                crownComboBox7.SelectedIndex.ToString() + "." +
                            crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 15)
                {     //SGLN-195
                    tag_uri = "urn:epc:tag:sgln-195:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "."
                        + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 8)
                {     //GRAI-96
                    // Indices 8 and 9 produce the same grai-96 tag URI, filter included.
                    tag_uri = "urn:epc:tag:grai-96:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "."
                        + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 9)
                {     //GRAI-98(1.13,可选,V 2.2.1加入支持)
                    tag_uri = "urn:epc:tag:grai-96:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "."
                        + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 16)
                {     //GRAI-170 defaultIndicator全部编码1.8协议加入OK

                    tag_uri = "urn:epc:tag:grai-170:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "."
                        + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 10)
                {     //GIAI-96(1.8协议加入)
                    // GIAI tag URIs add the filter, but like the id form they omit crownTextBox7.
                    tag_uri =
                        "urn:epc:tag:giai-96:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "."
                        + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 11)
                {     //GIAI-96(1.8协议加入)
                    tag_uri = "urn:epc:tag:giai-96:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "."
                        + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 17)
                {     //GIAI-202(1.8协议加入)
                    tag_uri = "urn:epc:tag:giai-202:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "."
                        + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 12)
                {     //USDOD-96(1.9 增加)
                    // USDOD tag URIs carry no filter number, even though their binary encoder
                    // still receives the crownComboBox7 index cast to USDoDFilterValue.
                    tag_uri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "."
                        + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 13)
                {     //USDOD-198(1.9增加) 注：USDOD-198 协议1.12以上支持
                    tag_uri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "."
                        + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 18)
                {     //GDTI-96(1.10增加) 
                    // GDTI tag URIs add the filter in front of the same three fields used by the
                    // id form.
                    tag_uri = "urn:epc:tag:gdti-96:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." + crownTextBox5.Text + "."
                        + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 19)
                {     //GDTI-113(1.10增加)
                    tag_uri = "urn:epc:tag:gdti-113:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 20)
                {     //GDTI-174(1.10 增加)
                    tag_uri = "urn:epc:tag:gdti-174:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 21)
                {     //GSRN-96(1.11增加)
                    // GSRN and GSRNP tag URIs add the filter in front of the two fields used by
                    // the id form.
                    tag_uri = "urn:epc:tag:gsrn-96:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "."
                        + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 22)
                {     //GSRNP-96
                    tag_uri = "urn:epc:tag:gsrnp-96:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." +
                        crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 23)
                {     //CPI-96
                    tag_uri = "urn:epc:tag:cpi-96:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "."
                        + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 24)
                {     //SGCN-96(V1.13以上支持,V2.22增加)
                    tag_uri =
                        "urn:epc:tag:sgcn-96:" +
                        crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 25)
                {     //GS1-01
                    // The web branches build tag URIs identical to their id URIs and include no
                    // filter. So for indices 25 to 33, 35, 36 and 39, the two lines shown in
                    // crownTextBox3 match.
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tag_uri = "https://id.gs1.org/01/0" + crc13 + "/21/" + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 26)
                {    //GS1-DDN
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tag_uri = "https://id.gs1.org/01/0" + crc13 + "/21/" + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 27)
                {
                    tag_uri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 28)
                {
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tag_uri = "https://id.gs1.org/414/" + crc13 + "/254/" + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 29)
                {
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tag_uri = "https://id.gs1.org/8003/0" + crc13 + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 30)
                {
                    tag_uri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 31)
                {
                    tag_uri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 32)
                {
                    tag_uri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                }
                else if (crownComboBox1.SelectedIndex == 33)
                {
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tag_uri = "https://id.gs1.org/253/" + crc13 + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 34)
                {
                    // Unlike its id form, the cpi-var tag URI places the filter index before the
                    // three fields.
                    tag_uri = "urn:epc:tag:cpi-var:"  + crownComboBox7.SelectedIndex.ToString()+ "." + crownTextBox4.Text + "."
                    + crownTextBox5.Text + "." + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 35)
                {
                    tag_uri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 36)
                {
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tag_uri = "https://id.gs1.org/255/" + crc13 + crownTextBox7.Text;
                }
                else if (crownComboBox1.SelectedIndex == 37)
                {
                    // The filter index appears once, followed by a dot, before the prefix.
                    tag_uri = "urn:epc:tag:itip-110:" +
                        crownComboBox7.SelectedIndex.ToString() + "." 
                        + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;


                }
                else if (crownComboBox1.SelectedIndex == 38)
                {
                    tag_uri = "urn:epc:tag:itip-212:" +
                        crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                }
                
                else if (crownComboBox1.SelectedIndex == 39)
                {
                    // Built by the same concatenation as the id branch for index 39, so both URI
                    // lines match here as well.
                    var crc13 =  crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";

                    tag_uri = "https://id.gs1.org/8006/" + crc13 + "/21/" + crownTextBox7.Text;
                }
                
                else if (crownComboBox1.SelectedIndex == 40)
                {
                    // adi-var already carries the filter in its id form, so the tag URI differs
                    // only in the tag namespace.
                    tag_uri =
                        "urn:epc:tag:adi-var:"  +
                        crownComboBox7.SelectedIndex.ToString() + "."  +
                        crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                        crownTextBox7.Text;
                }
                #endregion
                //显示epc的uri格式
                crownTextBox3.Text = epc_uri + Environment.NewLine + tag_uri;

                // A new encoder is created on each click; nothing from it is kept after the
                // handler returns.
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

                string BinaryStr = "";
                string HexStr = "";
                string tmpStr1, tmpStr2, tmpStr3;
                tmpStr1 = crownTextBox4.Text;
                tmpStr2 = crownTextBox5.Text;
                tmpStr3 = crownTextBox7.Text;
                string ipStr = "";
                // The fallbacks apply only to the values handed to the encoders; the URIs above
                // were already built from the raw text. Validation requires the first two fields
                // to total 12 characters, so an empty first field means the second holds all 12.
                // The encoder then gets "999999999999" together with that 12-character reference.
                // If an empty serial passes validation, the encoders receive "12345" in its place.
                if (crownTextBox4.Text.Length == 0) tmpStr1 = "999999999999";
                if (crownTextBox5.Text.Length == 0) tmpStr2 = "0";
                if (crownTextBox7.Text.Length == 0) tmpStr3 = "12345";
                // ipStr is the crownComboBox6 index as text. The SGTIN, SGTIN-198, SSCC, CPI-96,
                // SGTIN+ and DSGTIN+ encoders receive it, and SSCC+ gets it joined to the front of
                // its string.
                ipStr = crownComboBox6.SelectedIndex.ToString();


                // Encoder dispatch is split into three separate if-chains, starting at indices 1,
                // 2 and 19. Each index matches at most one branch across them, so a click runs at
                // most one encoder. An index with no branch, such as 0, leaves crownTextBox9 and
                // crownTextBox10 unchanged.
                if (crownComboBox1.SelectedIndex == 1)
                {     //EPC GID
                    BitArray ba;
                    // GID takes no filter; the three fallback-adjusted fields are passed straight
                    // in.
                    ba = rensaRelBinaryEncoding.GID96ToBinary(tmpStr1, tmpStr2, tmpStr3);
                    // Every branch turns the same BitArray into two strings: the
                    // BitArray2BinaryString result goes to crownTextBox10 and the
                    // BitArray2HexString result goes to crownTextBox9.
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                if (crownComboBox1.SelectedIndex == 2 || crownComboBox1.SelectedIndex == 3)
                {     //EPC SGTIN-96(96位) //SGTIN-263(EPC version 1.13:可选)
                    BitArray ba;
                    // Indices 2 and 3 share SGTIN96ToBinary. ipStr is passed as the digit, and the
                    // crownComboBox7 index is cast to SGTINFilterValue.
                    ba = rensaRelBinaryEncoding.SGTIN96ToBinary(tmpStr1, tmpStr2, ipStr, tmpStr3, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 14)
                {     //EPC SGTIN-198 1.12版加入
                    BitArray ba;
                    // SGTIN-198 takes the same arguments as the 96-bit call; only the encoder
                    // differs.
                    ba = rensaRelBinaryEncoding.SGTIN198ToBinary(tmpStr1, tmpStr2, ipStr, tmpStr3, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 4 ||
                    crownComboBox1.SelectedIndex == 5)
                {     //SSCC-96(96位)EPCg global协议1.9标准   SSCC-198(EPC V1.13:可选) 注：SSCC-198协议1.12以上支持
                    BitArray ba;
                    // Unlike the SSCC URIs, the encoder also receives tmpStr3, so the serial
                    // field, or its "12345" fallback, reaches this call.
                    ba = rensaRelBinaryEncoding.SSCC96ToBinary(tmpStr1, tmpStr2, ipStr,
                            tmpStr3, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 6
                    || crownComboBox1.SelectedIndex == 7)
                {     //SGLN-96
                    BitArray ba;
                    // Indices 6 and 7 share the 96-bit SGLN encoder; only index 15 reaches
                    // SGLN195ToBinary.
                    ba = rensaRelBinaryEncoding.SGLN96ToBinary(tmpStr1, tmpStr2, tmpStr3, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 15)
                {     //SGLN-195(EPC 1.13版加入，V3.1.2版加入编解码，有此版本的读写器才支持)
                    BitArray ba;
                    ba = rensaRelBinaryEncoding.SGLN195ToBinary(tmpStr1, tmpStr2, tmpStr3,
                                (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 8
                    || crownComboBox1.SelectedIndex == 9)
                {     //GRAI-96
                    BitArray ba;
                    // Indices 8 and 9 share GRAI96ToBinary, and index 16 uses the 170-bit encoder
                    // with the same arguments.
                    ba = rensaRelBinaryEncoding.GRAI96ToBinary(tmpStr1, tmpStr2, tmpStr3,
                            (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 16)
                {     //GRAI-170 defaultIndicator全部编码1.8协议加入OK
                    BitArray ba;
                    ba = rensaRelBinaryEncoding.GRAI170ToBinary(tmpStr1, tmpStr2, tmpStr3,
                            (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 10
                    || crownComboBox1.SelectedIndex == 11)
                {     //GIAI-96(1.8协议加入)
                    BitArray ba;
                    // Indices 10 and 11 both reach the 96-bit GIAI encoder, which also receives
                    // the serial field left out of their URIs.
                    ba = rensaRelBinaryEncoding.GIAI96ToBinary(tmpStr1, tmpStr2, tmpStr3,
                            (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 12
                    || crownComboBox1.SelectedIndex == 13)
                {     //USDoD-96
                    // Indices 12 and 13 share the 96-bit USDoD encoder, with the filter cast to
                    // USDoDFilterValue.
                    BitArray ba = rensaRelBinaryEncoding.USDoDTo96Binary(tmpStr1, tmpStr2, tmpStr3,
                            (USDoDFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 17)
                {     //GIAI-202(1.8协议加入)
                    BitArray ba;
                    // GIAI-202 takes the same arguments as the 96-bit GIAI call.
                    ba = rensaRelBinaryEncoding.GIAI202ToBinary(tmpStr1, tmpStr2, tmpStr3,
                            (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 18)
                {     //GDTI-96(1.10增加) 
                    BitArray ba;
                    ba = rensaRelBinaryEncoding.GDTI96ToBinary(tmpStr1, tmpStr2, tmpStr3, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                // This starts a new chain rather than continuing the GDTI-96 branch with else, but
                // its index test still keeps it exclusive of the branches above.
                if (crownComboBox1.SelectedIndex == 19)
                {     //GDTI-113(1.10增加)
                    BitArray ba;
                    ba = rensaRelBinaryEncoding.GDTI113ToBinary(tmpStr1, tmpStr2, tmpStr3,
                            (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 20)
                {     //GDTI-174(1.10 增加)
                    BitArray ba;
                    ba = rensaRelBinaryEncoding.GDTI174ToBinary(tmpStr1, tmpStr2, tmpStr3,
                            (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 21)
                {     //GSRN-96(1.11增加)
                    BitArray ba;
                    // GSRN-96 calls the GSRN-96 encoder and GSRNP-96 the GSRNP encoder.
                    ba = rensaRelBinaryEncoding.GSRN96ToBinary(tmpStr1, tmpStr2, tmpStr3,
                            (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 22)
                {     //GSRNP-96
                    BitArray ba;
                    // GSRNP takes the same arguments as GSRN, including the GSRNFilterValue cast.
                    ba = rensaRelBinaryEncoding.GSRNPToBinary(tmpStr1, tmpStr2, tmpStr3, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 23)
                {     //CPI-96
                    BitArray ba;
                    // CPI-96 is the only non-Plus encoder after SSCC that takes ipStr, placed
                    // between the reference and the serial.
                    ba = rensaRelBinaryEncoding.CPI96ToBinary(tmpStr1, tmpStr2, ipStr,
                            tmpStr3, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 24)
                {     //SGCN-96(V1.13以上支持,V2.22增加)
                    BitArray ba;
                    // SGCN-96 gets the three fallback-adjusted fields and the filter, but no
                    // crownComboBox6 digit.
                    ba = rensaRelBinaryEncoding.SGCN96ToBinary(tmpStr1, tmpStr2, tmpStr3,
                            (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 25)
                {     //SGTINPlus ,GS1-01
                    // Plus encoders receive the check character separately. The helper result for
                    // the 12 characters is cut down to the single character at index 12, its 13th,
                    // so a result of "0614141123452" gives "2". If the helper returns fewer than
                    // 13 characters, Substring throws and the outer catch shows the parameter
                    // message.
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tmpStr1 + tmpStr2);
                    crc13 = crc13.Substring(12, 1);
                    BitArray ba;
                    // The serial is passed with VariableLength7bitASCII as its encoding indicator,
                    // along with ipStr and the filter cast to SGTINFilterValue.
                    ba = rensaRelBinaryEncoding.SGTINPlusToBinary(true, tmpStr1, tmpStr2, crc13, ipStr, EncodingIndicator.VariableLength7bitASCII, tmpStr3,
                        (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);

                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 26)
                {     //GS1-DDN
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tmpStr1 + tmpStr2);
                    crc13 = crc13.Substring(12, 1);
                    BitArray ba;
                    // Index 26 uses the date-carrying variant with ExpirationDate and a fixed
                    // literal instead of a typed value, so every encoding from this branch carries
                    // the same value there.
                    ba = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, tmpStr1, tmpStr2, crc13, ipStr,
                        EncodingIndicator.VariableLength7bitASCII, tmpStr3, DateTypeIndicator.ExpirationDate, "230115",
                        (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 27)
                {
                    BitArray ba;
                    // SSCC+ takes one joined string instead of separate fields: "1" + "0614141" +
                    // "12345" gives "1061414112345". It takes no serial, although tmpStr3 was set
                    // above.
                    ba = rensaRelBinaryEncoding.SSCCPlusToBinary(true, ipStr + tmpStr1 + tmpStr2, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 28)
                {
                    // SGLN+ uses the same index-12 character cut as index 25. The serial goes in
                    // as the 7-bit ASCII extension.
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tmpStr1 + tmpStr2).Substring(12, 1);

                    BitArray ba;
                    ba = rensaRelBinaryEncoding.SGLNPlusToBinary(true, tmpStr1, tmpStr2, crc13, EncodingIndicator.VariableLength7bitASCII, tmpStr3, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 29)
                {
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tmpStr1 + tmpStr2).Substring(12, 1);

                    BitArray ba;
                    // GRAI+ follows the SGLN+ pattern with the cut helper character, the 7-bit
                    // ASCII serial and a GRAIFilterValue cast.
                    ba = rensaRelBinaryEncoding.GRAIPlusToBinary(true, tmpStr1, tmpStr2, crc13, EncodingIndicator.VariableLength7bitASCII, tmpStr3, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 30)
                {
                    BitArray ba;
                    // GIAI+ calls no helper. The encoding indicator sits between the prefix and
                    // the reference, and the serial follows the reference.
                    ba = rensaRelBinaryEncoding.GIAIPlusToBinary(true, tmpStr1, EncodingIndicator.VariableLength7bitASCII, tmpStr2, tmpStr3, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 31)
                {
                    // GSRN+ and GSRNP+ receive the constant "0" in the check-character position,
                    // not a helper result.
                    var crc13 = "0";

                    BitArray ba;
                    ba = rensaRelBinaryEncoding.GSRNPlusToBinary(true, tmpStr1, tmpStr2, crc13, tmpStr3,
                        (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 32)
                {
                    var crc13 = "0";

                    BitArray ba;
                    ba = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, tmpStr1, tmpStr2, crc13, tmpStr3, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 33)
                {
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tmpStr1 + tmpStr2).Substring(12, 1);

                    BitArray ba;
                    // GDTI+ uses the same cut helper character and 7-bit ASCII serial as the other
                    // Plus branches.
                    ba = rensaRelBinaryEncoding.GDTIPlusToBinary(true, tmpStr1, tmpStr2, crc13, EncodingIndicator.VariableLength7bitASCII, tmpStr3, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 34)
                {
                    BitArray ba;
                    // CPI-var takes no ipStr, unlike CPI96ToBinary, and only the fallback-adjusted
                    // fields and filter.
                    ba = rensaRelBinaryEncoding.CPI_varToBinary(tmpStr1, tmpStr2, tmpStr3,
                            (CPIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 35)
                {
                    BitArray ba;
                    // CPI+ puts the encoding indicator between the prefix and the reference, as
                    // GIAI+ does.
                    ba = rensaRelBinaryEncoding.CPIPlusToBinary(true, tmpStr1, EncodingIndicator.VariableLength7bitASCII, tmpStr2, tmpStr3, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 36)
                {
                    var crc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tmpStr1 + tmpStr2).Substring(12, 1);
                    BitArray ba;
                    // SGCN+ receives the crownComboBox6 index as an int rather than as the ipStr
                    // text, followed by the cut helper character and the serial.
                    ba = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, tmpStr1, tmpStr2, crc13, tmpStr3, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 37)
                {     //ITIP-110
                    BitArray ba;
                    // Both ITIP encoders receive the fixed literals "0", "15" and "26" after the
                    // reference; none of the three comes from the form.
                    ba = rensaRelBinaryEncoding.ITIP110ToBinary(tmpStr1, tmpStr2, "0", "15", "26", tmpStr3,
                        (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 38)
                {     //ITIP-212
                    BitArray ba;
                    ba = rensaRelBinaryEncoding.ITIP212ToBinary(tmpStr1, tmpStr2, "0", "15", "26", tmpStr3,
                        (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 39)
                {     //ITIP+
                    var crc13 = "0";

                    BitArray ba;
                    // ITIP+ gets "0" as the check character and the same three literals, with the
                    // encoding indicator placed after the serial.
                    ba =
                        rensaRelBinaryEncoding.ITIPPlusToBinary(true, tmpStr1, tmpStr2, crc13, "0", "15", "26", tmpStr3, EncodingIndicator.VariableLength7bitASCII,
                                (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }
                else if (crownComboBox1.SelectedIndex == 40)
                {     //ADI-var
                    var crc13 = "0";

                    BitArray ba;
                    // ADI-var receives only the three fallback-adjusted fields and the filter cast
                    // to ADIFilterValue.
                    ba = rensaRelBinaryEncoding.ADI_varToBinary(tmpStr1, tmpStr2, tmpStr3,
                            (ADIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelCommon.BitArray2Bytes(ba);
                    HexStr = RensaRelCommon.BitArray2HexString(ba);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStr;
                }





            }
            catch
            {
                // Any failure while building or encoding lands here. Values already written to the
                // output boxes stay, since nothing is cleared first.
                MessageBox.Show("请检查输入参数是否正确");
                return;
            }

        }



    }
}
