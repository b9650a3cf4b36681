/*
 * Handles the encode button of an RFID form. It first checks that the company prefix and reference
 * fields together form 17 digits, then charges one use through BraraTra.melteRia.Account.consume,
 * and only then builds identifiers for the scheme chosen in crownComboBox1. The first switch
 * builds a pure-identity URN or GS1 Digital Link URI and the second builds a tag URN or the same
 * URI; both are written together into crownTextBox3. A third switch on the same index passes the
 * fields, with defaults filled in for empty ones, to a RensaRelBinaryEncoding method. It shows the
 * resulting bit array as hex in crownTextBox9 and as a binary string in crownTextBox10. The three
 * switches are keyed to the same combo-box indices and must stay in step.
 */
namespace BarCode
{
  using BarCode.drivers;
  using BarCode.drivers.RensaRelRFIDrivers;
  using System;
  using System.Collections;
  using System.Management;
  using System.Windows.Forms;
  using System.Net.Http;
  using System.Xml.XPath;
  using System.Web;
  using Newtonsoft.Json;
  using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
  using BraraTra;
  using MySql.Data.MySqlClient;
  using ReaLTaiizor.Forms;
  public partial class RfidControlGSRN96 : LostForm
  {

    /// <summary>
    /// Runs when the encode button is clicked. Bad input, a false consume result or an exception
    /// from the account step each return early after a message box. Otherwise generation runs
    /// inside a second try, whose catch shows one generic message for any failure.
    /// </summary>
    private void crownButton3_Click(object sender, EventArgs e)
    {
      // Prefix and reference are checked as one concatenated string: it must be all digits and
      // exactly 17 characters. Example: prefix 0614141 (7 digits) plus reference 0000000001 (10
      // digits) passes, while 0614141 plus 812345 (13 in total) fails. Either field may be empty
      // as long as the other supplies all 17 digits. The serial field crownTextBox7 is not checked
      // at all.
      if (RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) == false || (crownTextBox4.Text + crownTextBox5.Text).Length != 17)
      {
        // Tells the user to check that the company prefix and Service Reference meet GS1 rules.
        // Nothing is charged and nothing is generated.
        MessageBox.Show("输入的参数有误,请检查厂商识别码、Service Reference是否符合GS1规范");
        return;
      }
      // The account step runs before any encoding, so a use is consumed even if the URI building
      // or binary encoding below later fails.
      try
      {
        // crownTextBox3 supplies the value passed to consume, together with a count of 1. The same
        // box is overwritten with the generated URIs later in this method, so on a later click
        // consume receives whatever that box then holds.
        if (BraraTra.melteRia.Account.consume(crownTextBox3.Text,1) == true)
        {
          // cumsumequeue runs only after a true result. Any exception it throws is caught by the
          // handler below, the same way as a failure of consume.
          cumsumequeue();
        }
        else
        {
          // On a false result the user sees the trial-ended message, the WX dialog opens modally,
          // and the method stops, so no identifiers are generated.
          MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:13800000000 ！！");
          WX wx = new WX();
          wx.ShowDialog();
          return;
        }
      }
      catch (Exception)
      {
        // Any exception from consume or cumsumequeue ends up here. The message reports a failed
        // server connection and the method stops before generating anything.
        MessageBox.Show("服务器连接失败...");
        return;
      }

