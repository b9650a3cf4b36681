using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSgtin198 : LostForm
    {

        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Company code and item code are checked only as one joined string. It must be all
            // digits and exactly 12 long, so the split between the two boxes is free. For example,
            // "6901234" + "56789" passes, and so does "" + "690123456789". The serial is checked
            // only for length (at most 20 characters), not for digits. Index 0 or an unlisted
            // combo index still passes this check.
            if (!drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(this.crownTextBox4.Text + this.crownTextBox5.Text) || (this.crownTextBox4.Text + this.crownTextBox5.Text).Length != 12|| this.crownTextBox7.Text.Length>20)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范");
                return;
            }
            try
            {

                // One use is charged on the account named by crownTextBox3 before any URI or
                // encoding is built. A later failure in the second try block does not give the use
                // back.
                bool flag = BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1);
                // Only a true result lets the method go on. The false branch below returns without
                // building anything.
                if (flag)
                {
                    // This is called only after a successful charge, and before the URIs are
                    // built.
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    // The WX dialog is modal, so the return below runs only after the user closes
                    // it.
                    WX wX = new WX();
                    wX.ShowDialog();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }

            try
            {
                // Both strings start empty. Index 0, or any index with no case, leaves them empty,
                // and crownTextBox3 then gets only a line break.
                string url = "";
                string uri = "";

                // The first switch builds the pure identity form (urn:epc:id:...) or a GS1 Digital
                // Link address. The numbering follows the item order in crownComboBox1. Several
                // index pairs (2/3, 4/5, 6/7, 8/9, 10/11, 12/13) produce the same text, so moving
                // items in that combo box changes the output.
                switch (this.crownComboBox1.SelectedIndex)
                {
                    case 1://GID-96(General Identifier-96)	
                        url = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 2://SGTIN-96(Serialized GTIN-96)	
                        // crownComboBox6.SelectedIndex is joined in front of the item code as one
                        // digit, with no dot. Index 0, company "6901234", item "56789" and serial
                        // "100" give "urn:epc:id:sgtin-96:6901234.056789.100". The index must stay
                        // a single digit for the item field to keep its length.
                        url = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 3://SGTIN-96(Serialized GTIN-96)	
                        url = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 14://SGTIN-198(Serialized GTIN-198)	
                        url = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 4://SSCC-96(Serial Shipping Container Code-96)	
                        // SSCC identity text has no serial field, so crownTextBox7 is ignored here
                        // even though it passed the length check.
                        url = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text;
                        break;
                    case 5://SSCC-96(Serial Shipping Container Code-96)	 
                        url = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text;
                        break;
                    case 6://SGLN-96(Global Location Number with extension-96)	
                        url = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 7://SGLN-96(Global Location Number with extension-96)	 
                        url = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 15://SGLN-195(Global Location Number with extension-195)
                        url = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 8:
                        url = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 9:
                        url = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 16://GRAI-170(Global Returnable Asset Identifier-170)
                        url = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 10:
                        // Only company and item code are used. The trailing "" adds nothing, and
                        // the serial box is ignored.
                        url = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 11:
                        url = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 17://GIAI-202(Global Individual Asset Identifier-202)
                        url = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 12:
                        // The usdod form uses only the company box and the serial box. The item
                        // code box is ignored even though it counted toward the 12 validated
                        // digits.
                        url = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 13:
                        url = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 18:
                        url = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 19:
                        url = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 20://GDTI-174(Global Document Type Identifier-174)
                        url = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 21://GSRN-96(Global Service Relation Number-96)
                        url = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 22:
                        url = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 23:
                        url = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 24:
                        url = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 25:
                        // The 12 joined digits go to EAN13_CRC_TEST, and its result is inserted
                        // after a literal "0". The encoding switch below reads character 12 of the
                        // same result as a check digit. That implies the result is the 12 digits
                        // plus that digit, so 13 characters here, and the "0" makes it 14.
                        string gcp_Gtin_Extension_test25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        url = "https://id.gs1.org/01/0" + gcp_Gtin_Extension_test25.ToString() + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 26:
                        string gcp_Gtin_Extension_test26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        url = "https://id.gs1.org/01/0" + gcp_Gtin_Extension_test26.ToString() + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 27:
                        // No check digit is computed here. The address is "0" plus the 12 raw
                        // digits, with no serial.
                        url = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 28:
                        string gcp_Gtin_Extension_test28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        // Unlike cases 25, 26 and 29, no "0" is put before the EAN13_CRC_TEST
                        // result here.
                        url = "https://id.gs1.org/414/" + gcp_Gtin_Extension_test28.ToString() + "/254/" + this.crownTextBox7.Text;
                        break;
                    case 29:
                        string gcp_Gtin_Extension_test29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        // The serial is appended straight after the checked number, with no
                        // separator.
                        url = "https://id.gs1.org/8003/0" + gcp_Gtin_Extension_test29.ToString() + this.crownTextBox7.Text;
                        break;
                    case 30:
                        url = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 31:
                        url = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 32:
                        url = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 33:
                        string gcp_Gtin_Extension_test33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        // The serial follows the checked number directly, with no path separator.
                        url = "https://id.gs1.org/253/" + gcp_Gtin_Extension_test33.ToString() + this.crownTextBox7.Text;
                        break;
                    case 34:
                        url = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 35:
                        url = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                        break;
                    case 36:
                        string gcp_Gtin_Extension_test36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        url = "https://id.gs1.org/255/" + gcp_Gtin_Extension_test36.ToString() + this.crownTextBox7.Text;
                        break;
                    case 37:
                        // The literal "1025" is appended after the item code, and the serial
                        // follows it with no dot. Here crownComboBox7.SelectedIndex is the first
                        // field, the one the tag URIs below fill from the same combo box.
                        url = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                        break;
                    case 38:
                        url = "urn:epc:id:itip-212:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                        break;
                    case 39:
                        // The int index is turned into text by concatenation because the next
                        // operand is a string. Index 2 with "6901234" and "56789" gives
                        // "2690123456789" + "1025".
                        string itip_Gtin13_Test39=this.crownComboBox7.SelectedIndex + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                        url = "https://id.gs1.org/8006/"+ itip_Gtin13_Test39 + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 40:
                        url = "urn:epc:id:adi-var:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }

                // The second switch builds the tag form (urn:epc:tag:...). Most schemes put
                // crownComboBox7.SelectedIndex first as the filter field, the same index that is
                // cast to a filter enum in the encoding switch. The usdod cases have no such
                // field. The Digital Link cases repeat the text of the first switch, so both lines
                // come out the same for those indexes.
                switch (this.crownComboBox1.SelectedIndex)
                {
                    case 1://GID-96(General Identifier-96)	
                        uri = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 2://SGTIN-96(Serialized GTIN-96)	
                        // The field order is filter, company code, then extension digit joined to
                        // the item code, then serial. With filter 1 and extension 0 this gives
                        // "urn:epc:tag:sgtin-96:1.6901234.056789.100".
                        uri = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 3://SGTIN-96(Serialized GTIN-96)	
                        uri = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 14://SGTIN-198(Serialized GTIN-198)	
                        uri = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 4://SSCC-96(Serial Shipping Container Code-96)	
                        uri = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text;
                        break;
                    case 5://SSCC-96(Serial Shipping Container Code-96)	 
                        uri = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text;
                        break;
                    case 6://SGLN-96(Global Location Number with extension-96)	
                        uri = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 7://SGLN-96(Global Location Number with extension-96)	 
                        uri = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 15://SGLN-195(Global Location Number with extension-195)
                        uri = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 8:
                        uri = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 9:
                        uri = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 16://GRAI-170(Global Returnable Asset Identifier-170)
                        uri = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 10:
                        uri = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 11:
                        uri = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 17://GIAI-202(Global Individual Asset Identifier-202)
                        uri = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 12:
                        uri = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 13:
                        uri = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 18:
                        uri = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 19:
                        uri = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 20://GDTI-174(Global Document Type Identifier-174)
                        uri = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 21://GSRN-96(Global Service Relation Number-96)
                        uri = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 22:
                        uri = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 23:
                        uri = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 24:
                        uri = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 25:
                        string gcp_Gtin_Extension_test25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        uri = "https://id.gs1.org/01/0" + gcp_Gtin_Extension_test25.ToString() + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 26:
                        string gcp_Gtin_Extension_test26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        uri = "https://id.gs1.org/01/0" + gcp_Gtin_Extension_test26.ToString() + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 27:
                        uri = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 28:
                        string gcp_Gtin_Extension_test28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        // This case inserts the EAN13_CRC_TEST result without ToString. The text
                        // is the same as case 28 above because the result is already a string.
                        uri = "https://id.gs1.org/414/" + gcp_Gtin_Extension_test28 + "/254/" + this.crownTextBox7.Text;
                        break;
                    case 29:
                        string gcp_Gtin_Extension_test29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        uri = "https://id.gs1.org/8003/0" + gcp_Gtin_Extension_test29.ToString() + this.crownTextBox7.Text;
                        break;
                    case 30:
                        uri = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 31:
                        uri = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 32:
                        uri = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 33:
                        string gcp_Gtin_Extension_test33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        uri = "https://id.gs1.org/253/" + gcp_Gtin_Extension_test33.ToString() + this.crownTextBox7.Text;
                        break;
                    case 34:
                        uri = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 35:
                        uri = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "" + "/8011/" + this.crownTextBox7.Text;
                        break;
                    case 36:
                        string gcp_Gtin_Extension_test36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        uri = "https://id.gs1.org/255/" + gcp_Gtin_Extension_test36.ToString() + this.crownTextBox7.Text;
                        break;
                    case 37:
                        uri = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                        break;
                    case 38:
                        uri = "urn:epc:tag:itip-212:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                        break;
                    case 39:
                        string itip_Gtin13_Test39 = this.crownComboBox7.SelectedIndex + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                        uri = "https://id.gs1.org/8006/" + itip_Gtin13_Test39 + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 40:
                        uri = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }
                // Both lines go into crownTextBox3, identity form first and tag form second,
                // separated by the platform newline.
                this.crownTextBox3.Text = url+Environment.NewLine+uri;

                drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
                // text2 holds the binary string and text3 the hex string. Both stay empty when no
                // encoding case matches.
                string text2 = "";
                string text3 = "";
                string Barcode37 = this.crownTextBox4.Text;
                string Barcode38 = this.crownTextBox5.Text;
                string Barcode39 = this.crownTextBox7.Text;
                // The extension digit is passed on as text, so index 3 becomes "3".
                string Barcode40 = this.crownComboBox6.SelectedIndex.ToString();
                // These defaults apply only to the binary encoding. The URIs above were already
                // built from the raw box text, so with empty boxes the URI and the encoding can
                // differ. The earlier check allows an empty company box only when the item box
                // holds all 12 digits.
                if (this.crownTextBox4.Text == "")
                {
                    Barcode37 = "999999999999";
                }

                // An empty item code becomes "0" for the encoders. The earlier check allows this
                // only when the company box holds all 12 digits.
                if (this.crownTextBox5.Text == "")
                {
                    Barcode38 = "0";
                }

                // An empty serial passes the length check, so the encoders get "12345" instead.
                if (this.crownTextBox7.Text == "")
                {
                    Barcode39 = "12345";
                }
                // The third switch encodes the same scheme index as a BitArray. It shows hex in
                // crownTextBox9 and binary in crownTextBox10. The filter value is
                // crownComboBox7.SelectedIndex cast straight to each scheme's filter enum, so the
                // combo box order must match that enum's numbering.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        BitArray bitArray_01 = rensaRelBinaryEncoding.GID96ToBinary(Barcode37, Barcode38, Barcode39);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray_01);
                        byte[] bytes_01 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray_01);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray_01);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 2:
                        // The parameter order is company, item, extension digit, serial, filter.
                        // In the URI text the extension digit sits in front of the item code, but
                        // here it is passed separately.
                        BitArray bitArray1 = rensaRelBinaryEncoding.SGTIN96ToBinary(Barcode37, Barcode38, Barcode40, Barcode39, (drivers.RensaRelRFIDrivers.SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray1);
                        byte[] bytes1 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray1);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray1);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 3:
                        BitArray bitArray2 = rensaRelBinaryEncoding.SGTIN96ToBinary(Barcode37, Barcode38, Barcode40, Barcode39, (drivers.RensaRelRFIDrivers.SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray2);
                        byte[] bytes2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray2);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray2);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 14:
                        BitArray bitArray_13 = rensaRelBinaryEncoding.SGTIN198ToBinary(Barcode37, Barcode38, Barcode40, Barcode39, (drivers.RensaRelRFIDrivers.SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray_13);
                        byte[] bytes_13 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray_13);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray_13);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 4:
                        // The serial is passed to the SSCC encoder even though the SSCC URIs above
                        // leave it out.
                        BitArray bitArray3 = rensaRelBinaryEncoding.SSCC96ToBinary(Barcode37, Barcode38, Barcode40, Barcode39, (drivers.RensaRelRFIDrivers.SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray3);
                        byte[] bytes3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray3);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray3);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 5:
                        BitArray bitArray4 = rensaRelBinaryEncoding.SSCC96ToBinary(Barcode37, Barcode38, Barcode40, Barcode39, (drivers.RensaRelRFIDrivers.SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray4);
                        byte[] bytes4 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray4);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray4);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 6:
                        BitArray bitArray_65 = rensaRelBinaryEncoding.SGLN96ToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray_65);
                        byte[] bytes_65 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray_65);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray_65);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 7:
                        BitArray bitArray_07 = rensaRelBinaryEncoding.SGLN96ToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray_07);
                        byte[] bytes_07 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray_07);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray_07);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 15:
                        BitArray bitArray_15 = rensaRelBinaryEncoding.SGLN195ToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray_15);
                        byte[] bytes_15 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray_15);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray_15);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 8:
                        BitArray bitArray6 = rensaRelBinaryEncoding.GRAI96ToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray6);
                        byte[] bytes6 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray6);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray6);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 9:
                        BitArray bitArray7 = rensaRelBinaryEncoding.GRAI96ToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray7);
                        byte[] bytes7 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray7);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray7);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 16:
                        BitArray bitArray_16 = rensaRelBinaryEncoding.GRAI170ToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray_16);
                        byte[] bytes_16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray_16);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray_16);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 10:
                        BitArray bitArray8 = rensaRelBinaryEncoding.GIAI96ToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray8);
                        byte[] bytes8 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray8);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray8);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 11:
                        BitArray bitArray9 = rensaRelBinaryEncoding.GIAI96ToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray9);
                        byte[] bytes9 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray9);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray9);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 17:
                        BitArray bitArray_17 = rensaRelBinaryEncoding.GIAI202ToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray_17);
                        byte[] bytes_17 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray_17);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray_17);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 18:
                        BitArray bitArray10 = rensaRelBinaryEncoding.GDTI96ToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray10);
                        byte[] bytes10 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray10);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray10);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 19:
                        BitArray bitArray11 = rensaRelBinaryEncoding.GDTI113ToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray11);
                        byte[] bytes11 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray11);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray11);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 20:
                        BitArray bitArray12 = rensaRelBinaryEncoding.GDTI174ToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray12);
                        byte[] bytes12 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray12);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray12);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 21:
                        // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                        BitArray bitArray13 = rensaRelBinaryEncoding.GSRN96ToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray13);
                        byte[] bytes13 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray13);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray13);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 22:
                        BitArray bitArray14 = rensaRelBinaryEncoding.GSRNPToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray14);
                        byte[] bytes14 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray14);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray14);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 23:
                        // CPI-96 is the only plain -96 case here that also gets the extension
                        // digit from crownComboBox6.
                        BitArray bitArray15 = rensaRelBinaryEncoding.CPI96ToBinary(Barcode37, Barcode38, Barcode40, Barcode39, (drivers.RensaRelRFIDrivers.CPIFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray15);
                        byte[] bytes15 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray15);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray15);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 24:
                        BitArray bitArray16 = rensaRelBinaryEncoding.SGCN96ToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray16);
                        byte[] bytes16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray16);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray16);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 25:
                        // The check digit is the single character at index 12 of the
                        // EAN13_CRC_TEST result. If the result is shorter than 13 characters,
                        // Substring throws and the catch below shows the generic input message.
                        string gcp_Gtin_Extension25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Barcode37 + Barcode38);
                        gcp_Gtin_Extension25 = gcp_Gtin_Extension25.Substring(12, 1);
                        // The check digit, the extension digit and the serial go in as separate
                        // arguments. The serial uses the variable-length 7-bit ASCII indicator,
                        // not a numeric one.
                        BitArray bitArray17 = rensaRelBinaryEncoding.SGTINPlusToBinary(true, Barcode37, Barcode38, gcp_Gtin_Extension25, Barcode40, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, Barcode39, (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray17);
                        byte[] bytes17 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray17);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray17);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 26:
                        string gcp_Gtin_Extension26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Barcode37 + Barcode38);
                        gcp_Gtin_Extension26 = gcp_Gtin_Extension26.Substring(12, 1);
                        // The date type and date value are fixed literals here, not read from the
                        // form. Every tag from this case carries the same date.
                        BitArray bitArray18 = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, Barcode37, Barcode38, gcp_Gtin_Extension26, Barcode40, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, Barcode39, drivers.RensaRelRFIDrivers.DateTypeIndicator.ExpirationDate, "230115", (drivers.RensaRelRFIDrivers.SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray18);
                        byte[] bytes18 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray18);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray18);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 27:
                        // The SSCC+ input is one string: extension digit, then company, then item.
                        // For example "0" + "6901234" + "56789" gives "0690123456789". The serial
                        // is not used.
                        BitArray bitArray19 = rensaRelBinaryEncoding.SSCCPlusToBinary(true, Barcode40 + Barcode37 + Barcode38, (drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray19);
                        byte[] bytes19 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray19);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray19);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 28:
                        string gcp_Gtin_Extension28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Barcode37 + Barcode38).Substring(12, 1);
                        BitArray bitArray20 = rensaRelBinaryEncoding.SGLNPlusToBinary(true, Barcode37, Barcode38, gcp_Gtin_Extension28, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, Barcode39, (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray20);
                        byte[] bytes20 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray20);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray20);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 29:
                        string gcp_Gtin_Extension29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Barcode37 + Barcode38).Substring(12, 1);
                        BitArray bitArray21 = rensaRelBinaryEncoding.GRAIPlusToBinary(true, Barcode37, Barcode38, gcp_Gtin_Extension29, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, Barcode39, (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray21);
                        byte[] bytes21 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray21);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray21);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 30:
                        // In this call the item code comes after the encoding indicator. The
                        // argument order differs from the other "Plus" encoders.
                        BitArray bitArray22 = rensaRelBinaryEncoding.GIAIPlusToBinary(true, Barcode37, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray22);
                        byte[] bytes22 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray22);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray22);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 31:
                        string gcp_Gtin_Extension31 = "0";
                        BitArray bitArray23 = rensaRelBinaryEncoding.GSRNPlusToBinary(true, Barcode37, Barcode38, gcp_Gtin_Extension31, Barcode39, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray23);
                        byte[] bytes23 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray23);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray23);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 32:
                        string gcp_Gtin_Extension32 = "0";
                        BitArray bitArray24 = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, Barcode37, Barcode38, gcp_Gtin_Extension32, Barcode39, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray24);
                        byte[] bytes24 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray24);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray24);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 33:
                        string gcp_Gtin_Extension33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Barcode37 + Barcode38).Substring(12, 1);
                        BitArray bitArray25 = rensaRelBinaryEncoding.GDTIPlusToBinary(true, Barcode37, Barcode38, gcp_Gtin_Extension33, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, Barcode39, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray25);
                        byte[] bytes25 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray25);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray25);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 34:
                        BitArray bitArray26 = rensaRelBinaryEncoding.CPI_varToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray26);
                        byte[] bytes26 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray26);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray26);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 35:
                        BitArray bitArray27 = rensaRelBinaryEncoding.CPIPlusToBinary(true, Barcode37, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray27);
                        byte[] bytes27 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray27);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray27);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 36:
                        string gcp_Gtin_Extension37 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Barcode37 + Barcode38).Substring(12, 1);
                        // This call takes the crownComboBox6 index as an int, not as the Barcode40
                        // string used elsewhere.
                        BitArray bitArray28 = rensaRelBinaryEncoding.SGCNPlusToBinary(true, this.crownComboBox6.SelectedIndex, Barcode37, Barcode38, gcp_Gtin_Extension37, Barcode39, (drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray28);
                        byte[] bytes28 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray28);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray28);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 37:
                        // The three literals "0", "15" and "26" are fixed arguments, not read from
                        // the form. Cases 38 and 39 pass the same ones.
                        BitArray bitArray29 = rensaRelBinaryEncoding.ITIP110ToBinary(Barcode37, Barcode38, "0", "15", "26", Barcode39, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray29);
                        byte[] bytes29 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray29);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray29);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 38:
                        BitArray bitArray30 = rensaRelBinaryEncoding.ITIP212ToBinary(Barcode37, Barcode38, "0", "15", "26", Barcode39, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray30);
                        byte[] bytes30 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray30);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray30);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 39:
                        string gcp_Gtin_Extension39 = "0";
                        // Here the encoding indicator comes after the serial, unlike the other
                        // "Plus" encoders.
                        BitArray bitArray31 = rensaRelBinaryEncoding.ITIPPlusToBinary(true, Barcode37, Barcode38, gcp_Gtin_Extension39, "0", "15", "26", Barcode39, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray31);
                        byte[] bytes31 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray31);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray31);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    case 40:
                        string gcp_Gtin_Extension40 = "0";
                        BitArray bitArray32 = rensaRelBinaryEncoding.ADI_varToBinary(Barcode37, Barcode38, Barcode39, (drivers.RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                        text2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray32);
                        byte[] bytes32 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray32);
                        text3 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray32);
                        this.crownTextBox9.Text = text3;
                        this.crownTextBox10.Text = text2;
                        break;
                    // Index 0 leaves both output boxes as they were.
                    case 0:
                        break;
                }
            }
            catch
            {
                MessageBox.Show("请检查输入参数是否正确");
                return;
            }
        }

    }

}
