using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlDSgtinPlus : ReaLTaiizor.Forms.LostForm
    {
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Prefix and item reference together must be exactly 12 digits, so one of them may be
            // empty as long as the other supplies all 12. The serial may be empty and may hold any
            // characters, up to 20 of them.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 20)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范");
                return;
            }
            try
            {
                // One unit of credit is charged here, before any URI or encoding is built. An
                // encoding failure further down is caught separately, so the credit stays spent.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    new WX().ShowDialog();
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
                string data = "";
                string data2 = "";
                // The scheme list index picks the identity URI. Index 0, and any index without a
                // case, leaves data empty.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        data = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The filter digit from crownComboBox6 is joined straight onto the front
                        // of the item reference. For example, prefix "0614141", filter index 1 and
                        // item "12345" give "0614141.112345.<serial>".
                        data = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        data = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        data = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        data = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text;
                        break;
                    case 5:
                        data = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text;
                        break;
                    case 6:
                        data = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        data = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        data = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        data = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        data = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        data = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI takes only prefix and item reference, so the serial box is not used
                        // here.
                        data = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        data = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        data = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The usdod form uses the prefix and serial boxes only. The item reference
                        // is not used.
                        data = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        data = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        data = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        data = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        data = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        data = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        data = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        data = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        data = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        {
                            // The helper is given the 12 joined digits. The code relies on it
                            // returning 13 characters, the 13th being the check digit. For
                            // example, "061414112345" has EAN-13 check digit 2, so the result is
                            // "0614141123452", and the leading "0" added below makes the 14-digit
                            // GTIN "00614141123452".
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data = "https://id.gs1.org/01/0" + text15 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 26:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data = "https://id.gs1.org/01/0" + text15 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 27:
                        // No check digit is computed here. The address is "0" followed by the 12
                        // raw digits.
                        data = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data = "https://id.gs1.org/414/" + text15 + "/254/" + crownTextBox7.Text;
                            break;
                        }
                    case 29:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // The GRAI address puts a "0" before the 13 checked digits, and the
                            // serial follows with no separator.
                            data = "https://id.gs1.org/8003/0" + text15 + crownTextBox7.Text;
                            break;
                        }
                    case 30:
                        data = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        data = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        data = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // The serial is appended straight after the 13 checked digits, with no
                            // path separator.
                            data = "https://id.gs1.org/253/" + text15 + crownTextBox7.Text;
                            break;
                        }
                    case 34:
                        data = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // The item reference is the raw 12 digits with no check digit. The serial
                        // goes under its own /8011/ segment.
                        data = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // Unlike the index 35 case, the serial here is appended straight after
                            // the check-digited 13 characters.
                            data = "https://id.gs1.org/255/" + text15 + crownTextBox7.Text;
                            break;
                        }
                    case 37:
                        // The fixed literal "1025" sits between item reference and serial with no
                        // separator. The crownComboBox7 index leads as its own dotted field.
                        data = "urn:epc:id:itip-110:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        data = "urn:epc:id:itip-212:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        {
                            // The crownComboBox7 index digit goes first, then prefix, item
                            // reference and the literal "1025". The result forms the /8006/ value.
                            string text15 = $"{crownComboBox7.SelectedIndex}" + crownTextBox4.Text + crownTextBox5.Text + "1025";
                            data = "https://id.gs1.org/8006/" + text15 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 40:
                        data = "urn:epc:id:adi-var:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }
                // The tag URI is built with the same index set as the identity URI. Most tag forms
                // insert the crownComboBox7 index as the leading dotted field, while usdod and the
                // https forms do not. Index 42 has no case in either URI switch, so both strings
                // stay empty for it.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        data2 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The crownComboBox7 index is the leading field, and the crownComboBox6
                        // index is again glued onto the front of the item reference.
                        data2 = "urn:epc:tag:sgtin-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        data2 = "urn:epc:tag:sgtin-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        data2 = "urn:epc:tag:sgtin-198:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        data2 = "urn:epc:tag:sscc-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text;
                        break;
                    case 5:
                        data2 = "urn:epc:tag:sscc-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text;
                        break;
                    case 6:
                        data2 = "urn:epc:tag:sgln-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        data2 = "urn:epc:tag:sgln-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        data2 = "urn:epc:tag:sgln-195:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        data2 = "urn:epc:tag:grai-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        data2 = "urn:epc:tag:grai-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        data2 = "urn:epc:tag:grai-170:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        data2 = "urn:epc:tag:giai-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        data2 = "urn:epc:tag:giai-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        data2 = "urn:epc:tag:giai-202:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The tag form for usdod has no leading index field, unlike the other
                        // urn:epc:tag cases.
                        data2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        data2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        data2 = "urn:epc:tag:gdti-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        data2 = "urn:epc:tag:gdti-113:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        data2 = "urn:epc:tag:gdti-174:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        data2 = "urn:epc:tag:gsrn-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        data2 = "urn:epc:tag:gsrnp-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        data2 = "urn:epc:tag:cpi-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        data2 = "urn:epc:tag:sgcn-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data2 = "https://id.gs1.org/01/0" + text15 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 26:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data2 = "https://id.gs1.org/01/0" + text15 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 27:
                        data2 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data2 = "https://id.gs1.org/414/" + text15 + "/254/" + crownTextBox7.Text;
                            break;
                        }
                    case 29:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data2 = "https://id.gs1.org/8003/0" + text15 + crownTextBox7.Text;
                            break;
                        }
                    case 30:
                        data2 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        data2 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        data2 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data2 = "https://id.gs1.org/253/" + text15 + crownTextBox7.Text;
                            break;
                        }
                    case 34:
                        data2 = "urn:epc:tag:cpi-var:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        data2 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data2 = "https://id.gs1.org/255/" + text15 + crownTextBox7.Text;
                            break;
                        }
                    case 37:
                        // The crownComboBox7 index is written once, as the filter field.
                        data2 = "urn:epc:tag:itip-110:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        data2 = "urn:epc:tag:itip-212:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        {
                            string text15 = $"{crownComboBox7.SelectedIndex}" + crownTextBox4.Text + crownTextBox5.Text + "1025";
                            data2 = "https://id.gs1.org/8006/" + text15 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 40:
                        data2 = "urn:epc:tag:adi-var:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }
                // The identity URI and the tag URI are shown on two lines. This replaces the text
                // that was passed to consume above, so the next click charges against this text.
                crownTextBox3.Text = data + Environment.NewLine + data2;
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string text = "";
                string text2 = "";
                string cmpPrefix = crownTextBox4.Text;
                string itemRef = crownTextBox5.Text;
                string serialNumber = crownTextBox7.Text;
                // The filter string comes from crownComboBox6. Every enum cast below uses the
                // crownComboBox7 index instead, so that list's order must match each filter enum's
                // values.
                string filter = $"{crownComboBox6.SelectedIndex}";
                // These defaults apply only to the encoder inputs. The URIs above keep the raw box
                // text. Because of the 12-digit check, only one of prefix and item reference can
                // be empty at this point.
                if (crownTextBox4.Text == "") cmpPrefix = "999999999999";
                if (crownTextBox5.Text == "") itemRef = "0";
                // An empty serial passes the length check, and here it is encoded as "12345".
                if (crownTextBox7.Text == "") serialNumber = "12345";
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        {
                            BitArray bitArray9 = rensaRelBinaryEncoding.GID96ToBinary(cmpPrefix, itemRef, serialNumber);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray9);
                            // The byte form is computed but not kept. Only the hex and binary
                            // strings are shown.
                            _ = RensaRelCommon.BitArray2Bytes(bitArray9);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray9);
                            // Hex goes to crownTextBox9 and binary to crownTextBox10 in every case
                            // below.
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 2:
                    case 3:
                        {
                            // Indexes 2 and 3 share this encoder and differ only in the URIs built
                            // above.
                            BitArray bitArray13 = rensaRelBinaryEncoding.SGTIN96ToBinary(cmpPrefix, itemRef, filter, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray13);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray13);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray13);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 14:
                        {
                            BitArray bitArray25 = rensaRelBinaryEncoding.SGTIN198ToBinary(cmpPrefix, itemRef, filter, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray25);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray25);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray25);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 4:
                        {
                            // Indexes 4 and 5 run identical code. The serial is passed to the SSCC
                            // encoder even though the SSCC URIs above leave it out.
                            BitArray bitArray17 = rensaRelBinaryEncoding.SSCC96ToBinary(cmpPrefix, itemRef, filter, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray17);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray17);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray17);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 5:
                        {
                            BitArray bitArray21 = rensaRelBinaryEncoding.SSCC96ToBinary(cmpPrefix, itemRef, filter, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray21);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray21);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray21);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 6:
                    case 7:
                        {
                            // The SGLN encoders take no filter string. Only the crownComboBox7
                            // enum is passed.
                            BitArray bitArray12 = rensaRelBinaryEncoding.SGLN96ToBinary(cmpPrefix, itemRef, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray12);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray12);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray12);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 15:
                        {
                            BitArray bitArray16 = rensaRelBinaryEncoding.SGLN195ToBinary(cmpPrefix, itemRef, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray16);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray16);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray16);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 8:
                    case 9:
                        {
                            BitArray bitArray10 = rensaRelBinaryEncoding.GRAI96ToBinary(cmpPrefix, itemRef, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray10);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray10);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray10);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 16:
                        {
                            BitArray bitArray23 = rensaRelBinaryEncoding.GRAI170ToBinary(cmpPrefix, itemRef, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray23);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray23);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray23);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 10:
                    case 11:
                        {
                            BitArray bitArray24 = rensaRelBinaryEncoding.GIAI96ToBinary(cmpPrefix, itemRef, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray24);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray24);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray24);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 17:
                        {
                            BitArray bitArray20 = rensaRelBinaryEncoding.GIAI202ToBinary(cmpPrefix, itemRef, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray20);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray20);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray20);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 18:
                        {
                            BitArray bitArray4 = rensaRelBinaryEncoding.GDTI96ToBinary(cmpPrefix, itemRef, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray4);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray4);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray4);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 19:
                        {
                            BitArray bitArray5 = rensaRelBinaryEncoding.GDTI113ToBinary(cmpPrefix, itemRef, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray5);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray5);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray5);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 20:
                        {
                            BitArray bitArray6 = rensaRelBinaryEncoding.GDTI174ToBinary(cmpPrefix, itemRef, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray6);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray6);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray6);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 21:
                        {
                            BitArray bitArray19 = rensaRelBinaryEncoding.GSRN96ToBinary(cmpPrefix, itemRef, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray19);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray19);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray19);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 22:
                        {
                            BitArray bitArray = rensaRelBinaryEncoding.GSRNPToBinary(cmpPrefix, itemRef, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 23:
                        {
                            BitArray bitArray7 = rensaRelBinaryEncoding.CPI96ToBinary(cmpPrefix, itemRef, filter, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray7);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray7);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray7);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 24:
                        {
                            BitArray bitArray3 = rensaRelBinaryEncoding.SGCN96ToBinary(cmpPrefix, itemRef, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray3);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray3);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray3);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 25:
                        {
                            // The helper result is cut down to its 13th character, the check
                            // digit. If the result is shorter than 13 characters, Substring throws
                            // and the catch at the end reports bad input.
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cmpPrefix + itemRef);
                            text15 = text15.Substring(12, 1);
                            BitArray bitArray14 = rensaRelBinaryEncoding.SGTINPlusToBinary(true, cmpPrefix, itemRef, text15, filter, (EncodingIndicator)crownComboBox9.SelectedIndex, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray14);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray14);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray14);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 26:
                    // Index 42 shares this block with index 26. It only adds the host-name text in
                    // crownTextBox13 and the host-name encoding from crownComboBox12.
                    case 42:
                        if (crownComboBox1.SelectedIndex == 26)
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cmpPrefix + itemRef);
                            text15 = text15.Substring(12, 1);
                            // Convert.ToBoolean turns crownComboBox11 index 0 into false and any
                            // other index into true. crownTextBox11 supplies the date value read
                            // under the crownComboBox10 date type.
                            BitArray bitArray15 = rensaRelBinaryEncoding.DSGTINPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), cmpPrefix, itemRef, text15, filter, (EncodingIndicator)crownComboBox9.SelectedIndex, serialNumber, (DateTypeIndicator)crownComboBox10.SelectedIndex, crownTextBox11.Text, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray15);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray15);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray15);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            // The computed check digit is shown in crownTextBox12, only for
                            // indexes 26 and 42.
                            crownTextBox12.Text = text15;
                        }
                        else
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cmpPrefix + itemRef);
                            text15 = text15.Substring(12, 1);
                            BitArray bitArray18 = rensaRelBinaryEncoding.DSGTINPlusPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), cmpPrefix, itemRef, text15, filter, (EncodingIndicator)crownComboBox9.SelectedIndex, serialNumber, (DateTypeIndicator)crownComboBox10.SelectedIndex, crownTextBox11.Text, (SGTINFilterValue)crownComboBox7.SelectedIndex, crownTextBox13.Text, (HostNameEncodingIndicator)crownComboBox12.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray18);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray18);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray18);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            crownTextBox12.Text = text15;
                        }
                        break;
                    case 27:
                        {
                            // Filter, prefix and item reference are joined into a single digit
                            // string. For example, filter index 3, prefix "0614141" and item
                            // "12345" give "3061414112345".
                            BitArray bitArray11 = rensaRelBinaryEncoding.SSCCPlusToBinary(true, filter + cmpPrefix + itemRef, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray11);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray11);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray11);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 28:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cmpPrefix + itemRef).Substring(12, 1);
                            BitArray bitArray22 = rensaRelBinaryEncoding.SGLNPlusToBinary(true, cmpPrefix, itemRef, text15, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray22);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray22);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray22);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 29:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cmpPrefix + itemRef).Substring(12, 1);
                            BitArray bitArray8 = rensaRelBinaryEncoding.GRAIPlusToBinary(true, cmpPrefix, itemRef, text15, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray8);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray8);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray8);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 30:
                        {
                            // Prefix and item reference are passed on either side of the encoding
                            // indicator. This argument order differs from the other Plus encoders.
                            BitArray bitArray2 = rensaRelBinaryEncoding.GIAIPlusToBinary(true, cmpPrefix, EncodingIndicator.VariableLength7bitASCII, itemRef, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray2);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray2);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray2);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 31:
                        {
                            string text15 = "0";
                            BitArray bitArray = rensaRelBinaryEncoding.GSRNPlusToBinary(true, cmpPrefix, itemRef, text15, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 32:
                        {
                            string text15 = "0";
                            BitArray bitArray = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, cmpPrefix, itemRef, text15, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 33:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cmpPrefix + itemRef).Substring(12, 1);
                            BitArray bitArray = rensaRelBinaryEncoding.GDTIPlusToBinary(true, cmpPrefix, itemRef, text15, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 34:
                        {
                            BitArray bitArray26 = rensaRelBinaryEncoding.CPI_varToBinary(cmpPrefix, itemRef, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray26);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray26);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray26);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 35:
                        {
                            BitArray bitArray27 = rensaRelBinaryEncoding.CPIPlusToBinary(true, cmpPrefix, EncodingIndicator.VariableLength7bitASCII, itemRef, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray27);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray27);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray27);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 36:
                        {
                            string text15 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cmpPrefix + itemRef).Substring(12, 1);
                            // The crownComboBox6 index goes in as an integer rather than as the
                            // filter string.
                            BitArray bitArray1 = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, cmpPrefix, itemRef, text15, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray1);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray1);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray1);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 37:
                        {
                            // The literals "0", "15" and "26" are passed unchanged on every call.
                            // Only prefix, item reference, serial and filter vary.
                            BitArray bitArray30 = rensaRelBinaryEncoding.ITIP110ToBinary(cmpPrefix, itemRef, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray30);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray30);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray30);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 38:
                        {
                            BitArray bitArray28 = rensaRelBinaryEncoding.ITIP212ToBinary(cmpPrefix, itemRef, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray28);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray28);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray28);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 39:
                        {
                            string text15 = "0";
                            // The check-digit argument is the literal "0", and the same three
                            // fixed literals follow it.
                            BitArray bitArray29 = rensaRelBinaryEncoding.ITIPPlusToBinary(true, cmpPrefix, itemRef, text15, "0", "15", "26", serialNumber, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray29);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray29);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray29);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 40:
                        {
                            string text15 = "0";
                            BitArray bitArray31 = rensaRelBinaryEncoding.ADI_varToBinary(cmpPrefix, itemRef, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray31);
                            _ = RensaRelCommon.BitArray2Bytes(bitArray31);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray31);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 0:
                        break;
                }
            }
            catch
            {
                // Any exception thrown while building URIs or encodings ends here. Text boxes
                // already filled before the failure keep their new values.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