      // From URI building through binary encoding, everything shares one catch. A failure at any
      // step therefore shows the same message and leaves the text boxes as far as they had been
      // written before the failure.
      try
      {
        // url1 and url2 stay empty for any index without a case, including 0. crownTextBox3 then
        // receives just a line break, and the binary switch leaves crownTextBox9 and
        // crownTextBox10 unchanged.
        string url1 = "";
        string url2 = "";
        // The first switch builds the pure-identity form. URNs join the fields with dots, taken
        // from the raw text boxes rather than the defaulted locals further down, so an empty
        // serial leaves a trailing dot. Case indices are not in numeric order: 14 to 17 sit next
        // to the 96-bit variants they extend.
        switch (crownComboBox1.SelectedIndex)
        {

          case 1:
            // GID uses prefix, reference and serial as three dot-separated parts. Example: prefix
            // 0614141, reference 0000000001 and serial 5 give urn:epc:id:gid:0614141.0000000001.5.
            url1 = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 2:
            // SGTIN puts the crownComboBox6 index in front of the item reference as an extra
            // character. Example: prefix 0614141, index 0, reference 0000000001 and serial 5 give
            // urn:epc:id:sgtin-96:0614141.00000000001.5. Case 3 builds exactly the same string.
            url1 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 3:
            url1 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 14:
           // Same layout as the 96-bit SGTIN; only the scheme name differs.
           url1 = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 4:
            // SSCC has no serial part. The crownComboBox6 index goes before the reference, and
            // case 5 produces the same string.
            url1 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
            break;
          case 5:
            url1 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
            break;
          case 6:
           // SGLN, GRAI, GDTI, CPI and SGCN URNs use prefix, reference and serial as three parts,
           // without any combo index. Paired indices such as 6 and 7, or 8 and 9, give identical
           // strings.
           url1 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 7:
            url1 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 15:
            url1 = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 8:
            url1 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 9:
            url1 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 16:
            url1 = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 10:
            // GIAI joins only prefix and reference; the serial box does not appear in this URN.
            // Case 11 and the 202-bit case 17 follow the same pattern.
            url1 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
            break;
          case 11:
            url1 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
            break;
          case 17:
            url1 = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
            break;
          case 12:
            // USDoD uses prefix and serial and leaves the reference field out. Cases 12 and 13 are
            // identical.
            url1 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
            break;
          case 13:
            url1 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
            break;
          case 18:
            url1 = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 19:
            url1 = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 20:
            url1 = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 21:
            // GSRN here, and GSRNP in case 22, take prefix and reference only.
            url1 = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;

            break;
          case 22:
            url1 = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
            break;
          case 23:
            url1 = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 24:
            url1 = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 25:
            string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
            url1 = "https://id.gs1.org/01/0" + gtin + "/21/" + crownTextBox7.Text;
            break;
          case 26:
            string GTIN14 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
            // Case 26 yields the same URI as case 25; the two differ only in the binary encoder
            // chosen in the third switch.
            url1 = "https://id.gs1.org/01/0" + GTIN14 + "/21/" + crownTextBox7.Text;
            break;
          case 27:
            // SSCC URI: a literal 0 followed by the 17 digits unchanged, with no helper call and
            // no serial.
            url1 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
            break;
          case 28:
            string gln = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);

            // The GLN passes through the helper, and the serial follows a /254/ segment.
            url1 = "https://id.gs1.org/414/" + gln + "/254/" + crownTextBox7.Text;
            break;
          case 29:
            string grai = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
            // The serial is appended straight after the helper result with no separator, so
            // everything after 8003/0 is one unbroken run of characters.
            url1 = "https://id.gs1.org/8003/0" + grai + crownTextBox7.Text;
            break;

          case 30:
            // Cases 30 to 32 append the raw 17 digits after their segment, with no helper call and
            // no serial.
            url1 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;

            break;
          case 31:
            url1 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;

            break;
          case 32:
            url1 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;

            break;
          case 33:
            string gdti = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
            // As in case 29, the serial joins the helper result directly. Case 36 does the same
            // under the 255 segment.
            url1 = "https://id.gs1.org/253/" + gdti + crownTextBox7.Text;
            break;
          case 34:
            // CPI-var goes back to the dotted three-part URN form.
            url1 = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 35:
            // Two segments: the 17 digits under 8010 and the raw serial under 8011.
            url1 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
            break;
          case 36:
            string gdti2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
            url1 = "https://id.gs1.org/255/" + gdti2 + crownTextBox7.Text;
            break;
          case 37:
            // ITIP URNs start with the crownComboBox7 index, then the prefix, then the reference
            // with the fixed literal 1025 and the serial appended without dots. Example: index 1,
            // prefix 0614141, reference 0000000001 and serial 5 give
            // urn:epc:id:itip-110:1.0614141.000000000110255.
            url1 = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
            break;
          case 38:
            url1 = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
            break;
          case 39:
            // ItemReference concatenates the crownComboBox7 index, prefix, reference and 1025 with
            // no separators; the serial follows /21/.
            string ItemReference = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
            url1 = "https://id.gs1.org/8006/" + ItemReference + "/21/" + crownTextBox7.Text;
            break;
          case 40:
            // ADI-var: the crownComboBox7 index followed by prefix, reference and serial as dotted
            // parts.
            url1 = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;

        }

