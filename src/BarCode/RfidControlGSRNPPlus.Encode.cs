/*
 * Turns the prefix, reference and serial typed into crownTextBox4, crownTextBox5 and
 * crownTextBox7, plus the combo-box choices, into an RFID tag encoding for the scheme chosen in
 * crownComboBox1. The button handler first checks that prefix plus reference form 17 digits. It
 * then calls the account's consume method, passing the current crownTextBox3 text, and goes on
 * only when that returns true. Three switches on the same crownComboBox1 index follow: the first
 * builds an identity string (a urn:epc:id URN or an id.gs1.org Digital Link URL), the second a tag
 * URI, and both go into crownTextBox3. The third calls a RensaRelBinaryEncoding method and writes
 * the hex form to crownTextBox9 and the bit string to crownTextBox10.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Management;
using System.Speech.Synthesis;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using static BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm;
using static BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding;



namespace BarCode
{
    public partial class RfidControlGSRNPPlus : LostForm
    {

        /// <summary>
        /// Runs in three stages: input check, account check, then encoding. A failure in the first
        /// two returns before any output box changes. A failure in the third is caught, and the
        /// boxes written before the exception keep their new text.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Only the joined prefix and reference are checked; the serial in crownTextBox7 is
            // not. For example, a 7-digit prefix "0614141" plus the 10-digit reference
            // "0000012345" gives 17 characters and passes. A letter anywhere, or 16 or 18
            // characters in total, fails. Since the total must be 17, either box may be empty only
            // when the other holds all 17 digits.
            if ((!IsAllDigits(crownTextBox4.Text + crownTextBox5.Text)) || ((crownTextBox4.Text + crownTextBox5.Text).Length != 17))
            {
                // The message asks the user to check the prefix and Service Reference against GS1
                // rules. The return comes before consume is called, so a rejected input is never
                // counted.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Service Reference是否符合GS1规范");
                // Leaves every output box holding what an earlier click wrote.
                return;
            }
            // This try covers only the account call, so an exception raised here is never confused
            // with an encoding error from the second try.
            try
            {
                // Runs before any string or binary is built, and it reads crownTextBox3 before the
                // handler overwrites that box with the result. If the encoding later throws, this
                // call has still gone through.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) == true)
                {
                    // Reached only when consume returns true, so it runs once per accepted click,
                    // before the tag data is built.
                    cumsumequeue();//一个标签被扫描(创建)添加1次队列
                }
                else
                {
                    // A false result from consume ends the handler. The user sees this notice and
                    // then the WX dialog.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:13900000000 ！！");
                    // A new WX form is created on each refusal and is not kept after the dialog
                    // closes.
                    WX wx = new WX();
                    // ShowDialog is modal, so the handler waits here until the user closes WX,
                    // then returns without encoding anything.
                    wx.ShowDialog();
                    return;
                }
            }
            catch
            {
                //有可能是网络中断也有可能是服务器中断，
                MessageBox.Show("服务器连接失败...");
                // Any exception from consume or cumsumequeue ends up here and is reported as a
                // failed server connection, whatever its real type.
                return;
            }
            // One catch guards all three switches. An exception in the binary stage therefore
            // comes after crownTextBox3 has already been set to the new strings.
            try
            {
                // Both strings start empty. For index 0, or any index with no case, they stay
                // empty and crownTextBox3 receives only a line break.
                string dllinkstr = "";
                // Filled by the second switch from the same inputs as dllinkstr, but in tag form,
                // which adds the crownComboBox7 index for most schemes.
                string uristr = "";

                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // For example, prefix "123", reference "456" and serial "789" give
                        // "urn:epc:id:gid:123.456.789".
                        dllinkstr = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The crownComboBox6 index is joined to the front of the reference with no
                        // dot. For example, prefix "0614141", index 0, reference "12345" and
                        // serial "400" give "urn:epc:id:sgtin-96:0614141.012345.400".
                        dllinkstr = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        // Builds the same sgtin-96 string as case 2, so both indices show
                        // identical identity text.
                        dllinkstr = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        // Same layout as the sgtin-96 cases, with only the scheme name changed to
                        // sgtin-198.
                        dllinkstr = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // The SSCC identity has only two fields, so crownTextBox7 is left out. The
                        // crownComboBox6 index again goes in front of the reference.
                        dllinkstr = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        // Builds the same string as case 4.
                        dllinkstr = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        // Unlike the SGTIN and SSCC cases, SGLN uses the reference as typed, with
                        // no crownComboBox6 digit in front.
                        dllinkstr = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:   /// SGLN-96 URI
                        // Builds the same string as case 6.
                        dllinkstr = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:   /// SGLN-195 URI
                        // The same three fields as the SGLN-96 cases, with the scheme name
                        // sgln-195.
                        dllinkstr = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        // GRAI keeps all three fields, separated by dots.
                        dllinkstr = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        // Builds the same string as case 8.
                        dllinkstr = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        // Same three fields as grai-96, with the scheme name grai-170.
                        dllinkstr = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI has two fields, so any serial typed into crownTextBox7 does not
                        // appear in this identity.
                        dllinkstr = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        // Builds the same string as case 10.
                        dllinkstr = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        // Same two fields as giai-96, with the scheme name giai-202.
                        dllinkstr = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    case 12:
                        // The usdod form takes the prefix and the serial but skips crownTextBox5,
                        // so the reference is absent from this text.
                        dllinkstr = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        // Builds the same string as case 12.
                        dllinkstr = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        // The three GDTI variants, 96, 113 and 174, differ only in the scheme
                        // name.
                        dllinkstr = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        dllinkstr = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        dllinkstr = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // GSRN has two fields: prefix and reference.
                        dllinkstr = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        // Same two-field layout as case 21, under gsrnp-96.
                        dllinkstr = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        // CPI keeps all three fields, separated by dots.
                        dllinkstr = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 24:   ///SGCN-96 URI
                        // SGCN uses the three-field layout, separated by dots.
                        dllinkstr = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:   ///SGTINPlus URI
                        string ean13crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);//获取当前ean13的crcN
                        dllinkstr = "https://id.gs1.org/01/0" + ean13crc + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:   ///DSGTINPlus URI
                        string dean13crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);//获取当前ean13的crcN
                        // Gives the same URL as case 25. The date that sets DSGTIN apart is added
                        // only in the binary stage.
                        dllinkstr = "https://id.gs1.org/01/0" + dean13crc + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:   ///SSCCPlus URI
                        // No check digit is computed here. The 17 digits go after "/00/0" as
                        // typed.
                        dllinkstr = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:   ///SGLNPlus URI
                        string gean13crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);//获取当前ean13的crcN
                        // Unlike the "/01/0" cases, no "0" is put before the EAN13_CRC_TEST
                        // result. The serial follows "/254/".
                        dllinkstr = "https://id.gs1.org/414/" + gean13crc + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:   ///GRAIPlus URI
                        string ggean13crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);//获取当前ean13的crcN
                        // The serial is joined directly to the "0"-prefixed EAN13_CRC_TEST result,
                        // with no separator.
                        dllinkstr = "https://id.gs1.org/8003/0" + ggean13crc + crownTextBox7.Text;
                        break;
                    case 30:   ///GIAIPlus URI
                        // The GIAI Digital Link is just prefix plus reference after "/8004/". The
                        // serial is not used.
                        dllinkstr = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:   ///GSRNPlus URI
                        // Appends the 17 digits without a check digit, unlike case 32.
                        dllinkstr = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:   ///GSRNPlusPlus URI
                        // Pads only when the two boxes together have fewer than 17 characters.
                        if (crownTextBox5.Text.Length + crownTextBox4.Text.Length < 17)
                        {
                            // The padding writes back into the UI box, so the user sees the zeros.
                            // With a 7-digit prefix and reference "123", PadLeft(10, '0') turns it
                            // into "0000000123", which makes 17 digits in total.
                            crownTextBox5.Text = crownTextBox5.Text.PadLeft(17 - crownTextBox4.Text.Length, '0');
                        }
                        // ZintNet computes a mod-10 check digit over the 17 digits, and it is
                        // stored in crownTextBox11. This must happen before crncode is read
                        // further down, so that case 32's binary encoding receives this fresh
                        // digit.
                        crownTextBox11.Text = ZintNet.CheckSum.Mod10CheckDigit((crownTextBox4.Text + crownTextBox5.Text).ToCharArray()).ToString();
                        // Gives an 18-digit value after "/8017/": 17 input digits plus the check
                        // digit just stored.
                        dllinkstr = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text + crownTextBox11.Text;
                        break;
                    case 33:   ///GDTIplus URI
                        string gdtiean13crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);//获取当前ean13的crcN
                        // As in case 29, the serial follows the EAN13_CRC_TEST result directly,
                        // with no separator.
                        dllinkstr = "https://id.gs1.org/253/" + gdtiean13crc + crownTextBox7.Text;
                        break;
                    case 34:   /// CPI-Var URI
                        // cpi-var uses the same three dotted fields as cpi-96.
                        dllinkstr = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:   /// CPIPlus URI
                        // Uses two AI segments: prefix plus reference after "/8010/", and the
                        // serial after "/8011/".
                        dllinkstr = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:   /// SGCNPlus URI
                        string sgcnean13crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);//获取当前ean13的crcN
                        // Same pattern as case 33, under "/255/".
                        dllinkstr = "https://id.gs1.org/255/" + sgcnean13crc + crownTextBox7.Text;
                        break;
                    case 37:   /// ITIP-110 URI
                        // The crownComboBox7 index leads the identity. The reference, the literal
                        // "1025" and the serial are joined with no dots.
                        dllinkstr = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:   /// ITIP-212 URI
                        // Same composition as case 37, under itip-212.
                        dllinkstr = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:   /// ITIPPlus URI
                        // The int index turns the + chain into string concatenation. For example,
                        // index 2, prefix "0614141" and reference "12345" give "2061414112345"
                        // followed by "1025".
                        string itipstr = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        dllinkstr = "https://id.gs1.org/8006/" + itipstr + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:   /// ADI-Var URI
                        // The crownComboBox7 index leads this identity, followed by dotted prefix,
                        // reference and serial.
                        dllinkstr = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    // Index 0 leaves dllinkstr empty.
                    case 0:   ///URI
                        break;
                }

                // Builds the tag form. For most URN schemes this adds the crownComboBox7 index as
                // the first field. The third switch casts the same index to the scheme's filter
                // enum, so the text and the binary carry the same number.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // The gid-96 tag URI has no crownComboBox7 field and matches the identity
                        // layout apart from "tag:gid-96".
                        uristr = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // For example, crownComboBox7 index 3, prefix "0614141", crownComboBox6
                        // index 0, reference "12345" and serial "400" give
                        // "urn:epc:tag:sgtin-96:3.0614141.012345.400".
                        uristr = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        // Builds the same string as case 2.
                        uristr = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        // Same fields as the sgtin-96 tag form, under sgtin-198.
                        uristr = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // Leads with the crownComboBox7 index, then the prefix, then the
                        // crownComboBox6 digit joined to the reference. There is no serial field.
                        uristr = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        uristr = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        // SGLN tag form: filter index, then prefix, reference and serial, all
                        // separated by dots.
                        uristr = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:   /// SGLN-96 URI
                        uristr = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:   /// SGLN-195 URI
                        // Same four fields as the SGLN-96 tag form.
                        uristr = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        // GRAI tag form with four dotted fields, led by the crownComboBox7 index.
                        uristr = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        uristr = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        uristr = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI tag form: filter index, prefix and reference. The serial is not
                        // used.
                        uristr = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        uristr = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        uristr = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // usdod is the one URN tag form here without the crownComboBox7 index. It
                        // is identical in fields to its identity string.
                        uristr = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        uristr = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        // The GDTI tag forms add the filter index in front of the three identity
                        // fields.
                        uristr = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        uristr = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        uristr = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // GSRN tag form: filter index, prefix and reference.
                        uristr = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        uristr = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        // CPI tag form with the filter index added in front.
                        uristr = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:   ///SGCN-96 URI
                        // SGCN tag form with the filter index added in front.
                        uristr = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:   ///SGTINPlus URI

                        // The Digital Link cases repeat the first switch's strings exactly. For
                        // these indices the two lines in crownTextBox3 are identical.
                        string ean13crc1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);//获取当前ean13的crcN
                        uristr = "https://id.gs1.org/01/0" + ean13crc1 + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:   ///DSGTINPlus URI
                        string ean13crc2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);//获取当前ean13的crcN
                        uristr = "https://id.gs1.org/01/0" + ean13crc2 + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:   ///SSCCPlus URI
                        // Same 17 digits after "/00/0" as the identity line.
                        uristr = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:   ///SGLNPlus URI
                        string gean13crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);//获取当前ean13的crcN
                        // Repeats case 28 of the first switch.
                        uristr = "https://id.gs1.org/414/" + gean13crc + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:   ///GRAIPlus URI
                        string ggean13crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);//获取当前ean13的crcN
                        // Repeats case 29 of the first switch.
                        uristr = "https://id.gs1.org/8003/0" + ggean13crc + crownTextBox7.Text;
                        break;
                    case 30:   ///GIAIPlus URI
                        uristr = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:   ///GSRNPlus URI
                        uristr = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:   ///GSRNPlusPlus URI
                        // crownTextBox5 was already padded in the first switch for this index, and
                        // its length is unchanged here.
                        if (crownTextBox5.Text.Length + crownTextBox4.Text.Length < 17)
                        {
                            crownTextBox5.Text = crownTextBox5.Text.PadLeft(17 - crownTextBox4.Text.Length, '0');
                        }
                        // The inputs are the same as in the first switch, so crownTextBox11 gets
                        // the same check digit again.
                        crownTextBox11.Text = ZintNet.CheckSum.Mod10CheckDigit((crownTextBox4.Text + crownTextBox5.Text).ToCharArray()).ToString();
                        uristr = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text + crownTextBox11.Text;
                        break;
                    case 33:   ///GDTIplus URI
                        string gdtiean13crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);//获取当前ean13的crcN
                        uristr = "https://id.gs1.org/253/" + gdtiean13crc + crownTextBox7.Text;
                        break;
                    case 34:   /// CPI-Var URI
                        // cpi-var tag form with the filter index added in front.
                        uristr = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:   /// CPIPlus URI
                        uristr = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:   /// SGCNPlus URI
                        string sgcnean13crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);//获取当前ean13的crcN
                        uristr = "https://id.gs1.org/255/" + sgcnean13crc + crownTextBox7.Text;
                        break;
                    case 37:   /// ITIP-110 URI
                        // crownComboBox7's index appears once at the start of this tag URI.
                        uristr = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:   /// ITIP-212 URI
                        uristr = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:   /// ITIPPlus URI
                        // Same string as built in the first switch's case 39.
                        string itipstr = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        uristr = "https://id.gs1.org/8006/" + itipstr + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:   /// ADI-Var URI
                        // Matches the identity of case 40, but under the tag namespace.
                        uristr = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 0:   ///URI
                        break;
                }

                // The identity line comes first, then the tag line. This replaces the text that
                // consume read at the start of the handler.
                crownTextBox3.Text = dllinkstr + Environment.NewLine + uristr;


                RensaRelBinaryEncoding rensaRelBinaryEncoding;
                // A new encoder is created on each click, so no encoder state carries over between
                // clicks.
                rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

                string gs1binaryString = "";
                string gs1hexBinaryString = "";
                // barcode holds crownTextBox4, the value placed first in the URNs. It is passed as
                // the first field to every encoder below.
                string barcode = crownTextBox4.Text;
                // companyCode holds crownTextBox5, the value placed second in the URNs, including
                // any zeros added by case 32.
                string companyCode = crownTextBox5.Text;
                string itemNumber = crownTextBox7.Text;
                // The crownComboBox6 index as a string, for example "0". SGTIN, SSCC, CPI-96 and
                // SSCCPlus pass it on; SGCNPlus uses the raw int instead.
                string zerocode = crownComboBox6.SelectedIndex.ToString();
                // Read after both string switches, so for index 32 it holds the check digit just
                // computed. For every other index it holds whatever crownTextBox11 already showed.
                string crncode = crownTextBox11.Text;
                // These defaults apply only to the binary stage. The strings in crownTextBox3 were
                // already built from the empty boxes. For example, an empty serial with index 1
                // shows "urn:epc:id:gid:<prefix>.<reference>.", while the bits are encoded from
                // 12345.
                if (crownTextBox4.Text == "")
                {
                    barcode = "999999999999"; //设置为系统预置的厂商编码不做预留
                }
                if (crownTextBox5.Text == "")
                {
                    // Only an empty crownTextBox5 becomes "0". Its text is never padded to the
                    // length the binary field may need.
                    companyCode = "0";
                }
                if (crownTextBox7.Text == "")
                {
                    itemNumber = "12345"; //设置为系统预置的12345序列号
                }

                // Each case calls one encoder to get a BitArray, then writes the hex text to
                // crownTextBox9 and the bit string to crownTextBox10. The crownComboBox7 index is
                // cast to that scheme's filter enum. A C# enum cast does not check the value, so
                // any index is passed through.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:  ///GID96
                        // GID is the one fixed-length scheme in this switch called without a
                        // filter argument.
                        BitArray gid96 = rensaRelBinaryEncoding.GID96ToBinary(barcode, companyCode, itemNumber);
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(gid96);
                        RensaRelCommon.BitArray2Bytes(gid96);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(gid96);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 2:   ///sgtin96
                        // Here the crownComboBox6 digit goes to the encoder as its own argument,
                        // while the text forms joined it to the reference.
                        BitArray sgtin96 = rensaRelBinaryEncoding.SGTIN96ToBinary(barcode, companyCode, zerocode, itemNumber, ((SGTINFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(sgtin96);
                        RensaRelCommon.BitArray2Bytes(sgtin96);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(sgtin96);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 3:   ///sgtin96
                        // Case 3 calls the same 96-bit SGTIN encoder as case 2.
                        BitArray sgtin196 = rensaRelBinaryEncoding.SGTIN96ToBinary(barcode, companyCode, zerocode, itemNumber, ((SGTINFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(sgtin196);
                        RensaRelCommon.BitArray2Bytes(sgtin196);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(sgtin196);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 14:   ///sgtin198
                        // SGTIN-198 takes the same arguments as the 96-bit call.
                        BitArray sgtin198 = rensaRelBinaryEncoding.SGTIN198ToBinary(barcode, companyCode, zerocode, itemNumber, ((SGTINFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(sgtin198);
                        RensaRelCommon.BitArray2Bytes(sgtin198);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(sgtin198);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 4:   ///sscc96
                        // The serial is passed here as well, although neither SSCC string includes
                        // it.
                        BitArray sscc96 = rensaRelBinaryEncoding.SSCC96ToBinary(barcode, companyCode, zerocode, itemNumber, ((SSCCFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(sscc96);
                        RensaRelCommon.BitArray2Bytes(sscc96);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(sscc96);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 5:   ///sscc96
                        // Same call as case 4.
                        BitArray sscc054 = rensaRelBinaryEncoding.SSCC96ToBinary(barcode, companyCode, zerocode, itemNumber, ((SSCCFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(sscc054);
                        RensaRelCommon.BitArray2Bytes(sscc054);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(sscc054);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 6:   ///sgln96
                        // SGLN-96 gets no crownComboBox6 value, matching its text form.
                        BitArray sgln96 = rensaRelBinaryEncoding.SGLN96ToBinary(barcode, companyCode, itemNumber, ((SGLNFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(sgln96);
                        RensaRelCommon.BitArray2Bytes(sgln96);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(sgln96);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 7: ///SGLN-096
                        // Same call as case 6.
                        BitArray sgln096 = rensaRelBinaryEncoding.SGLN96ToBinary(barcode, companyCode, itemNumber, ((SGLNFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(sgln096);
                        RensaRelCommon.BitArray2Bytes(sgln096);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(sgln096);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;

                    case 15: ///SGLN-195
                        // SGLN-195 takes the same arguments as SGLN-96.
                        BitArray sgln195 = rensaRelBinaryEncoding.SGLN195ToBinary(barcode, companyCode, itemNumber, ((SGLNFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(sgln195);
                        RensaRelCommon.BitArray2Bytes(sgln195);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(sgln195);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;

                    case 8:   ///grai96
                        // GRAI-96 gets prefix, reference and serial, with the GRAI filter cast.
                        BitArray grai96 = rensaRelBinaryEncoding.GRAI96ToBinary(barcode, companyCode, itemNumber, ((GRAIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(grai96);
                        RensaRelCommon.BitArray2Bytes(grai96);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(grai96);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 9:   ///grai96
                        // Same call as case 8.
                        BitArray grai196 = rensaRelBinaryEncoding.GRAI96ToBinary(barcode, companyCode, itemNumber, ((GRAIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(grai196);
                        RensaRelCommon.BitArray2Bytes(grai196);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(grai196);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 16:   ///grai170
                        // GRAI-170 takes the same arguments as GRAI-96.
                        BitArray grai170 = rensaRelBinaryEncoding.GRAI170ToBinary(barcode, companyCode, itemNumber, ((GRAIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(grai170);
                        RensaRelCommon.BitArray2Bytes(grai170);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(grai170);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 10:   ///giai96
                        // The GIAI encoder receives the serial too, although the GIAI strings omit
                        // it.
                        BitArray giai96 = rensaRelBinaryEncoding.GIAI96ToBinary(barcode, companyCode, itemNumber, ((GIAIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(giai96);
                        RensaRelCommon.BitArray2Bytes(giai96);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(giai96);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 11:   ///giai96
                        // Same call as case 10.
                        BitArray giai096 = rensaRelBinaryEncoding.GIAI96ToBinary(barcode, companyCode, itemNumber, ((GIAIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(giai096);
                        RensaRelCommon.BitArray2Bytes(giai096);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(giai096);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 12:   ///usdod96
                    // Both usdod indices share this one body through the stacked case labels.
                    case 13:
                        // The reference goes to the USDoD encoder here, although both usdod
                        // strings leave it out.
                        BitArray usdod96 = rensaRelBinaryEncoding.USDoDTo96Binary(barcode, companyCode, itemNumber, ((USDoDFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(usdod96);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(usdod96);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 17:   ///giai202
                        // GIAI-202 takes the same arguments as GIAI-96.
                        BitArray giai202 = rensaRelBinaryEncoding.GIAI202ToBinary(barcode, companyCode, itemNumber, ((GIAIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(giai202);
                        RensaRelCommon.BitArray2Bytes(giai202);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(giai202);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 18:   ///gdti96
                        // The three GDTI sizes take identical arguments and differ only in which
                        // encoder is called.
                        BitArray gdti96 = rensaRelBinaryEncoding.GDTI96ToBinary(barcode, companyCode, itemNumber, ((GDTIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(gdti96);
                        RensaRelCommon.BitArray2Bytes(gdti96);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(gdti96);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 19:   ///gdti113
                        BitArray gdti113 = rensaRelBinaryEncoding.GDTI113ToBinary(barcode, companyCode, itemNumber, ((GDTIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(gdti113);
                        RensaRelCommon.BitArray2Bytes(gdti113);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(gdti113);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 20:   ///gdti174
                        BitArray gdti174 = rensaRelBinaryEncoding.GDTI174ToBinary(barcode, companyCode, itemNumber, ((GDTIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(gdti174);
                        RensaRelCommon.BitArray2Bytes(gdti174);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(gdti174);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 21:   ///gsrn96
                        // The GSRN encoder receives the serial, although the GSRN strings do not
                        // show it.
                        BitArray gsrn96 = rensaRelBinaryEncoding.GSRN96ToBinary(barcode, companyCode, itemNumber, ((GSRNFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(gsrn96);
                        RensaRelCommon.BitArray2Bytes(gsrn96);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(gsrn96);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 22:   ///gsrnp96
                        // Case 22 uses the GSRNP encoder but casts the index to GSRNFilterValue,
                        // the same enum as case 21.
                        BitArray csrnp96 = rensaRelBinaryEncoding.GSRNPToBinary(barcode, companyCode, itemNumber, ((GSRNFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(csrnp96);
                        RensaRelCommon.BitArray2Bytes(csrnp96);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(csrnp96);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 23:   ///cpi96
                        // CPI-96 is the one non-SGTIN, non-SSCC scheme that receives zerocode.
                        BitArray cpi96 = rensaRelBinaryEncoding.CPI96ToBinary(barcode, companyCode, zerocode, itemNumber, ((CPIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(cpi96);
                        RensaRelCommon.BitArray2Bytes(cpi96);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(cpi96);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 24:   ///sgcn96
                        // SGCN-96 takes prefix, reference and serial with its own filter enum.
                        BitArray sgcn96 = rensaRelBinaryEncoding.SGCN96ToBinary(barcode, companyCode, itemNumber, ((SGCNFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(sgcn96);
                        RensaRelCommon.BitArray2Bytes(sgcn96);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(sgcn96);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 25:    ///SGTINPlus
                        // Uses barcode and companyCode, so any defaults from above are included in
                        // the check-digit input.
                        string ean13checkbit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode + companyCode);//获取当前ean13的crcN
                        // Keeps only character index 12, the 13th. A result shorter than 13
                        // characters makes Substring throw ArgumentOutOfRangeException, which the
                        // catch below reports as bad input.
                        ean13checkbit = ean13checkbit.Substring(12, 1);
                        // The leading true and the 7-bit ASCII indicator are fixed here, so the UI
                        // has no control over them for SGTINPlus.
                        BitArray sgtinplusbyte = rensaRelBinaryEncoding.SGTINPlusToBinary(true, barcode, companyCode, ean13checkbit, zerocode, EncodingIndicator.VariableLength7bitASCII, itemNumber, ((SGTINFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(sgtinplusbyte);
                        RensaRelCommon.BitArray2Bytes(sgtinplusbyte);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(sgtinplusbyte);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 26:    ///DSGTINPlus
                        string ean13checkbit1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode + companyCode);//获取当前ean13的crcN
                        ean13checkbit1 = ean13checkbit1.Substring(12, 1);
                        // Adds a fixed ExpirationDate indicator and a fixed date literal to the
                        // SGTINPlus arguments. No box supplies the date.
                        BitArray sgtinplusbyte1 = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, barcode, companyCode, ean13checkbit1, zerocode, EncodingIndicator.VariableLength7bitASCII, itemNumber, DateTypeIndicator.ExpirationDate, "230115", ((SGTINFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(sgtinplusbyte1);
                        RensaRelCommon.BitArray2Bytes(sgtinplusbyte1);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(sgtinplusbyte1);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 27:  ///SSCCPlus
                        // Convert.ToBoolean on the crownComboBox11 index gives false for 0 and
                        // true for any other index. The SSCC string is the zerocode digit, then
                        // prefix, reference and crncode, in that order.
                        BitArray ssccplusbyte = rensaRelBinaryEncoding.SSCCPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), zerocode + barcode + companyCode + crncode, ((SSCCFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(ssccplusbyte);
                        RensaRelCommon.BitArray2Bytes(ssccplusbyte);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(ssccplusbyte);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 28:   ///SGLNPlus
                        // Unlike cases 25 and 26, the whole EAN13_CRC_TEST result is passed on,
                        // not one character.
                        string glnean13checkbit1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode + companyCode);//获取当前ean13的crcN
                        BitArray sglnplusbyte = rensaRelBinaryEncoding.SGLNPlusToBinary(true, barcode, companyCode, glnean13checkbit1, EncodingIndicator.VariableLength7bitASCII, itemNumber, ((SGLNFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(sglnplusbyte);
                        RensaRelCommon.BitArray2Bytes(sglnplusbyte);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(sglnplusbyte);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 29:   ///GRAIPlus
                        // GRAIPlus receives the literal "0" in the check-digit position, not a
                        // computed value.
                        string graiean13checkbit1 = "0";
                        BitArray graiplusbyte = rensaRelBinaryEncoding.GRAIPlusToBinary(true, barcode, companyCode, graiean13checkbit1, EncodingIndicator.VariableLength7bitASCII, itemNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(graiplusbyte);
                        RensaRelCommon.BitArray2Bytes(graiplusbyte);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(graiplusbyte);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 30:   ///GIAIPlus
                        // The encoding indicator goes before companyCode in this call, an argument
                        // order different from the other Plus encoders.
                        BitArray giaiplusbyte = rensaRelBinaryEncoding.GIAIPlusToBinary(true, barcode, EncodingIndicator.VariableLength7bitASCII, companyCode, itemNumber, ((GIAIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(giaiplusbyte);
                        RensaRelCommon.BitArray2Bytes(giaiplusbyte);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(giaiplusbyte);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 31:   ///GSRNPlus
                        // Read straight from the box, so it is the same text as crncode.
                        string csrncode = crownTextBox11.Text;
                        // Unlike the other Plus cases, the leading flag comes from crownComboBox11
                        // (0 gives false, others true).
                        BitArray gsrnplusbyte = rensaRelBinaryEncoding.GSRNPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), barcode, companyCode, csrncode, itemNumber, ((GSRNFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(gsrnplusbyte);
                        RensaRelCommon.BitArray2Bytes(gsrnplusbyte);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(gsrnplusbyte);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        // Writes back the text read at the start of this case.
                        crownTextBox11.Text = csrncode;
                        break;
                    case 32:   ///GSRNPPlus/GSRNPPlusPlus
                    // Neither string switch has a case for 48. For this index crownTextBox3 holds
                    // only the line break, while this branch still fills the binary boxes.
                    case 48:
                        // The two labels share one body, and these checks pick the encoder by the
                        // current index.
                        if (crownComboBox1.SelectedIndex == 32)
                        {
                            // Receives the check digit that case 32 of the string switches put
                            // into crownTextBox11.
                            BitArray gsrnpplusbyte = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, barcode, companyCode, crncode, itemNumber, ((GSRNFilterValue)crownComboBox7.SelectedIndex));
                            gs1binaryString = RensaRelCommon.BitArray2BinaryString(gsrnpplusbyte);
                            RensaRelCommon.BitArray2Bytes(gsrnpplusbyte);
                            gs1hexBinaryString = RensaRelCommon.BitArray2HexString(gsrnpplusbyte);
                            crownTextBox9.Text = gs1hexBinaryString;
                            crownTextBox10.Text = gs1binaryString;
                        }
                        if (crownComboBox1.SelectedIndex == 48)
                        {
                            // Index 48 does not recompute crownTextBox11, so it uses whatever
                            // check digit is there. It also takes the host name from
                            // crownTextBox12 and casts the crownComboBox10 index to
                            // HostNameEncodingIndicator.
                            BitArray gsrnppluscrnbyte = rensaRelBinaryEncoding.GSRNPPlusPlusToBinary(true, barcode, companyCode, crncode, itemNumber, ((GSRNFilterValue)crownComboBox7.SelectedIndex), crownTextBox12.Text, (HostNameEncodingIndicator)crownComboBox10.SelectedIndex);
                            gs1binaryString = RensaRelCommon.BitArray2BinaryString(gsrnppluscrnbyte);
                            RensaRelCommon.BitArray2Bytes(gsrnppluscrnbyte);
                            gs1hexBinaryString = RensaRelCommon.BitArray2HexString(gsrnppluscrnbyte);
                            crownTextBox9.Text = gs1hexBinaryString;
                            crownTextBox10.Text = gs1binaryString;
                        }
                        break;
                    case 33:   ///GDTIPlus
                        // As with GRAIPlus, the check-digit argument is the literal "0".
                        string gdtiean13checkbit1 = "0";
                        BitArray gdtiplusbyte1 = rensaRelBinaryEncoding.GDTIPlusToBinary(true, barcode, companyCode, gdtiean13checkbit1, EncodingIndicator.VariableLength7bitASCII, itemNumber, ((GDTIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(gdtiplusbyte1);
                        RensaRelCommon.BitArray2Bytes(gdtiplusbyte1);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(gdtiplusbyte1);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 34:   ///CPI-Var
                        // CPI-Var passes no zerocode and no encoding indicator.
                        BitArray cpivarbyte = rensaRelBinaryEncoding.CPI_varToBinary(barcode, companyCode, itemNumber, ((CPIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(cpivarbyte);
                        RensaRelCommon.BitArray2Bytes(cpivarbyte);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(cpivarbyte);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 35:    ///CPIPlus
                        // Same argument order as GIAIPlus: indicator before companyCode.
                        BitArray cpiplusbyte = rensaRelBinaryEncoding.CPIPlusToBinary(true, barcode, EncodingIndicator.VariableLength7bitASCII, companyCode, itemNumber, ((CPIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(cpiplusbyte);
                        RensaRelCommon.BitArray2Bytes(cpiplusbyte);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(cpiplusbyte);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 36:    ///SGCNPlus
                        string sgcnean13checkbit1 = "0";
                        // Passes the crownComboBox6 index as an int, not the zerocode string, and
                        // a literal "0" as the check value.
                        BitArray sgcnplusbyte = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, barcode, companyCode, sgcnean13checkbit1, itemNumber, ((SGCNFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(sgcnplusbyte);
                        RensaRelCommon.BitArray2Bytes(sgcnplusbyte);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(sgcnplusbyte);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 37:   ///ITIP-110
                        // The three string literals between companyCode and itemNumber are fixed,
                        // and no UI field feeds them.
                        BitArray itip110byte = rensaRelBinaryEncoding.ITIP110ToBinary(barcode, companyCode, "0", "15", "26", itemNumber, ((ITIPFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(itip110byte);
                        RensaRelCommon.BitArray2Bytes(itip110byte);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(itip110byte);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 38:   ///ITIP-212
                        // Same fixed literals as case 37, but with the 212-bit encoder.
                        BitArray itip212byte = rensaRelBinaryEncoding.ITIP212ToBinary(barcode, companyCode, "0", "15", "26", itemNumber, ((ITIPFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(itip212byte);
                        RensaRelCommon.BitArray2Bytes(itip212byte);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(itip212byte);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 39:    ///ITIPPlus
                        string itipean13checkbit1 = "0";
                        // Passes the same three literals as the ITIP encoders, plus a literal "0"
                        // check value and the 7-bit ASCII indicator.
                        BitArray itipitipplusbyte = rensaRelBinaryEncoding.ITIPPlusToBinary(true, barcode, companyCode, itipean13checkbit1, "0", "15", "26", itemNumber, EncodingIndicator.VariableLength7bitASCII, ((ITIPFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(itipitipplusbyte);
                        RensaRelCommon.BitArray2Bytes(itipitipplusbyte);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(itipitipplusbyte);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;
                    case 40:    ///ADI-Var
                        // ADI-Var takes prefix, reference and serial with the ADI filter cast.
                        BitArray adivarbyte = rensaRelBinaryEncoding.ADI_varToBinary(barcode, companyCode, itemNumber, ((ADIFilterValue)crownComboBox7.SelectedIndex));
                        gs1binaryString = RensaRelCommon.BitArray2BinaryString(adivarbyte);
                        RensaRelCommon.BitArray2Bytes(adivarbyte);
                        gs1hexBinaryString = RensaRelCommon.BitArray2HexString(adivarbyte);
                        crownTextBox9.Text = gs1hexBinaryString;
                        crownTextBox10.Text = gs1binaryString;
                        break;

                    // Index 0 leaves crownTextBox9 and crownTextBox10 unchanged from the last
                    // click.
                    case 0:    ///URI

                        break;
                }
            }
            catch
            {
                // Any exception in the three switches shows this generic message asking the user
                // to check the input. The consume call and any boxes already written are not
                // undone.
                MessageBox.Show("请检查输入参数是否正确");
            }

        }


    }
}
