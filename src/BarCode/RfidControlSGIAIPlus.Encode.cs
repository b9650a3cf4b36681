/*
 * Handles the click of crownButton3. It first checks the digits and length, then charges one unit
 * per use against an account. It then turns the company prefix, reference and serial text boxes
 * into an identity URI, a tag URI and a binary encoding. Three switches share the same key,
 * crownComboBox1.SelectedIndex: the first builds the identity string (a urn:epc:id form or a web
 * URI), the second builds the tag string, and the third calls the matching RensaRelBinaryEncoding
 * method. crownComboBox6 and crownComboBox7 supply extra digits and filter values to all three
 * switches, while crownComboBox9, crownComboBox10 and crownComboBox11 reach only the encoders that
 * take them. Results go to crownTextBox3, crownTextBox9 and crownTextBox10, and each of the two
 * try blocks ends the handler with its own message box when anything inside it throws.
 */
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using System.Net.Http;
using BarCode.drivers;


using System.Drawing.Imaging;
using System.Data.SqlTypes;


using System.Data.OleDb;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using BarCode.drivers.RensaRelRFIDrivers;
using System.IO.Ports;


using System.Security.Cryptography;

using Barcoder;
using Barcoder.Renderer.Svg;
using Barcoder.Code128;
using ZXing;
using MySql.Data.MySqlClient;
using System.Net.Sockets;
using System.Management;
using Label = System.Windows.Forms.Label;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlSGIAIPlus : LostForm
    {

        /// <summary>
        /// The steps run in a fixed order: input check, account charge, URI text, then binary
        /// encoding. Each step that fails returns before the later ones, so input that fails the
        /// check is never charged, and a refused charge produces no output.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {

            // Rejects the input when IsAllDigits says crownTextBox4 is not all digits, or when
            // crownTextBox4 and crownTextBox5 together are longer than 30 characters. For example,
            // a 12-character prefix plus a 19-character reference makes 31 and is refused. Only
            // these two boxes are checked here, and the check uses their raw text, before the
            // defaults further down are applied.
            if ((RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text) == false || (crownTextBox4.Text + crownTextBox5.Text).Length > 30))
            {
                // The message names the company prefix and Individual Asset Reference fields.
                // Returning here leaves every output box as it was.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Individual Asset Reference 是否符合GS1规范"); return;
            };

            // This try covers only the account step. Any exception from consume, from cumsumequeue
            // or from the dialog code below is reported as a server connection failure and ends
            // the handler before any URI is built.
            try
            {
                // Charges one unit against the key taken from crownTextBox3's current text. The
                // call happens before crownTextBox3 is overwritten with the URI pair further down,
                // so the key is whatever the box held when the button was pressed.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) == true)
                {

                    // cumsumequeue runs only when consume returns true. An exception from it falls
                    // into the connection-failure catch below, not the input-error catch.
                    cumsumequeue();
                }
                else
                {
                    // A false result means the charge was refused. The message is shown, then the
                    // WX instance is shown through ShowDialog, and the handler returns without
                    // building any URI or encoding.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:13000000000 ！！");
                    WX wx = new WX();

                    wx.ShowDialog();

                    return;

                }
            }

            catch
            {
                // The bare catch takes every exception type, not only network ones, and the return
                // keeps the encoding stage from running.
                MessageBox.Show("服务器连接失败..."); return;
            }

            try
            {

                // Both URIs start empty. A scheme index with no case in the first two switches,
                // such as 0 or 46, leaves them empty, and crownTextBox3 then shows only the line
                // break between them.
                string epcuri = "";
                string taguri = "";
                // The first switch builds the identity form from the raw text box values, not from
                // the defaulted copies made later. An empty box therefore leaves an empty segment
                // in the URI, while the binary encoding still gets a default. Pairs of cases that
                // differ only in the third switch, such as 2 and 3 or 4 and 5, produce identical
                // strings here.
                switch (crownComboBox1.SelectedIndex)
                {
                    // GID joins crownTextBox4, crownTextBox5 and crownTextBox7 with dots and adds
                    // no digit from any combo box.
                    case 1:
                        epcuri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // crownComboBox6's selected index is glued to the front of the item
                        // reference with no separator. For example, prefix 0614141, index 1,
                        // reference 12345 and serial 400 give
                        // urn:epc:id:sgtin-96:0614141.112345.400. Case 3 builds the same string,
                        // and case 14 differs only in the scheme name.
                        epcuri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        epcuri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        epcuri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // SSCC has only two dotted fields: the crownComboBox6 digit joins the
                        // front of crownTextBox5, and crownTextBox7 is left out of both SSCC
                        // cases.
                        epcuri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        epcuri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        // SGLN, and later GRAI, GDTI, CPI and SGCN, use the plain three-field form
                        // without the crownComboBox6 digit.
                        epcuri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        epcuri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        epcuri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        epcuri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        epcuri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        epcuri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI takes only the prefix and crownTextBox5, so crownTextBox7 does not
                        // appear in the identity URI for cases 10, 11 and 17.
                        epcuri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        epcuri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        epcuri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // USDoD skips crownTextBox5 and joins only crownTextBox4 and
                        // crownTextBox7.
                        epcuri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        epcuri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        epcuri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        epcuri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        epcuri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // GSRN and GSRNP have two fields each and ignore crownTextBox7.
                        epcuri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        epcuri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        epcuri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        epcuri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // From case 25 on, most cases build web URIs. Here EAN13_CRC_TEST receives
                        // prefix plus reference, and its result follows a fixed 0, with the serial
                        // after the 21 segment. If the helper returns 13 characters, that leading
                        // 0 makes a 14-character key segment. crownComboBox6 is not used in any of
                        // these web forms.
                        epcuri = "https://id.gs1.org/01/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        epcuri = "https://id.gs1.org/01/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        // Case 27 does not call the helper. It places prefix and reference
                        // directly after the 00 segment and a leading 0.
                        epcuri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        // Cases 28, 29, 33 and 36 also pass prefix plus reference through the
                        // helper. Case 28 puts the serial after a 254 segment, while 29, 33 and 36
                        // append the serial directly to the helper result with no separator.
                        epcuri = "https://id.gs1.org/414/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + "/254/" + crownTextBox7.Text;
                        break;


                    case 29:
                        epcuri = "https://id.gs1.org/8003/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + crownTextBox7.Text;
                        break;
                    case 30:
                        // Cases 30, 31 and 32 join only prefix and reference, so crownTextBox7 is
                        // left out of their URIs.
                        epcuri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        epcuri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        epcuri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        epcuri = "https://id.gs1.org/253/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + crownTextBox7.Text;
                        break;

                    case 34:
                        epcuri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:

                        // Case 35 has two path segments: prefix plus reference after 8010, and the
                        // serial after 8011.
                        epcuri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;

                    case 36:

                        epcuri = "https://id.gs1.org/255/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + crownTextBox7.Text;

                        break;

                    case 37:

                        // The ITIP URIs put the crownComboBox7 index first, then the prefix. Next
                        // comes the reference, followed directly by the fixed text 1025 and the
                        // serial, with no dot between those three parts.
                        epcuri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:

                        epcuri = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;

                    case 39:

                        // This itip210 is a string local to this switch. It joins the
                        // crownComboBox7 index, prefix, reference and 1025, becomes the 8006
                        // segment, and is followed by the serial after 21.
                        string itip210 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";

                        epcuri = "https://id.gs1.org/8006/" + itip210 + "/21/" + crownTextBox7.Text;


                        break;
                    case 40:
                        // ADI-var joins four dotted fields, with the crownComboBox7 index first.
                        epcuri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    // Index 0 builds nothing, so epcuri stays empty.
                    case 0:

                        break;



                }



                // The second switch repeats the scheme cases to build the tag URI. Most
                // urn:epc:tag cases insert the crownComboBox7 index as a new first field, the same
                // value the third switch casts to a filter enum. For example, case 2 with filter
                // index 3, prefix 0614141, crownComboBox6 index 1, reference 12345 and serial 400
                // gives urn:epc:tag:sgtin-96:3.0614141.112345.400.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // GID gets no crownComboBox7 field, and neither do the USDoD tag URIs nor
                        // the web URI cases below.
                        taguri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        taguri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        taguri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        taguri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // The SSCC tag form is filter index, prefix, then the crownComboBox6 digit
                        // glued to the reference. It still has no serial field.
                        taguri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        taguri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        taguri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:

                        taguri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        taguri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        taguri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        taguri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        taguri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        taguri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        taguri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        taguri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The USDoD tag URI matches its identity URI apart from the tag namespace.
                        taguri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        taguri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        taguri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        taguri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        taguri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        taguri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        taguri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        taguri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        taguri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // Cases 25 to 33, 35, 36 and 39 repeat the first switch's strings exactly,
                        // so for them both lines of crownTextBox3 are identical.
                        taguri = "https://id.gs1.org/01/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        taguri = "https://id.gs1.org/01/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        taguri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        taguri = "https://id.gs1.org/414/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + "/254/" + crownTextBox7.Text;
                        break;


                    case 29:
                        taguri = "https://id.gs1.org/8003/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + crownTextBox7.Text;
                        break;
                    case 30:
                        taguri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        taguri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        taguri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        taguri = "https://id.gs1.org/253/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + crownTextBox7.Text;
                        break;

                    case 34:
                        // CPI-var, ITIP and ADI already put the crownComboBox7 index in the
                        // identity URI, so for these tag URIs only the namespace changes.
                        taguri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:

                        taguri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;

                    case 36:

                        taguri = "https://id.gs1.org/255/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + crownTextBox7.Text;

                        break;

                    case 37:

                        taguri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:

                        taguri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:

                        string itip210 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";

                        taguri = "https://id.gs1.org/8006/" + itip210 + "/21/" + crownTextBox7.Text;


                        break;
                    case 40:
                        taguri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    

                    // Index 0 again leaves taguri empty.
                    case 0:

                        break;


                }


                // Writes both URIs, one per line, before any binary encoding runs. If an encoder
                // throws later, crownTextBox3 shows the new URIs while crownTextBox9 and
                // crownTextBox10 keep their earlier contents.
                crownTextBox3.Text = epcuri + "\r\n" + taguri;



                // A single encoder instance serves whichever case the third switch selects.
                RensaRelBinaryEncoding _encoding = new RensaRelBinaryEncoding();


                string binstr = "";
                string hexstr = "";

                // These are working copies of the three fields. Only the copies receive defaults,
                // which is why the URIs above keep the raw text.
                string companyPrefix = crownTextBox4.Text;
                string itemReference = crownTextBox5.Text;
                string serialNumber = crownTextBox7.Text;

                // dataformat123 holds the crownComboBox6 index as text, or -1 when nothing is
                // selected. The encoders that take it receive it as a separate argument, instead
                // of glued to the reference as in the URIs.
                string dataformat123 = crownComboBox6.SelectedIndex.ToString();

                
                // Each empty box is replaced so the encoders always get non-empty text: the prefix
                // becomes twelve nines, the reference 0 and the serial 12345. Only an exactly
                // empty string triggers a default, so text made of spaces passes through
                // unchanged.
                if (crownTextBox4.Text == "")
                {
                    companyPrefix = "999999999999";
                }
                if (crownTextBox5.Text == "")
                {
                    itemReference = "0";
                }
                if (crownTextBox7.Text == "")
                {
                    serialNumber = "12345";
                }



                // The third switch picks an encoder by scheme index. Every case that produces
                // output follows the same pattern: call the encoder with the working copies and a
                // filter enum cast from crownComboBox7.SelectedIndex, then write the
                // BitArray2HexString result to crownTextBox9 and the BitArray2BinaryString result
                // to crownTextBox10. Casting an int to an enum never throws, so an index with no
                // matching member reaches the encoder as an unnamed value.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1: //GID-96

                        // GID takes no filter value and no dataformat123.
                        BitArray gid96 = _encoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);

                        // binstr and hexstr come from the same BitArray, so the two output boxes
                        // always describe the same bits.
                        binstr = RensaRelCommon.BitArray2BinaryString(gid96);
                        byte[] dd = RensaRelCommon.BitArray2Bytes(gid96);

                        hexstr = RensaRelCommon.BitArray2HexString(gid96);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;

                    // Cases 2 and 3 share one call and produce the same bits.
                    case 2:  //sgtin-96
                    case 3:  //tds2.2
                        // dataformat123 goes between reference and serial, and crownComboBox7's
                        // index is cast to SGTINFilterValue.
                        BitArray sgtin96 = _encoding.SGTIN96ToBinary(companyPrefix, itemReference, dataformat123, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                        binstr = RensaRelCommon.BitArray2BinaryString(sgtin96);
                        dd = RensaRelCommon.BitArray2Bytes(sgtin96);
                        hexstr = RensaRelCommon.BitArray2HexString(sgtin96);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;

                    case 14:
                        // SGTIN-198 takes the same arguments as case 2 and differs only in the
                        // encoder method.
                        BitArray sgtin198 = _encoding.SGTIN198ToBinary(companyPrefix, itemReference, dataformat123, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(sgtin198);
                        dd = RensaRelCommon.BitArray2Bytes(sgtin198);
                        hexstr = RensaRelCommon.BitArray2HexString(sgtin198);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 4: //sscc-96
                        // The SSCC encoder receives serialNumber even though neither SSCC URI uses
                        // crownTextBox7.
                        BitArray sscc96 = _encoding.SSCC96ToBinary(companyPrefix, itemReference, dataformat123, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(sscc96);
                        dd = RensaRelCommon.BitArray2Bytes(sscc96);
                        hexstr = RensaRelCommon.BitArray2HexString(sscc96);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 5: //sscc-96 tds2.x
                        // Case 5 makes the same call as case 4, so the two cases give identical
                        // output.
                        BitArray sscc0 = _encoding.SSCC96ToBinary(companyPrefix, itemReference, dataformat123, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(sscc0);
                        dd = RensaRelCommon.BitArray2Bytes(sscc0);
                        hexstr = RensaRelCommon.BitArray2HexString(sscc0);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 6: //sgln-96
                    case 7:
                        // Cases 6 and 7 share the SGLN-96 call. Unlike SGTIN, it takes no
                        // dataformat123.
                        BitArray sgln96 = _encoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);

                        binstr = RensaRelCommon.BitArray2BinaryString(sgln96);
                        dd = RensaRelCommon.BitArray2Bytes(sgln96);
                        hexstr = RensaRelCommon.BitArray2HexString(sgln96);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 15:
                        //sgln-195 

                        BitArray sgln195 = _encoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);

                        // SGLN-195 uses the same argument list and filter enum as SGLN-96.
                        binstr = RensaRelCommon.BitArray2BinaryString(sgln195);
                        dd = RensaRelCommon.BitArray2Bytes(sgln195);

                        hexstr = RensaRelCommon.BitArray2HexString(sgln195);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 8: //grai-96
                    case 9: //tds2.2
                        // Cases 8 and 9 share the GRAI-96 call, and case 16 below calls GRAI-170
                        // with the same arguments.
                        BitArray grai96 = _encoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(grai96);
                        dd = RensaRelCommon.BitArray2Bytes(grai96);

                        hexstr = RensaRelCommon.BitArray2HexString(grai96);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 16:
                        BitArray grai170 = _encoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(grai170);
                        dd = RensaRelCommon.BitArray2Bytes(grai170);

                        hexstr = RensaRelCommon.BitArray2HexString(grai170);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 10: //giai-96
                    case 11:
                        // Cases 10 and 11 pass serialNumber to the GIAI encoder even though the
                        // GIAI URIs leave crownTextBox7 out.
                        BitArray giai96 = _encoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(giai96);
                        dd = RensaRelCommon.BitArray2Bytes(giai96);

                        hexstr = RensaRelCommon.BitArray2HexString(giai96);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 12: //usdod
                    case 13:
                        // Cases 12 and 13 share one call, with crownComboBox7 cast to
                        // USDoDFilterValue.
                        BitArray usdod96 = _encoding.USDoDTo96Binary(companyPrefix, itemReference, serialNumber, (USDoDFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(usdod96);
                        hexstr = RensaRelCommon.BitArray2HexString(usdod96);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 17:
                        // GIAI-202 uses the same GIAIFilterValue cast as GIAI-96.
                        BitArray giai202 = _encoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(giai202);
                        dd = RensaRelCommon.BitArray2Bytes(giai202);

                        hexstr = RensaRelCommon.BitArray2HexString(giai202);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 18://gdti-96
                        // The three GDTI cases pass identical arguments and GDTIFilterValue, and
                        // differ only in the encoder method.
                        BitArray gdti96 = _encoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(gdti96);
                        dd = RensaRelCommon.BitArray2Bytes(gdti96);

                        hexstr = RensaRelCommon.BitArray2HexString(gdti96);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 19:
                        BitArray gdti113 = _encoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(gdti113);
                        dd = RensaRelCommon.BitArray2Bytes(gdti113);

                        hexstr = RensaRelCommon.BitArray2HexString(gdti113);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 20:
                        BitArray gdti174 = _encoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                        binstr = RensaRelCommon.BitArray2BinaryString(gdti174);
                        dd = RensaRelCommon.BitArray2Bytes(gdti174);

                        hexstr = RensaRelCommon.BitArray2HexString(gdti174);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 21: //GSRN-96
                        // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                        BitArray GSRN = _encoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(GSRN);
                        dd = RensaRelCommon.BitArray2Bytes(GSRN);

                        hexstr = RensaRelCommon.BitArray2HexString(GSRN);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 22:  //gsrnp
                        // GSRNP casts crownComboBox7 to GSRNFilterValue, the same enum GSRN uses.
                        BitArray GSRNP = _encoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(GSRNP);
                        dd = RensaRelCommon.BitArray2Bytes(GSRNP);

                        hexstr = RensaRelCommon.BitArray2HexString(GSRNP);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 23://CPI
                        // CPI-96 is the only non-plus encoder, besides SGTIN and SSCC, that takes
                        // dataformat123.
                        BitArray CPI = _encoding.CPI96ToBinary(companyPrefix, itemReference, dataformat123, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(CPI);
                        dd = RensaRelCommon.BitArray2Bytes(CPI);

                        hexstr = RensaRelCommon.BitArray2HexString(CPI);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 24: //sgcn
                        // SGCN-96 takes no dataformat123, while SGCN+ in case 36 receives
                        // crownComboBox6's index as an int.
                        BitArray SGCN = _encoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(SGCN);
                        dd = RensaRelCommon.BitArray2Bytes(SGCN);

                        hexstr = RensaRelCommon.BitArray2HexString(SGCN);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 25:

                        // The helper gets prefix plus reference, and Substring(12, 1) takes the
                        // 13th character of its result, which is passed as a separate argument. A
                        // result shorter than 13 characters makes Substring throw, and the outer
                        // catch then shows the check-input message. For example, prefix 0614141
                        // plus reference 12345 is 12 digits, so a 13-character result has its
                        // added character at index 12.
                        string queryparametes = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference);

                        string _queryparametes = queryparametes.Substring(12, 1);
                         
                        // Case 25 takes both flags from the form. Convert.ToBoolean maps
                        // crownComboBox11 index 0 to false and any other index to true, and
                        // crownComboBox9's index is cast to EncodingIndicator.
                        BitArray SGTIN98PulsTest = _encoding.SGTINPlusToBinary(
                            Convert.ToBoolean(crownComboBox11.SelectedIndex),                        
                            companyPrefix,
                            itemReference,
                            _queryparametes,
                            dataformat123,
                            (EncodingIndicator)crownComboBox9.SelectedIndex,
                            serialNumber,
                            (SGTINFilterValue)crownComboBox7.SelectedIndex);


                        binstr = RensaRelCommon.BitArray2BinaryString(SGTIN98PulsTest);
                        dd = RensaRelCommon.BitArray2Bytes(SGTIN98PulsTest);
                         

                        hexstr = RensaRelCommon.BitArray2HexString(SGTIN98PulsTest);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 26://dsgtin , indicator bit 
                        string queryparametes0 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference);
                        string _queryparametes0 = queryparametes0.Substring(12, 1);

                        // Case 26 fixes the flags instead: true, the 7-bit ASCII variable-length
                        // indicator, an expiration-date type and a literal value. Only the fields,
                        // dataformat123 and the filter come from the form.
                        BitArray dSGTIN987 = _encoding.DSGTINPlusToBinary(true, companyPrefix, itemReference, _queryparametes0, dataformat123, EncodingIndicator.VariableLength7bitASCII,
                                                  serialNumber, DateTypeIndicator.ExpirationDate, "230115",
                                                   (SGTINFilterValue)crownComboBox7.SelectedIndex);


                        binstr = RensaRelCommon.BitArray2BinaryString(dSGTIN987);
                        dd = RensaRelCommon.BitArray2Bytes(dSGTIN987);

                        hexstr = RensaRelCommon.BitArray2HexString(dSGTIN987);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;

                        break;
                    case 27://sscc
                        // SSCC+ receives one string made of dataformat123, prefix and reference.
                        // With crownComboBox6 index 0, prefix 0614141 and reference 123456789,
                        // that string is 00614141123456789. serialNumber is not passed.
                        BitArray SSCCPlus = _encoding.SSCCPlusToBinary(
                                                                     true,
                                                                     dataformat123 + companyPrefix + itemReference,
                                                      (SSCCFilterValue)crownComboBox7.SelectedIndex);


                        binstr = RensaRelCommon.BitArray2BinaryString(SSCCPlus);
                        dd = RensaRelCommon.BitArray2Bytes(SSCCPlus);

                        hexstr = RensaRelCommon.BitArray2HexString(SSCCPlus);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 28:

                        // Repeats case 25's 13th-character extraction. This SGLN+ call fixes the
                        // first flag to true and the indicator to 7-bit ASCII variable length.
                        string CalEAN13CC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);

                        BitArray SGLN96pulsTest = _encoding.SGLNPlusToBinary(true, companyPrefix, itemReference, CalEAN13CC, EncodingIndicator.VariableLength7bitASCII,
                            serialNumber,
                            (SGLNFilterValue)crownComboBox7.SelectedIndex);


                     
                        binstr = RensaRelCommon.BitArray2BinaryString(SGLN96pulsTest);
                        dd = RensaRelCommon.BitArray2Bytes(SGLN96pulsTest);

                        hexstr = RensaRelCommon.BitArray2HexString(SGLN96pulsTest);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 29:

                        string CalEAN = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);
 
                        // GRAI+ follows the same pattern, with a fixed true flag, the extracted
                        // character and a fixed indicator.
                        BitArray GRAI98pulsTest = _encoding.GRAIPlusToBinary(true, companyPrefix, itemReference, CalEAN,

                             EncodingIndicator.VariableLength7bitASCII,
                            serialNumber,
                           (GRAIFilterValue)crownComboBox7.SelectedIndex);


                        binstr = RensaRelCommon.BitArray2BinaryString(GRAI98pulsTest);
                        dd = RensaRelCommon.BitArray2Bytes(GRAI98pulsTest);

                        hexstr = RensaRelCommon.BitArray2HexString(GRAI98pulsTest);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 30:
                    case 46:
                        // Index 46 shares this case label with 30, and the inner ifs pick the
                        // encoder. The first two switches have no case for 46, so for it
                        // crownTextBox3 holds only a line break while the binary boxes are filled.
                        if (crownComboBox1.SelectedIndex == 30)
                        {
                           // GIAI+ takes the crownComboBox11 flag and the crownComboBox9 indicator
                           // from the form. The indicator comes before itemReference in this
                           // argument list.
                           BitArray GIAIplus = _encoding.GIAIPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex),
                           companyPrefix,
                           (EncodingIndicator)crownComboBox9.SelectedIndex, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            binstr = RensaRelCommon.BitArray2BinaryString(GIAIplus);
                            dd = RensaRelCommon.BitArray2Bytes(GIAIplus);

                            hexstr = RensaRelCommon.BitArray2HexString(GIAIplus);

                            crownTextBox9.Text = hexstr;
                            crownTextBox10.Text = binstr;
                        }
                        if (crownComboBox1.SelectedIndex == 46)
                        {
                            // GIAI++ adds crownTextBox12's raw text, which gets no default, and a
                            // HostNameEncodingIndicator cast from crownComboBox10's index.
                            BitArray Giaiplusplus = _encoding.GIAIPlusPlusToBinary(
                                   Convert.ToBoolean(crownComboBox11.SelectedIndex),
                                companyPrefix,
                               (EncodingIndicator)crownComboBox9.SelectedIndex, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex,
                               crownTextBox12.Text,
                                 (HostNameEncodingIndicator)crownComboBox10.SelectedIndex);
                            binstr = RensaRelCommon.BitArray2BinaryString(Giaiplusplus);
                            dd = RensaRelCommon.BitArray2Bytes(Giaiplusplus);

                            hexstr = RensaRelCommon.BitArray2HexString(Giaiplusplus);

                            crownTextBox9.Text = hexstr;
                            crownTextBox10.Text = binstr;
                        }
                        break;

                    case 31:


                        // GSRN+ passes a fixed true and a literal 0 in the fourth slot. It uses no
                        // extracted character and no encoding indicator.
                        BitArray GSRNplus = _encoding.GSRNPlusToBinary(true,
                        companyPrefix,
                        itemReference,
                          "0",
                        serialNumber,
                        (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(GSRNplus);
                        dd = RensaRelCommon.BitArray2Bytes(GSRNplus);
                        hexstr = RensaRelCommon.BitArray2HexString(GSRNplus);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;

                    case 32:
                        // GSRNP+ passes the same fixed true and literal 0 as case 31.
                        BitArray GSRNPplus = _encoding.GSRNPPlusToBinary(true,
                            companyPrefix,
                            itemReference,
                            "0",

                            serialNumber,
                            (GSRNFilterValue)crownComboBox7.SelectedIndex);

                        binstr = RensaRelCommon.BitArray2BinaryString(GSRNPplus);
                        dd = RensaRelCommon.BitArray2Bytes(GSRNPplus);
                        hexstr = RensaRelCommon.BitArray2HexString(GSRNPplus);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 33:
                        // GDTI+ computes the 13th character inline as its fourth argument, so a
                        // short helper result throws here too.
                        BitArray GDTI98pulsTest = _encoding.GDTIPlusToBinary(true, companyPrefix, itemReference, BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1),
EncodingIndicator.VariableLength7bitASCII,
                        serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                        binstr = RensaRelCommon.BitArray2BinaryString(GDTI98pulsTest);
                        dd = RensaRelCommon.BitArray2Bytes(GDTI98pulsTest);

                        hexstr = RensaRelCommon.BitArray2HexString(GDTI98pulsTest);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;
                    case 34:

                    

                        // CPI-var takes only the three fields and the filter.
                        BitArray CPI_var = _encoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(CPI_var);
                        dd = RensaRelCommon.BitArray2Bytes(CPI_var);

                        hexstr = RensaRelCommon.BitArray2HexString(CPI_var);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;

                    case 35://CPIPlus



                        // CPI+ fixes the flag to true and the indicator to 7-bit ASCII. As with
                        // GIAI+, the indicator comes before itemReference.
                        BitArray CPIPlus = _encoding.CPIPlusToBinary(true,
                                        companyPrefix,
                                EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);

                        binstr = RensaRelCommon.BitArray2BinaryString(CPIPlus);
                        dd = RensaRelCommon.BitArray2Bytes(CPIPlus);

                        hexstr = RensaRelCommon.BitArray2HexString(CPIPlus);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;

                    case 36://SGCNPlus

                        // countrycode holds the same 13th character of the helper result that the
                        // other plus cases pass as their fourth argument.
                        string countrycode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);

                        // SGCN+ receives crownComboBox6's index as an int rather than the
                        // dataformat123 string.
                        BitArray SGCNPlus = _encoding.SGCNPlusToBinary(true,
                                crownComboBox6.SelectedIndex,
                                companyPrefix,
                                itemReference,
                              countrycode,
                                serialNumber,
                                (SGCNFilterValue)crownComboBox7.SelectedIndex);

                        binstr = RensaRelCommon.BitArray2BinaryString(SGCNPlus);
                        dd = RensaRelCommon.BitArray2Bytes(SGCNPlus);

                        hexstr = RensaRelCommon.BitArray2HexString(SGCNPlus);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;

                    case 37:

                        // ITIP-110 passes three fixed literals, 0, 15 and 26, between reference
                        // and serial, so only prefix, reference, serial and filter come from the
                        // form. The 1025 text in the ITIP URIs is not passed.
                        BitArray itip110 = _encoding.ITIP110ToBinary(companyPrefix , itemReference , "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        
                        binstr = RensaRelCommon.BitArray2BinaryString(itip110);
                        dd = RensaRelCommon.BitArray2Bytes(itip110);

                        hexstr = RensaRelCommon.BitArray2HexString(itip110);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;

                    case 38:



                        // ITIP-212 uses the same fixed literals as case 37.
                        BitArray itip212 = _encoding.ITIP212ToBinary(companyPrefix, itemReference , "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                        binstr = RensaRelCommon.BitArray2BinaryString(itip212);
                        dd = RensaRelCommon.BitArray2Bytes(itip212);

                        hexstr = RensaRelCommon.BitArray2HexString(itip212);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;

                    case 39:

                        string sncompressed = "0";

                        // ITIP+ passes a fixed true, then sncompressed, then the same three
                        // literals, with the indicator fixed to 7-bit ASCII. This itip210 is a
                        // BitArray and is separate from the string of the same name in the earlier
                        // switches.
                        BitArray itip210 = _encoding.ITIPPlusToBinary(true, companyPrefix, itemReference ,sncompressed,
                            "0",
                            "15",
                            "26",
                              serialNumber, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                        binstr = RensaRelCommon.BitArray2BinaryString(itip210);
                        dd = RensaRelCommon.BitArray2Bytes(itip210);

                        hexstr = RensaRelCommon.BitArray2HexString(itip210);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;
                        break;

                    case 40:
                        // ADI-var takes only the three fields and ADIFilterValue.
                        BitArray sylavan = _encoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        binstr = RensaRelCommon.BitArray2BinaryString(sylavan);
                        dd = RensaRelCommon.BitArray2Bytes(sylavan);

                        hexstr = RensaRelCommon.BitArray2HexString(sylavan);

                        crownTextBox9.Text = hexstr;
                        crownTextBox10.Text = binstr;




                        break;



                    // Index 0 writes nothing, so crownTextBox9 and crownTextBox10 keep their
                    // earlier contents.
                    case 0:

                        break;

                        



                }

            }
            catch


            {
                // Any exception from URI building, a Substring step or an encoder lands here. By
                // then crownTextBox3 may already hold the new URI pair.
                MessageBox.Show("请检查输入参数是否正确");

            }






        }



    }
}