        // The second switch builds the tag form for the same indices. Most URN cases here begin
        // with the crownComboBox7 index as a leading dotted part; that same index is later cast to
        // a filter enum for the binary encoders. GID and USDoD omit it, and the Digital Link cases
        // repeat the first switch's URI exactly.
        switch (crownComboBox1.SelectedIndex)
        {

          case 1:
            // The GID tag form names the 96-bit scheme but otherwise matches the identity form and
            // has no filter part.
            url2 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 2:
            // Example with crownComboBox7 index 3, crownComboBox6 index 0, prefix 0614141,
            // reference 0000000001 and serial 5: urn:epc:tag:sgtin-96:3.0614141.00000000001.5.
            url2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 3:
            url2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 14:
            url2 = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 4:
            // SSCC tag: filter index, then prefix, then the crownComboBox6 index glued to the
            // reference. No serial.
            url2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
            break;
          case 5:
            url2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
            break;
          case 6:
            url2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 7:
            url2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 15:
            url2 = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 8:
            // GRAI, GIAI, GDTI, GSRN, CPI and SGCN tag forms add only the leading filter index to
            // their identity layout.
            url2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 9:
            url2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 16:
            url2 = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 10:
            url2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
            break;
          case 11:
            url2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
            break;
          case 17:
            url2 = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
            break;
          case 12:
            // USDoD tag form carries no filter part and matches the identity form except for the
            // tag namespace.
            url2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
            break;
          case 13:
            url2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
            break;
          case 18:
            url2 = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 19:
            url2 = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 20:
            url2 = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 21:
            url2 = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
            break;
          case 22:
            url2 = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
            break;
          case 23:
            url2 = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 24:
            url2 = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 25:
            // Digital Link cases 25 to 33, 35, 36 and 39 build the same URIs as the first switch,
            // so url1 and url2 are equal for those indices.
            string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
            url2 = "https://id.gs1.org/01/0" + gtin + "/21/" + crownTextBox7.Text;
            break;
          case 26:
            string GTIN14 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
            url2 = "https://id.gs1.org/01/0" + GTIN14 + "/21/" + crownTextBox7.Text;
            break;
          case 27:
            url2 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
            break;
          case 28:
            string gln = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);

            url2 = "https://id.gs1.org/414/" + gln + "/254/" + crownTextBox7.Text;
            break;
          case 29:
            string grai = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
            url2 = "https://id.gs1.org/8003/0" + grai + crownTextBox7.Text;
            break;

          case 30:
            url2 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;

            break;
          case 31:
            url2 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;

            break;
          case 32:
            url2 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;

            break;
          case 33:
            string gdti = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
            url2 = "https://id.gs1.org/253/" + gdti + crownTextBox7.Text;
            break;
          case 34:
            // The CPI-var tag form adds the filter index in front.
            url2 = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;
          case 35:
            url2 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
            break;
          case 36:
            string gdti2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
            url2 = "https://id.gs1.org/255/" + gdti2 + crownTextBox7.Text;
            break;
          case 37:
            // Same 1025 suffix as the identity form, now after a leading filter part.
            url2 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
            break;
          case 38:
            url2 = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
            break;
          case 39:
            string ItemReference = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
            url2 = "https://id.gs1.org/8006/" + ItemReference + "/21/" + crownTextBox7.Text;
            break;
          case 40:
            url2 = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
            break;

        }

        // Both strings are written before binary encoding starts, so an exception in an encoder
        // still leaves them shown. Replacing crownTextBox3 also changes what the next click passes
        // to consume.
        crownTextBox3.Text = url1 + Environment.NewLine + url2;
        // One encoder instance serves whichever case runs below.
        RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();


        // HexM receives the hex string and hyper_scriptL the bit string of the encoded bit array.
        string hyper_scriptL = "";
        string HexM = "";
        // The fields are copied into locals so that empty ones can be replaced with defaults for
        // the encoders only. The URI strings above have already used the raw text.
        string companyPrefix = crownTextBox4.Text;
        string itemRef = crownTextBox5.Text;
        string serialNumber = crownTextBox7.Text;
        // The crownComboBox6 index is passed to most encoders as this string; case 36 passes the
        // int itself instead.
        int preciseIndex = crownComboBox6.SelectedIndex;
        string precise = preciseIndex.ToString();

        // Defaults are a 12-digit prefix of nines, reference 0 and serial 12345. An empty prefix
        // or reference only gets this far when the other field alone held 17 digits, because the
        // check at the top requires 17 in total.
        if (crownTextBox4.Text == "") { companyPrefix = "999999999999"; }
        if (crownTextBox5.Text == "") { itemRef = "0"; }
        if (crownTextBox7.Text == "") { serialNumber = "12345"; }

