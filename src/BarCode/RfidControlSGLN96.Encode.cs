/*
 * Handles one click on the encode button of an RFID tag-encoding form. It checks three numeric
 * input boxes, charges one use against an account, and then builds three outputs for the scheme
 * picked in crownComboBox1. Two switches on the same index build a pure-identity URI or GS1
 * Digital Link URL (URI) and a tag URI or URL (BinaryCode), and both go into crownTextBox3. A
 * third switch calls a RensaRelBinaryEncoding method that returns a BitArray, and RensaRelCommon
 * turns it into hex for crownTextBox9 and a bit string for crownTextBox10. crownComboBox6 supplies
 * a partition digit and crownComboBox7 a filter value.
 */
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGLN96 : LostForm
    {
        /// <summary>
        /// Runs three stages in a fixed order: validation, then the usage charge, then encoding.
        /// Each stage ends the method with a message box when it fails, so no use is charged for
        /// rejected input and nothing is encoded without a successful charge. All inputs come from
        /// form controls and all results go back into them.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Rejects the click unless three conditions hold. The text of crownTextBox4, 5 and 7
            // joined together must pass IsAllDigits. Boxes 4 and 5 joined must be exactly 12
            // characters, and box 7 may be at most 13. Example: "1234567" + "89012" is 12 and
            // passes, while "123456" + "89012" is 11 and is rejected. The split between boxes 4
            // and 5 is not checked, only their total, and box 7 may be empty.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 13)
            {
                MessageBox.Show(@"输入的参数有误,请检查厂商识别码、Location Reference、Extension 是否符合GS1规范");
                // Returning here, before the consume call, means invalid input never uses up a
                // count.
                return;
            }
            // This try covers only the charge step and cumsumequeue. Any exception from either of
            // them, of any type, ends in the catch below and is reported as a server connection
            // failure.
            try
            {

                // consume receives the current text of crownTextBox3 and a count of 1. This same
                // method later overwrites crownTextBox3 with the generated URIs. After one
                // successful click, the next click therefore passes that earlier output, unless
                // the box was edited in between.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // Runs only when consume returned true, and before any encoding starts. It
                    // takes no arguments, so it works only from state outside this call.
                    cumsumequeue();
                }
                else
                {
                    // consume returned false: the user is told the trial is over and given a
                    // support contact, and a WX dialog is shown. The method then returns, so none
                    // of the text boxes are changed.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX DLLS=new WX();
                    DLLS.ShowDialog();
                    return;
                }
            }
            catch {
                // Covers every exception from the charge step. The method returns, so a failed
                // charge never leads to encoding.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            // This try covers the two URI switches and the binary encoding. Any exception in them,
            // such as a failed Substring or an encoder rejecting its arguments, goes to the catch
            // at the end with one generic message.
            try
            {
                //EPC-TDS v2.0.pdf 文档第240页;
                string URI = "";
                // Despite its name, this holds the text produced by the second switch (a tag URI
                // or a Digital Link URL), not bits. The bit string is BitCode, further down.
                string BinaryCode = "";
                int index;
                // SelectedIndex is -1 when nothing is selected. No case matches -1, so URI stays
                // empty, just as it does for the explicit case 0.
                index = crownComboBox1.SelectedIndex;
                switch (index)
                {
                    // Joins boxes 4, 5 and 7 with dots and no partition or filter. Example:
                    // "1234567", "89012", "5678" gives "urn:epc:id:gid:1234567.89012.5678".
                    case 1://GID-96
                              URI = "urn:epc:id:gid:" + crownTextBox4.Text + "."
                                  + crownTextBox5.Text+ "."
                                  + crownTextBox7.Text;
                        break;
                    // The crownComboBox6 index is put directly in front of the box 5 text, with no
                    // separator. Example: index 0 with "1234567", "89012", "5678" gives
                    // "urn:epc:id:sgtin-96:1234567.089012.5678".
                    case 2://SGTIN-96
                        URI = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." +
                            crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                        break;
                    // Produces exactly the same string as case 2.
                    case 3://SGTIN-96
                        URI = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "."
                            + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                        break;
                    // Same layout as cases 2 and 3, with the sgtin-198 prefix.
                    case 14://SGTIN-198
                        URI = "urn:epc:id:sgtin-198:"
                            + crownTextBox4.Text + "."
                            + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                        break;
                    // Only box 4, the crownComboBox6 index and box 5 are used. Box 7 is checked by
                    // the validation above but does not appear in this URI.
                    case 4://SSCC-96
                        URI = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "."
                              + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    // Same string as case 4.
                    case 5://SSCC-96
                        URI = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "."
                            + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    // Three dot-separated fields with no partition index. Case 7 builds the
                    // identical string.
                    case 6://SGLN-96:
                        URI = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "."
                                  + crownTextBox5.Text + "."
                                  + crownTextBox7.Text;
                        break;
                    case 7://SGLN-96
                        URI = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                        break;
                    // Same field layout as the sgln-96 cases, with the sgln-195 prefix.
                    case 15://SGLN-195
                        URI = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                        break;
                    // Cases 8, 9 and 16 share this three-field layout and differ only in the
                    // prefix.
                    case 8://grai-96
                        URI = "urn:epc:id:grai-96:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                        break;
                    case 9://grai-96
                        URI = "urn:epc:id:grai-96:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                        break;
                    case 16://grai-170
                        URI = "urn:epc:id:grai-170:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                        break;
                    // Only boxes 4 and 5 are used, so box 7 is left out of GIAI URIs. Cases 11 and
                    // 17 follow the same pattern.
                    case 10://giai-96
                        URI = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11://giai-96
                        URI = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17://giai-202
                        URI = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    // Uses box 4 and box 7 and skips box 5, unlike the other schemes. Case 13 is
                    // identical.
                    case 12://usdod
                        URI = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13://usdod
                        URI = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    // The three GDTI cases differ only in the prefix and join boxes 4, 5 and 7
                    // with dots.
                    case 18://gdti-96
                        URI = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19://gdti-113
                        URI = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20://gdti-174
                        URI = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    // Cases 21 and 22 use only boxes 4 and 5.
                    case 21:
                        URI = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        URI = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;

                    // Cases 23 and 24 join all three boxes with dots.
                    case 23:
                        URI = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        URI = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    // Builds a GS1 Digital Link URL instead of a URN. The helper result for the 12
                    // joined digits is put after a literal "0". If the helper returns 13
                    // characters, the segment after /01/ is 14 characters, and box 7 follows /21/.
                    case 25:
                        string gtin25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        URI = @"https://id.gs1.org/01/0" + gtin25 + @"/21/" + crownTextBox7.Text;
                        break;
                    // Builds the same URL text as case 25. The two cases differ only in the binary
                    // encoding further down.
                    case 26:
                        string gtin26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        URI = @"https://id.gs1.org/01/0" + gtin26 + @"/21/" + crownTextBox7.Text;
                        break;
                    // No helper call is made here. Example: "1234567" + "89012" gives
                    // ".../00/0123456789012", which is 13 characters after /00/. The partition
                    // index is not part of this URL.
                    case 27:
                        URI = @"https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    // The helper result goes after /414/, and box 7 goes after /254/.
                    case 28:
                        string gtin28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        URI = @"https://id.gs1.org/414/" + gtin28 + @"/254/" + crownTextBox7.Text;
                        break;
                    // A literal "0", the helper result and box 7 are joined with no separator
                    // after /8003/.
                    case 29:
                        string gtin29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        URI = @"https://id.gs1.org/8003/0" + gtin29 + crownTextBox7.Text;
                        break;
                    // Only the 12 validated digits are used, with no helper call and no box 7.
                    // Cases 31 and 32 do the same under their own path numbers.
                    case 30:
                        URI = @"https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        URI = @"https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        URI = @"https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    // The helper result is followed directly by box 7, with no separator.
                    case 33:
                        string gtin33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        URI = @"https://id.gs1.org/253/" + gtin33 + crownTextBox7.Text;
                        break;
                    // A URN, not a URL, built with the same three-field dot layout as cpi-96.
                    case 34:
                        URI = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Boxes 4 and 5 go after /8010/ and box 7 after /8011/, so this one URL uses
                    // two path pairs.
                    case 35:
                        URI = @"https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    // Same shape as case 33: the helper result, then box 7 directly.
                    case 36:
                        string gtin36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        URI = @"https://id.gs1.org/255/" + gtin36 + crownTextBox7.Text;
                        break;
                    // The crownComboBox7 index leads, then box 4. Box 5, the literal "1025" and
                    // box 7 are joined with no separator. Example: index 0 with "1234567",
                    // "89012", "5678" gives "urn:epc:id:itip-110:0.1234567.8901210255678".
                    case 37://itip110
                        URI = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    // Same layout as case 37, with the itip-212 prefix.
                    case 38://ITIP212
                        URI = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "."
                           + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    // No helper call is made. The crownComboBox7 index, boxes 4 and 5 and the
                    // literal "1025" are joined into one string, and box 7 follows /21/.
                    case 39:
                        string gtin39 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        URI = @"https://id.gs1.org/8006/" + gtin39 + @"/21/" + crownTextBox7.Text;
                        break;
                    // Four dot-separated fields, led by the crownComboBox7 index.
                    case 40://ADI_var
                        URI = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // No scheme selected: URI stays empty.
                    case 0:
                        break;
                }
                // Reads the same combo box again, which gives the same index as the first switch,
                // because nothing in between changes the selection.
                index = crownComboBox1.SelectedIndex;
                switch (index)
                {
                    // The GID tag form has no filter field. Apart from the prefix it is identical
                    // to the identity URI.
                    case 1://GID96 
                        BinaryCode = @"urn:epc:tag:gid-96:" + crownTextBox4.Text + "."
                                  + crownTextBox5.Text + "."
                                  + crownTextBox7.Text;
                        break;
                    // The crownComboBox7 index is added as the first field. Example: filter index
                    // 3, partition index 0 and "1234567", "89012", "5678" give
                    // "urn:epc:tag:sgtin-96:3.1234567.089012.5678".
                    case 2://SGTIN-96
                        BinaryCode = @"urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() +
                            "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                           + crownTextBox7.Text;

                        break;
                    case 3://SGTIN-96
                        BinaryCode = @"urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() +
                            "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                                 + crownTextBox7.Text;
                        break;
                    case 14://SGTIN-198
                        BinaryCode = @"urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() +
                            "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                                         + crownTextBox7.Text;
                        break;
                    // Like the identity form, with the filter index added in front. Box 7 is still
                    // left out.
                    case 4://SSCC-96
                        BinaryCode = @"urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5://SSCC-96
                        BinaryCode = @"urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                            crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    // Cases 6, 7 and 15 put the filter index in front of the three identity
                    // fields.
                    case 6://SGLN-96
                        BinaryCode = @"urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                                  + crownTextBox7.Text;
                        break;
                    case 7://SGLN-96
                        BinaryCode = @"urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                                        + crownTextBox7.Text;
                        break;
                    case 15://SGLN-195
                        BinaryCode = @"urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                                        + crownTextBox7.Text;
                        break;
                    // Cases 8, 9 and 16 follow the same pattern as SGLN, with the filter index
                    // first.
                    case 8://GRAI-96
                        BinaryCode = @"urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                                    + crownTextBox7.Text;
                        break;
                    case 9://GRAI-96
                        BinaryCode = @"urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                                    + crownTextBox7.Text;
                        break;
                    case 16://GRAI-170
                        BinaryCode = @"urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                                    + crownTextBox7.Text;
                        break;
                    // Filter index, then boxes 4 and 5. Cases 11 and 17 match this.
                    case 10://GIAI-96
                        BinaryCode = @"urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11://GIAI-96
                        BinaryCode = @"urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17://GIAI-202
                        BinaryCode = @"urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    // No filter field here, so the tag form matches the identity form except for
                    // the prefix.
                    case 12://USDOD
                        BinaryCode = @"urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13://USDOD
                        BinaryCode = @"urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    // Cases 18 to 20 each add the filter index in front of boxes 4, 5 and 7.
                    case 18://GDTI-96
                        BinaryCode = @"urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                        break;
                    case 19://GDTI-113
                        BinaryCode = @"urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                        break;
                    case 20://GDTI-174
                        BinaryCode = @"urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                                        + crownTextBox7.Text;
                        break;
                    // Cases 21 and 22 give the filter index, box 4 and box 5.
                    case 21://gsrn-96
                        BinaryCode = @"urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22://gsrnp-96
                        BinaryCode = @"urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23://CPI-96
                        BinaryCode = @"urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                            crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24://SGCN-96
                        BinaryCode = @"urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                            crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Cases 25 to 33, 35, 36 and 39 build exactly the same URL as the first switch
                    // and call the helper a second time. For these schemes, crownTextBox3 shows
                    // the same line twice.
                    case 25://gs1-01
                        string gtin25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        BinaryCode = @"https://id.gs1.org/01/0" + gtin25 + @"/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        string gtin26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        BinaryCode = @"https://id.gs1.org/01/0" + gtin26 + @"/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        BinaryCode = @"https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        string gtin28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        BinaryCode = @"https://id.gs1.org/414/" + gtin28 + @"/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        string gtin29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        BinaryCode = @"https://id.gs1.org/8003/0" + gtin29 + crownTextBox7.Text;
                        break;
                    case 30:
                        BinaryCode = @"https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        BinaryCode = @"https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        BinaryCode = @"https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        string gtin33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        BinaryCode = @"https://id.gs1.org/253/" + gtin33 + crownTextBox7.Text;
                        break;
                    // The tag form of cpi-var adds the filter index in front, as the other URN
                    // schemes do.
                    case 34:
                        BinaryCode = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        BinaryCode = @"https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        string gtin36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        BinaryCode = @"https://id.gs1.org/255/" + gtin36 + crownTextBox7.Text;
                        break;
                    case 37://itip110
                        // The crownComboBox7 index is written once, as the filter field.
                        BinaryCode = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38://ITIP212
                        BinaryCode = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "."
                           + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        string gtin39 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        BinaryCode = @"https://id.gs1.org/8006/" + gtin39 + @"/21/" + crownTextBox7.Text;
                        break;
                    // Filter index first, then boxes 4, 5 and 7.
                    case 40://ADI_var
                        BinaryCode = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }

                // URI goes on the first line and the tag text on the second. This box is written
                // before encoding starts, so if an encoder throws, it shows the new text while
                // boxes 9 and 10 still hold the previous results. With no scheme selected, it gets
                // only a line break.
                crownTextBox3.Text = URI + Environment.NewLine + BinaryCode;

                // A new encoder object is created on each click, so no encoder state carries over
                // between clicks.
                RensaRelBinaryEncoding HBE = new RensaRelBinaryEncoding();
                string BitCode = "";
                string HexCode = "";
                // GTIN, ITIP and SERIAL carry the raw text of boxes 4, 5 and 7 into every encoder
                // below, whichever scheme is selected.
                string GTIN = crownTextBox4.Text;
                string ITIP = crownTextBox5.Text;
                string SERIAL = crownTextBox7.Text;
                index = crownComboBox6.SelectedIndex;
                // The crownComboBox6 index as a decimal string. With no selection this is "-1",
                // and it goes to the encoders unchanged.
                string partition = index.ToString();
                // Because validation needs boxes 4 and 5 to total 12 characters, this default
                // applies only when box 5 alone holds all 12 digits. The URIs built above keep the
                // empty text and do not use this default.
                if (crownTextBox4.Text == "")
                {
                    GTIN = "999999999999";
                }
                // Reachable only when box 4 holds all 12 digits. In that case the encoders get "0"
                // while the URIs used the empty text.
                if (crownTextBox5.Text == "")
                {
                    ITIP = "0";
                }
                // Validation allows an empty box 7, so this default can apply to every scheme. The
                // URI text above then keeps an empty serial while the encoders receive the
                // substitute value.
                if (crownTextBox7.Text=="")
                {
                    SERIAL = "12345";
                }
                index = crownComboBox1.SelectedIndex;
                // Picks the encoder method for the scheme. Every branch then writes hex to
                // crownTextBox9 and the bit string to crownTextBox10. With no selection or case 0,
                // both boxes keep their previous contents.
                switch (index)
                {
                    // GID is encoded without a filter or partition argument.
                    case 1://GID-96
                        BitArray HBEG = HBE.GID96ToBinary(GTIN, ITIP, SERIAL);
                        BitCode = RensaRelCommon.BitArray2BinaryString(HBEG);
                        byte[] bytesG = RensaRelCommon.BitArray2Bytes(HBEG);
                        HexCode = RensaRelCommon.BitArray2HexString(HBEG);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Cases 2 and 3 share one call. The crownComboBox7 index is cast to
                    // SGTINFilterValue. C# casts any int to an enum without checking, so an index
                    // with no matching member, including -1, is passed through as that number.
                    case 2:
                    case 3:
                        BitArray bagSGTIN = HBE.SGTIN96ToBinary(GTIN, ITIP, partition, SERIAL, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagSGTIN);
                        byte[] bytes_bagSGTIN = RensaRelCommon.BitArray2Bytes(bagSGTIN);
                        HexCode = RensaRelCommon.BitArray2HexString(bagSGTIN);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Same arguments as SGTIN-96, sent to the 198-bit encoder.
                    case 14://SGTIN-198
                        BitArray bagSGTIN198 = HBE.SGTIN198ToBinary(GTIN, ITIP, partition, SERIAL, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagSGTIN198);
                        byte[] bytes_bagSGTIN198 = RensaRelCommon.BitArray2Bytes(bagSGTIN198);
                        HexCode = RensaRelCommon.BitArray2HexString(bagSGTIN198);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Box 7 (or the default serial) is passed even though the SSCC URIs above
                    // leave it out.
                    case 4:
                        BitArray bagSSCC = HBE.SSCC96ToBinary(GTIN, ITIP, partition, SERIAL, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagSSCC);
                        byte[] bytes_bagSSCC = RensaRelCommon.BitArray2Bytes(bagSSCC);
                        HexCode = RensaRelCommon.BitArray2HexString(bagSSCC);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Makes the same call as case 4 in a separate block, so both selections give
                    // identical output.
                    case 5:
                        BitArray bagSSCC5 = HBE.SSCC96ToBinary(GTIN, ITIP, partition, SERIAL, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagSSCC5);
                        byte[] bytes_bagSSCC5 = RensaRelCommon.BitArray2Bytes(bagSSCC5);
                        HexCode = RensaRelCommon.BitArray2HexString(bagSSCC5);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // SGLN encoders take no partition argument, unlike SGTIN and SSCC.
                    case 6://SGLN-96
                    case 7:
                        BitArray bagSGLN = HBE.SGLN96ToBinary(GTIN, ITIP, SERIAL, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagSGLN);
                        byte[] bytes_bagSGLN = RensaRelCommon.BitArray2Bytes(bagSGLN);
                        HexCode = RensaRelCommon.BitArray2HexString(bagSGLN);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Same arguments as SGLN-96, sent to the 195-bit encoder.
                    case 15://SGLN-195
                        BitArray bag_SGLN195 = HBE.SGLN195ToBinary(GTIN, ITIP, SERIAL, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bag_SGLN195);
                        byte[] bytes_bagSGLN195 = RensaRelCommon.BitArray2Bytes(bag_SGLN195);
                        HexCode = RensaRelCommon.BitArray2HexString(bag_SGLN195);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Cases 8 and 9 share one call, with the index cast to GRAIFilterValue.
                    case 8://GRAI-96
                    case 9:
                        BitArray bagGRAI = HBE.GRAI96ToBinary(GTIN, ITIP, SERIAL, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagGRAI);
                        byte[] bytes_bagGRAI = RensaRelCommon.BitArray2Bytes(bagGRAI);
                        HexCode = RensaRelCommon.BitArray2HexString(bagGRAI);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Same arguments as GRAI-96, sent to the 170-bit encoder.
                    case 16://GRAI-170
                        BitArray bagGRAI170 = HBE.GRAI170ToBinary(GTIN, ITIP, SERIAL, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagGRAI170);
                        byte[] bytes_bagGRAI170 = RensaRelCommon.BitArray2Bytes(bagGRAI170);
                        HexCode = RensaRelCommon.BitArray2HexString(bagGRAI170);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Box 7 goes to the encoder here even though the GIAI URIs above do not
                    // include it.
                    case 10://GIAI-96
                    case 11:
                        BitArray bagGIAI = HBE.GIAI96ToBinary(GTIN, ITIP, SERIAL, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagGIAI);
                        byte[] bytes_bagGIAI = RensaRelCommon.BitArray2Bytes(bagGIAI);
                        HexCode = RensaRelCommon.BitArray2HexString(bagGIAI);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Cases 12 and 13 share one call, which outputs only the hex and bit strings.
                    case 12://USDOD
                    case 13:
                        BitArray bagUSDOD = HBE.USDoDTo96Binary(GTIN, ITIP, SERIAL, (USDoDFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagUSDOD);
                        HexCode = RensaRelCommon.BitArray2HexString(bagUSDOD);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Uses the same argument list and filter type as GIAI-96.
                    case 17:
                        BitArray bagGIAI202 = HBE.GIAI202ToBinary(GTIN, ITIP, SERIAL, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagGIAI202);
                        byte[] bytes_bagGIAI202 = RensaRelCommon.BitArray2Bytes(bagGIAI202);
                        HexCode = RensaRelCommon.BitArray2HexString(bagGIAI202);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // The three GDTI cases differ only in the encoder method they call.
                    case 18://GDTI-96
                        BitArray bagGDTI96 = HBE.GDTI96ToBinary(GTIN, ITIP, SERIAL, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagGDTI96);
                        byte[] bytes_bagGDTI96 = RensaRelCommon.BitArray2Bytes(bagGDTI96);
                        HexCode = RensaRelCommon.BitArray2HexString(bagGDTI96);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    case 19:
                        BitArray bagGDTI113 = HBE.GDTI113ToBinary(GTIN, ITIP, SERIAL, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagGDTI113);
                        byte[] bytes_bagGDTI113 = RensaRelCommon.BitArray2Bytes(bagGDTI113);
                        HexCode = RensaRelCommon.BitArray2HexString(bagGDTI113);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    case 20://GDTI-174
                        BitArray bagGDTI174 = HBE.GDTI174ToBinary(GTIN, ITIP, SERIAL, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagGDTI174);
                        byte[] bytes_bagGDTI174 = RensaRelCommon.BitArray2Bytes(bagGDTI174);
                        HexCode = RensaRelCommon.BitArray2HexString(bagGDTI174);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // GSRN and GSRNP both cast the index to GSRNFilterValue.
                    case 21://GSRN-96
                        BitArray bagGSRN96 = HBE.GSRN96ToBinary(GTIN, ITIP, SERIAL, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagGSRN96);
                        byte[] bytes_bagGSRN96 = RensaRelCommon.BitArray2Bytes(bagGSRN96);
                        HexCode = RensaRelCommon.BitArray2HexString(bagGSRN96);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    case 22://GSRN-96
                        BitArray bagGSRNP96 = HBE.GSRNPToBinary(GTIN, ITIP, SERIAL, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagGSRNP96);
                        byte[] bytes_bagGSRNP96 = RensaRelCommon.BitArray2Bytes(bagGSRNP96);
                        HexCode = RensaRelCommon.BitArray2HexString(bagGSRNP96);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Unlike CPI_var in case 34, CPI-96 takes the partition string.
                    case 23://CPI-96
                        BitArray bagCPI96 = HBE.CPI96ToBinary(GTIN, ITIP, partition, SERIAL, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagCPI96);
                        byte[] bytes_bagCPI96 = RensaRelCommon.BitArray2Bytes(bagCPI96);
                        HexCode = RensaRelCommon.BitArray2HexString(bagCPI96);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // SGCN-96 takes no partition argument.
                    case 24://SGCN-96
                        BitArray bagSGCN96 = HBE.SGCN96ToBinary(GTIN, ITIP, SERIAL, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bagSGCN96);
                        byte[] bytes_bagSGCN96 = RensaRelCommon.BitArray2Bytes(bagSGCN96);
                        HexCode = RensaRelCommon.BitArray2HexString(bagSGCN96);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Takes the character at position 12 (the 13th) of the helper's result for the
                    // 12 joined digits. The helper must return at least 13 characters, or
                    // Substring throws ArgumentOutOfRangeException and the catch shows the generic
                    // message. That one character is passed as its own argument, with the 7-bit
                    // ASCII encoding indicator.
                    case 25://gs1-01
                        string gs1_01_gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(GTIN + ITIP);
                        gs1_01_gtin = gs1_01_gtin.Substring(12, 1);
                        BitArray bag_01Plus = HBE.SGTINPlusToBinary(true, GTIN, ITIP, gs1_01_gtin, partition, EncodingIndicator.VariableLength7bitASCII, SERIAL, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bag_01Plus);
                        byte[] bytes_01Plus = RensaRelCommon.BitArray2Bytes(bag_01Plus);
                        HexCode = RensaRelCommon.BitArray2HexString(bag_01Plus);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Same single-character extraction as case 25, then the date-carrying encoder.
                    // The date type is ExpirationDate, and the date value is a fixed literal
                    // rather than anything taken from the form.
                    case 26://gs1-01
                        string gs1_01gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(GTIN + ITIP);
                        gs1_01gtin = gs1_01gtin.Substring(12, 1);
                        BitArray bag_01PlusD = HBE.DSGTINPlusToBinary(true, GTIN, ITIP, gs1_01gtin, partition, EncodingIndicator.VariableLength7bitASCII, SERIAL, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bag_01PlusD);
                        byte[] bytes_01PlusD = RensaRelCommon.BitArray2Bytes(bag_01PlusD);
                        HexCode = RensaRelCommon.BitArray2HexString(bag_01PlusD);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Partition, box 4 and box 5 are passed as one string. Example: partition "0"
                    // with "1234567" and "89012" gives "0123456789012". The serial is not passed.
                    case 27://gs1-00
                        BitArray bag00Plus = HBE.SSCCPlusToBinary(true, partition + GTIN + ITIP, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bag00Plus);
                        byte[] bytes_00Plus = RensaRelCommon.BitArray2Bytes(bag00Plus);
                        HexCode = RensaRelCommon.BitArray2HexString(bag00Plus);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // The 13th character of the helper's result is passed as the third argument,
                    // as in case 25.
                    case 28://gs1-414
                        string gs1_414_company = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(GTIN + ITIP).Substring(12, 1);
                        BitArray bag414Plus = HBE.SGLNPlusToBinary(true, GTIN, ITIP, gs1_414_company, EncodingIndicator.VariableLength7bitASCII, SERIAL, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(bag414Plus);
                        byte[] bytes_414Plus = RensaRelCommon.BitArray2Bytes(bag414Plus);
                        HexCode = RensaRelCommon.BitArray2HexString(bag414Plus);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Same extraction and argument order as case 28, sent to the GRAI encoder.
                    case 29:
                        string gs1_8003gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(GTIN + ITIP).Substring(12, 1);
                        BitArray gs1_8003Plus = HBE.GRAIPlusToBinary(true, GTIN, ITIP, gs1_8003gtin, EncodingIndicator.VariableLength7bitASCII, SERIAL, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(gs1_8003Plus);
                        byte[] bytes_8003Plus = RensaRelCommon.BitArray2Bytes(gs1_8003Plus);
                        HexCode = RensaRelCommon.BitArray2HexString(gs1_8003Plus);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Here the encoding indicator comes second, between GTIN and ITIP. This
                    // differs from the SGLN and GRAI calls, where it follows the extracted
                    // character.
                    case 30:
                        BitArray gs1_8004giai = HBE.GIAIPlusToBinary(true, GTIN, EncodingIndicator.VariableLength7bitASCII, ITIP, SERIAL, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(gs1_8004giai);
                        byte[] bytes_gs1_8004giai = RensaRelCommon.BitArray2Bytes(gs1_8004giai);
                        HexCode = RensaRelCommon.BitArray2HexString(gs1_8004giai);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Cases 31, 32 and 39 pass a literal "0" where other cases pass the character
                    // taken from the helper's result.
                    case 31://gs1-8018GSRN-96
                        string gs1_8018gtin = "0";
                        BitArray gs1_8018gsrn96 = HBE.GSRNPlusToBinary(true, GTIN, ITIP, gs1_8018gtin, SERIAL, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(gs1_8018gsrn96);
                        byte[] bytes_gs1_8018gsrn96 = RensaRelCommon.BitArray2Bytes(gs1_8018gsrn96);
                        HexCode = RensaRelCommon.BitArray2HexString(gs1_8018gsrn96);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    case 32://gs1-8017GSRNP-96
                        string gs1_8017gtin = "0";
                        BitArray gs1_8017gsrnp96 = HBE.GSRNPPlusToBinary(true, GTIN, ITIP, gs1_8017gtin, SERIAL, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(gs1_8017gsrnp96);
                        byte[] bytes_gs1_8017gsrnp96 = RensaRelCommon.BitArray2Bytes(gs1_8017gsrnp96);
                        HexCode = RensaRelCommon.BitArray2HexString(gs1_8017gsrnp96);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Same single-character extraction as case 25 before calling the GDTI encoder.
                    case 33://gs1-253GDTI-96
                        string gs1_253gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(GTIN + ITIP).Substring(12, 1);
                        BitArray gs1_253gdti96 = HBE.GDTIPlusToBinary(true, GTIN, ITIP, gs1_253gtin, EncodingIndicator.VariableLength7bitASCII, SERIAL, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(gs1_253gdti96);
                        byte[] bytes_gs1_253gdti96 = RensaRelCommon.BitArray2Bytes(gs1_253gdti96);
                        HexCode = RensaRelCommon.BitArray2HexString(gs1_253gdti96);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // CPI_var takes no partition and no encoding indicator.
                    case 34://CPI-var
                        BitArray gsi_9cpivar = HBE.CPI_varToBinary(GTIN, ITIP, SERIAL, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(gsi_9cpivar);
                        byte[] bytes_gsi_9cpivar = RensaRelCommon.BitArray2Bytes(gsi_9cpivar);
                        HexCode = RensaRelCommon.BitArray2HexString(gsi_9cpivar);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Same argument order as case 30: encoding indicator second, then ITIP and
                    // SERIAL.
                    case 35://gs1-8010CPID
                        BitArray gs1_8010cpid = HBE.CPIPlusToBinary(true, GTIN, EncodingIndicator.VariableLength7bitASCII, ITIP, SERIAL, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(gs1_8010cpid);
                        byte[] bytes_gs1_8010cpid = RensaRelCommon.BitArray2Bytes(gs1_8010cpid);
                        HexCode = RensaRelCommon.BitArray2HexString(gs1_8010cpid);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // This call takes the crownComboBox6 index as an int, not the partition string
                    // used elsewhere.
                    case 36://gs1-8010sgcn
                        string gs1_8010sgcn_0 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(GTIN + ITIP).Substring(12, 1);
                        BitArray gs1_8010sgcn = HBE.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, GTIN, ITIP, gs1_8010sgcn_0, SERIAL, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(gs1_8010sgcn);
                        byte[] bytes_gs1_8010sgcn = RensaRelCommon.BitArray2Bytes(gs1_8010sgcn);
                        HexCode = RensaRelCommon.BitArray2HexString(gs1_8010sgcn);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Three fixed literals sit between ITIP and SERIAL. Cases 38 and 39 pass the
                    // same three.
                    case 37://itip110
                        BitArray itip110 = HBE.ITIP110ToBinary(GTIN, ITIP, "0", "15", "26", SERIAL, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(itip110);
                        byte[] bytes_itip110 = RensaRelCommon.BitArray2Bytes(itip110);
                        HexCode = RensaRelCommon.BitArray2HexString(itip110);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    case 38://itip212
                        BitArray itip212 = HBE.ITIP212ToBinary(GTIN, ITIP, "0", "15", "26", SERIAL, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(itip212);
                        byte[] bytes_itip212 = RensaRelCommon.BitArray2Bytes(itip212);
                        HexCode = RensaRelCommon.BitArray2HexString(itip212);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // Passes a literal "0" and the same three fixed literals as cases 37 and 38.
                    // The encoding indicator comes after SERIAL here.
                    case 39://gs1-8006
                        string gs1_8006gtin = "0";
                        BitArray gs1_8006itip = HBE.ITIPPlusToBinary(true, GTIN, ITIP, gs1_8006gtin, "0", "15", "26", SERIAL, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(gs1_8006itip);
                        byte[] bytes_gs1_8006itip = RensaRelCommon.BitArray2Bytes(gs1_8006itip);
                        HexCode = RensaRelCommon.BitArray2HexString(gs1_8006itip);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // ADI_var receives only the three text values and the filter, with no
                    // partition or encoding indicator.
                    case 40://adi-var
                        string gs1_adigtin = "0";
                        BitArray gs1_adi = HBE.ADI_varToBinary(GTIN, ITIP, SERIAL, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        BitCode = RensaRelCommon.BitArray2BinaryString(gs1_adi);
                        byte[] bytes_gs1_adi = RensaRelCommon.BitArray2Bytes(gs1_adi);
                        HexCode = RensaRelCommon.BitArray2HexString(gs1_adi);
                        crownTextBox9.Text = HexCode;
                        crownTextBox10.Text = BitCode;
                        break;
                    // No scheme selected: no encoder runs, and boxes 9 and 10 are left as they
                    // were.
                    case 0:
                        break;
                }

            }
            catch
            {
                // Covers all three switches and every encoder call. On failure, crownTextBox3 may
                // already show the new URIs while crownTextBox9 and crownTextBox10 still show the
                // previous encoding.
                MessageBox.Show("请检查输入参数是否正确");
                return;
            }
        }
    }
}