        // The third switch picks the binary encoder. Each case converts the returned BitArray with
        // RensaRelCommon into a binary string and a hex string, then writes the hex to
        // crownTextBox9 and the bits to crownTextBox10. The crownComboBox7 index is cast to each
        // scheme's filter enum; a C# enum cast does not check that the value is a defined member.
        switch (crownComboBox1.SelectedIndex)
        {


          case 1:
            {
              #region 
              // GID is the one encoder here called without a filter value.
              BitArray bg = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemRef, serialNumber);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }
          case 2:
            {
              #region 
              // SGTIN receives the crownComboBox6 index string as its own argument. The URI
              // builders, by contrast, glued that index onto the reference.
              BitArray bg = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemRef, precise, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }

          case 3:
            {
              #region 
              // Case 3 repeats case 2 exactly.
              BitArray bg = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemRef, precise, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }
          case 14:
            {
              #region 

              // Same arguments as the 96-bit SGTIN, passed to the 198-bit encoder.
              BitArray bg = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemRef, precise, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }
          case 4:
            {
              #region 

              // The SSCC encoder receives serialNumber even though the SSCC URNs above carry no
              // serial. Case 5 repeats this call.
              BitArray bg = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemRef, precise, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }

          case 5:
            {
              #region


              BitArray bg = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemRef, precise, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }

          case 6:
            {
              #region 

              // SGLN encoders take no crownComboBox6 index. Case 7 repeats this call, and case 15
              // uses the 195-bit encoder with the same arguments.
              BitArray bg = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemRef, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }

          case 7:
            {
              #region 

              BitArray bg = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemRef, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }
          case 15:
            {
              #region 

              BitArray bg = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemRef, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }

          case 8:
            {
              #region 
              // GRAI 96; case 9 repeats it and case 16 calls the 170-bit encoder with the same
              // arguments.
              BitArray bg = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemRef, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;

              #endregion
              break;
            }

          case 9:
            {
              #region 
              BitArray bg = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemRef, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;

              #endregion
              break;
            }

          case 16:
            {
              #region 
              BitArray bg = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemRef, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;

              #endregion
              break;
            }

          case 10:
            {
              #region 
              // GIAI 96; case 11 repeats it and case 17 calls the 202-bit encoder. All three pass
              // the serial even though the GIAI URNs above omit it.
              BitArray bg = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemRef, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }

          case 11:
            {
              #region
              BitArray bg = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemRef, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }
          // Cases 12 and 13 share one body through stacked labels. This body goes straight from
          // the bit array to the two strings without building a byte array.
          case 12:
          case 13:
            {
              #region
              BitArray bg = rensaRelBinaryEncoding.USDoDTo96Binary(companyPrefix, itemRef, serialNumber, (USDoDFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }
          case 17:
            {
              #region 
              BitArray bg = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemRef, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }

          case 18:
            {
              #region 
              // The GDTI 96, 113 and 174 encoders in cases 18 to 20 take identical arguments.
              BitArray bg = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemRef, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;

              #endregion
              break;
            }
          case 19:
            {
              #region 
              BitArray bg = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemRef, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;

              #endregion
              break;
            }
          case 20:
            {
              #region 
              BitArray bg = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemRef, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;

              #endregion
              break;
            }

          case 21:
            {
              #region 
              // GSRN 96 here, and GSRNP in case 22, take prefix, reference, serial and the filter.
              BitArray bg = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemRef, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;

              #endregion
              break;
            }

          case 22:
            {
              #region 
              BitArray bg = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemRef, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;

              #endregion
              break;
            }
          case 23:
            {
              #region 
              // Apart from the SGTIN and SSCC encoders, CPI 96 is the only 96-bit encoder here
              // that also takes the crownComboBox6 index string.
              BitArray bg = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemRef, precise, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }
          case 24:
            {
              #region 
              BitArray bg = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemRef, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion
              break;
            }
          case 25:
            {
              #region 
              // The helper runs on prefix plus reference, and only the character at index 12 (the
              // thirteenth) is kept and passed on. The helper result must therefore be at least 13
              // characters long, or Substring throws into the generic catch. The leading true and
              // VariableLength7bitASCII are fixed arguments, not read from the form.
              string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemRef);
              gtin = gtin.Substring(12, 1);
              BitArray bg = rensaRelBinaryEncoding.SGTINPlusToBinary(true, companyPrefix, itemRef, gtin, precise, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }
          case 26:
            {
              #region 
              string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemRef);
              gtin = gtin.Substring(12, 1);
              // Same as case 25, plus a fixed ExpirationDate indicator and a fixed six-digit
              // literal, so the date value does not come from the form.
              BitArray bg = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, companyPrefix, itemRef, gtin, precise, EncodingIndicator.VariableLength7bitASCII, serialNumber, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }
          case 27:
            {
              #region 
              // SSCC+ receives a single string: the crownComboBox6 index string, prefix and
              // reference joined together. Example: 0 + 0614141 + 0000000001 gives 18 characters.
              // The serial is not passed.
              BitArray bg = rensaRelBinaryEncoding.SSCCPlusToBinary(true, precise + companyPrefix + itemRef, (SSCCFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }

          case 28:
            {
              #region 
              // Unlike cases 25 and 26, the full helper result is passed here rather than a single
              // character.
              string gln = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemRef);
              BitArray bg = rensaRelBinaryEncoding.SGLNPlusToBinary(true, companyPrefix, itemRef, gln, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }

          case 29:
            {
              #region 
              // GRAI+, GSRN+, GSRNP+, GDTI+, SGCN+ and ITIP+ each receive a literal 0 in the
              // argument after the reference.
              string forBinaryClassgrai = "0";
              BitArray bg = rensaRelBinaryEncoding.GRAIPlusToBinary(true, companyPrefix, itemRef, forBinaryClassgrai, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }

          case 30:
            {
              #region 
              // GIAI+ takes the encoding indicator before the reference, as CPI+ does in case 35;
              // the other Plus encoders take it after.
              BitArray bg = rensaRelBinaryEncoding.GIAIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, itemRef, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }
          case 31:
            {
              #region 
              string forBinaryClassgsrn = "0";
              // GSRN+ and GSRNP+ in case 32 take no encoding indicator argument.
              BitArray bg = rensaRelBinaryEncoding.GSRNPlusToBinary(true, companyPrefix, itemRef, forBinaryClassgsrn, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }
          case 32:
            {
              #region 
              string forBinaryClassgsrnp = "0";
              BitArray bg = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, companyPrefix, itemRef, forBinaryClassgsrnp, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }
          case 33:
            {
              #region 
              string forBinarygdti = "0";
              BitArray bg = rensaRelBinaryEncoding.GDTIPlusToBinary(true, companyPrefix, itemRef, forBinarygdti, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }
          case 34:
            {
              #region 
              // The CPI-var encoder is called without the leading true and without an encoding
              // indicator.
              BitArray bg = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemRef, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }
          case 35:
            {
              #region 
              BitArray bg = rensaRelBinaryEncoding.CPIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, itemRef, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }
          case 36:
            {
              #region 
              string forBinaryclasssgcn = "0";
              // SGCN+ is the only call that receives crownComboBox6.SelectedIndex as an int rather
              // than as the precise string.
              BitArray bg = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, companyPrefix, itemRef, forBinaryclasssgcn, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }
          case 37:
            {
              #region 
              // ITIP encoders receive three fixed literals between the reference and the serial;
              // case 38 passes the same values to the 212-bit encoder.
              BitArray bg = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemRef, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }
          case 38:
            {
              #region 
              BitArray bg = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemRef, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }
          case 39:
            {
              #region 
              string forBinaryclass_gcp_ir = "0";
              // ITIP+ places the encoding indicator after the serial, unlike the other Plus
              // encoders.
              BitArray bg = rensaRelBinaryEncoding.ITIPPlusToBinary(true, companyPrefix, itemRef, forBinaryclass_gcp_ir, "0", "15", "26", serialNumber, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }
          case 40:
            {
              #region 
              string forBinaryclass_SAM = "0";
              // ADI-var takes prefix, reference, serial and the filter, with no leading true and
              // no encoding indicator.
              BitArray bg = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemRef, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
              hyper_scriptL = RensaRelCommon.BitArray2BinaryString(bg);
              byte[] gs1GId = RensaRelCommon.BitArray2Bytes(bg);
              HexM = RensaRelCommon.BitArray2HexString(bg);
              crownTextBox9.Text = HexM;
              crownTextBox10.Text = hyper_scriptL;
              #endregion 
              break;
            }



        }
      }
      catch
      {
        // Any exception in the second stage, whether from a helper, an encoder or a conversion,
        // ends here with a request to check the input. If the failure came after the URIs were
        // written, crownTextBox3 already holds them while crownTextBox9 and crownTextBox10 keep
        // their earlier values.
        MessageBox.Show("请检查输入参数是否正确");
      }



    }
  }


}
