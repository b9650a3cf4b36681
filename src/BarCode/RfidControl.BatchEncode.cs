using System;
using System.Windows.Forms;
using System.IO.Ports;
using ReaLTaiizor.Forms;
using BarCode.drivers;
using BraraTra.melteRia;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;
namespace BarCode
{
    public partial class RfidControl : LostForm
    {
        /// <summary>
        /// Builds the EPC tag and label URIs and the binary encoding for the scheme selected in
        /// crownComboBox1, fills the display boxes and returns the hex string. Indexes with no
        /// case, including 0, leave both URIs and the hex empty and return "".
        /// </summary>
        private string createEPC(string sn)
        {
            try
            {
                #region EPC码连接

                string pureEPCTagURI = "";
                string pureEPCLabelURI = "";
                // This must come before both switches. They, and SerialNumber further down, read
                // crownTextBox7.Text rather than sn, so the caller's value takes effect only
                // through this box.
                crownTextBox7.Text = sn;
                // crownComboBox1's item order is the key for all three switches, so inserting or
                // moving an item shifts every case. The pairs 2/3, 4/5, 6/7, 8/9, 10/11 and 12/13
                // build identical strings.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        pureEPCTagURI = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The crownComboBox6 index is glued to crownTextBox5 with no separator:
                        // index 3 and "45" give "345". With nothing selected the index is -1, and
                        // "-1" lands in the URI.
                        pureEPCTagURI = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        pureEPCTagURI = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        pureEPCTagURI = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // sscc has no serial part, so crownTextBox7 is not used here.
                        pureEPCTagURI = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5:
                        pureEPCTagURI = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 6:
                        pureEPCTagURI = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        pureEPCTagURI = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        pureEPCTagURI = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        pureEPCTagURI = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        pureEPCTagURI = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        pureEPCTagURI = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // giai takes only crownTextBox4 and crownTextBox5.
                        pureEPCTagURI = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        pureEPCTagURI = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        pureEPCTagURI = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // usdod skips crownTextBox5.
                        pureEPCTagURI = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        pureEPCTagURI = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        pureEPCTagURI = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        pureEPCTagURI = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        pureEPCTagURI = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        pureEPCTagURI = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        pureEPCTagURI = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        pureEPCTagURI = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        pureEPCTagURI = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // temp_02 is declared here but also assigned in later cases, because C#
                        // scopes the local to the whole switch block. Removing this case breaks
                        // those cases.
                        string temp_02 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // A "0" is prepended to the helper's result, so a 13-character result
                        // gives a 14-character segment after /01/.
                        pureEPCTagURI = "https://id.gs1.org/01/0" + temp_02 + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        temp_02 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureEPCTagURI = "https://id.gs1.org/01/0" + temp_02 + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        // No helper call is made here, unlike 25 and 26. The two fields are joined
                        // as typed.
                        pureEPCTagURI = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        temp_02 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureEPCTagURI = "https://id.gs1.org/414/" + temp_02 + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        temp_02 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // No "/" separates the helper's result from the serial; both form one
                        // segment after /8003/.
                        pureEPCTagURI = "https://id.gs1.org/8003/0" + temp_02 + crownTextBox7.Text;
                        break;
                    case 30:
                        pureEPCTagURI = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        pureEPCTagURI = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        pureEPCTagURI = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        temp_02 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The serial is appended directly to the helper's result.
                        pureEPCTagURI = "https://id.gs1.org/253/" + temp_02 + crownTextBox7.Text;
                        break;
                    case 34:
                        pureEPCTagURI = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // crownTextBox4 and crownTextBox5 fill the 8010 segment and crownTextBox7
                        // fills 8011. No helper call is made.
                        pureEPCTagURI = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        temp_02 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureEPCTagURI = "https://id.gs1.org/255/" + temp_02 + crownTextBox7.Text;
                        break;
                    case 37:
                        // "1025" sits between crownTextBox5 and crownTextBox7 with no dots. The
                        // crownComboBox7 index leads the value.
                        pureEPCTagURI = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        pureEPCTagURI = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        // The same parts are joined with no separators: index 1, "123" and "45"
                        // give "1123451025" before the serial.
                        string temp_03 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        pureEPCTagURI = "https://id.gs1.org/8006/" + temp_03 + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        pureEPCTagURI = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    default:
                        break;
                }
                // Tag form. Most tag URIs put the crownComboBox7 index first. usdod (12, 13) does
                // not, and the https cases match the first switch exactly.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        pureEPCLabelURI = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        pureEPCLabelURI = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        pureEPCLabelURI = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        pureEPCLabelURI = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        pureEPCLabelURI = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5:
                        pureEPCLabelURI = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 6:
                        pureEPCLabelURI = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        pureEPCLabelURI = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        pureEPCLabelURI = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        pureEPCLabelURI = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        pureEPCLabelURI = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        pureEPCLabelURI = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        pureEPCLabelURI = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        pureEPCLabelURI = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        pureEPCLabelURI = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        pureEPCLabelURI = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        pureEPCLabelURI = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        pureEPCLabelURI = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        pureEPCLabelURI = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        pureEPCLabelURI = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        pureEPCLabelURI = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        pureEPCLabelURI = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        pureEPCLabelURI = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        pureEPCLabelURI = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // temp_04 is shared by later cases of this switch, scoped the same way as
                        // temp_02.
                        string temp_04 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureEPCLabelURI = "https://id.gs1.org/01/0" + temp_04 + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        temp_04 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureEPCLabelURI = "https://id.gs1.org/01/0" + temp_04 + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        pureEPCLabelURI = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        temp_04 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureEPCLabelURI = "https://id.gs1.org/414/" + temp_04 + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        temp_04 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureEPCLabelURI = "https://id.gs1.org/8003/0" + temp_04 + crownTextBox7.Text;
                        break;
                    case 30:
                        pureEPCLabelURI = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        pureEPCLabelURI = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        pureEPCLabelURI = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        temp_04 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureEPCLabelURI = "https://id.gs1.org/253/" + temp_04 + crownTextBox7.Text;
                        break;
                    case 34:
                        pureEPCLabelURI = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        pureEPCLabelURI = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        temp_04 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureEPCLabelURI = "https://id.gs1.org/255/" + temp_04 + crownTextBox7.Text;
                        break;
                    case 37:
                        pureEPCLabelURI = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        pureEPCLabelURI = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        // This matches temp_03 in the first switch.
                        string temp_05 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        pureEPCLabelURI = "https://id.gs1.org/8006/" + temp_05 + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        pureEPCLabelURI = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    default:
                        break;
                }
                // Both URIs go on separate lines. When the index has no case, only the line break
                // shows.
                crownTextBox3.Text = pureEPCTagURI + System.Environment.NewLine + pureEPCLabelURI;
                #endregion
                #region//EPC编码
                // Binary encoding. Unlike the URIs above, this part substitutes fallback values
                // for blank fields.
                RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelRFIDrivers.RensaRelBinaryEncoding();
                string Binary = "";
                string Hex = "";
                string CompanyPrefix = crownTextBox4.Text;
                string CompanyPrefixIndex = crownTextBox5.Text;
                string SerialNumber = crownTextBox7.Text;
                // This holds the crownComboBox6 index as a string. Indicator is the same value,
                // and the encoders receive it in the indicator position.
                string ItemReference = crownComboBox6.SelectedIndex.ToString();
                string Indicator = ItemReference.ToString();

                // Only exactly empty text is replaced, so a field of spaces passes through as
                // typed. The URIs above still use the raw, possibly empty text.
                if (crownTextBox4.Text == "")
                {
                    CompanyPrefix = "999999999999";
                }
                if (crownTextBox5.Text == "")
                {
                    CompanyPrefixIndex = "0";
                }
                if (crownTextBox7.Text == "")
                {
                    SerialNumber = "12345";
                }
                // Each case casts crownComboBox7.SelectedIndex straight to that scheme's filter
                // enum, so the combo's item order must match the enum values. With no selection,
                // -1 is cast as is. Hex and Binary are set only inside cases, so an unlisted index
                // returns "" and leaves crownTextBox9 and crownTextBox10 unchanged.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        System.Collections.BitArray gid96 = rensaRelBinaryEncoding.GID96ToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gid96);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gid96);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gid96);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 2:
                    case 3:
                        // Cases 2 and 3 share one encoding.
                        System.Collections.BitArray sgtin96 = rensaRelBinaryEncoding.SGTIN96ToBinary(CompanyPrefix, CompanyPrefixIndex, Indicator, SerialNumber, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin96);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin96);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin96);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 14:
                        System.Collections.BitArray sgtin198 = rensaRelBinaryEncoding.SGTIN198ToBinary(CompanyPrefix, CompanyPrefixIndex, Indicator, SerialNumber, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin198);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin198);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin198);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 4:
                        // Cases 4 and 5 make the same call.
                        System.Collections.BitArray sscc96 = rensaRelBinaryEncoding.SSCC96ToBinary(CompanyPrefix, CompanyPrefixIndex, Indicator, SerialNumber, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 5:
                        System.Collections.BitArray sscc96_zk = rensaRelBinaryEncoding.SSCC96ToBinary(CompanyPrefix, CompanyPrefixIndex, Indicator, SerialNumber, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96_zk);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96_zk);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96_zk);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 6:
                    case 7:
                        // Cases 6 and 7 share one encoding.
                        System.Collections.BitArray sgln96 = rensaRelBinaryEncoding.SGLN96ToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln96);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln96);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln96);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 15:
                        System.Collections.BitArray sgln195 = rensaRelBinaryEncoding.SGLN195ToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln195);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln195);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln195);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 8:
                    case 9:
                        // Cases 8 and 9 share one encoding.
                        System.Collections.BitArray grai96 = rensaRelBinaryEncoding.GRAI96ToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai96);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai96);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai96);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 16:
                        System.Collections.BitArray grai170 = rensaRelBinaryEncoding.GRAI170ToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai170);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai170);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai170);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 10:
                    case 11:
                        // Cases 10 and 11 share one encoding.
                        System.Collections.BitArray giai96 = rensaRelBinaryEncoding.GIAI96ToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai96);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai96);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai96);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 17:
                        System.Collections.BitArray giai202 = rensaRelBinaryEncoding.GIAI202ToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai202);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai202);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai202);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 18:
                        System.Collections.BitArray gdti96 = rensaRelBinaryEncoding.GDTI96ToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti96);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti96);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti96);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 19:
                        System.Collections.BitArray gdti113 = rensaRelBinaryEncoding.GDTI113ToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti113);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti113);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti113);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 20:
                        System.Collections.BitArray gdti174 = rensaRelBinaryEncoding.GDTI174ToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti174);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti174);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti174);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 21:
                        System.Collections.BitArray gsrnp = rensaRelBinaryEncoding.GSRN96ToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnp);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnp);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnp);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 22:
                        System.Collections.BitArray gsrnpp = rensaRelBinaryEncoding.GSRNPToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnpp);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnpp);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnpp);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 23:
                        System.Collections.BitArray cpi96 = rensaRelBinaryEncoding.CPI96ToBinary(CompanyPrefix, CompanyPrefixIndex, Indicator, SerialNumber, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpi96);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpi96);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpi96);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 24:
                        System.Collections.BitArray sgcn96 = rensaRelBinaryEncoding.SGCN96ToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcn96);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcn96);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcn96);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 25:
                        // temp_00 is declared here and reused by later cases of this switch.
                        string temp_00 = BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + CompanyPrefixIndex);
                        // Only the character at index 12, the 13th, is kept. A result shorter than
                        // 13 characters throws and ends in the catch below, which returns the zero
                        // string.
                        temp_00 = temp_00.Substring(12, 1);
                        System.Collections.BitArray sgtinplus = rensaRelBinaryEncoding.SGTINPlusToBinary(true, CompanyPrefix, CompanyPrefixIndex, temp_00, Indicator, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, SerialNumber, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtinplus);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtinplus);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtinplus);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 26:
                        temp_00 = BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + CompanyPrefixIndex);
                        temp_00 = temp_00.Substring(12, 1);
                        // The date type and the date string are fixed in code. Nothing on the form
                        // changes them.
                        System.Collections.BitArray dsgtinplus = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, CompanyPrefix, CompanyPrefixIndex, temp_00, Indicator, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, SerialNumber, RensaRelRFIDrivers.DateTypeIndicator.ExpirationDate, "230115", (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(dsgtinplus);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(dsgtinplus);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(dsgtinplus);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 27:
                        // Indicator, CompanyPrefix and CompanyPrefixIndex are joined into one
                        // value. No helper character is computed, unlike cases 25, 26, 28, 29, 33
                        // and 36.
                        System.Collections.BitArray ssccplus = rensaRelBinaryEncoding.SSCCPlusToBinary(true, Indicator + CompanyPrefix + CompanyPrefixIndex, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ssccplus);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ssccplus);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ssccplus);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 28:
                        temp_00 = BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + CompanyPrefixIndex).Substring(12, 1);
                        System.Collections.BitArray sglnplus = rensaRelBinaryEncoding.SGLNPlusToBinary(true, CompanyPrefix, CompanyPrefixIndex, temp_00, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, SerialNumber, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sglnplus);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sglnplus);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sglnplus);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 29:
                        temp_00 = BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + CompanyPrefixIndex).Substring(12, 1);
                        System.Collections.BitArray graiplus = rensaRelBinaryEncoding.GRAIPlusToBinary(true, CompanyPrefix, CompanyPrefixIndex, temp_00, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, SerialNumber, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(graiplus);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(graiplus);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(graiplus);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 30:
                        // Argument order differs from the neighbouring Plus calls: the encoding
                        // indicator comes before CompanyPrefixIndex. Case 35 uses the same order.
                        System.Collections.BitArray giaiplus = rensaRelBinaryEncoding.GIAIPlusToBinary(true, CompanyPrefix, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giaiplus);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giaiplus);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giaiplus);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 31:
                        // A fixed "0" goes where cases 28 and 29 pass the computed character.
                        temp_00 = "0";
                        System.Collections.BitArray gsrnplus = rensaRelBinaryEncoding.GSRNPlusToBinary(true, CompanyPrefix, CompanyPrefixIndex, temp_00, SerialNumber, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnplus);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnplus);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnplus);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 32:
                        temp_00 = "0";
                        // The same fixed "0" is used as in case 31.
                        System.Collections.BitArray gsrnpplus = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, CompanyPrefix, CompanyPrefixIndex, temp_00, SerialNumber, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnpplus);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnpplus);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnpplus);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 33:
                        temp_00 = BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + CompanyPrefixIndex).Substring(12, 1);
                        System.Collections.BitArray gdtiplus = rensaRelBinaryEncoding.GDTIPlusToBinary(true, CompanyPrefix, CompanyPrefixIndex, temp_00, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, SerialNumber, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdtiplus);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdtiplus);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdtiplus);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 34:
                        System.Collections.BitArray cpivar96 = rensaRelBinaryEncoding.CPI_varToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpivar96);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpivar96);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpivar96);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 35:
                        System.Collections.BitArray cpiplus = rensaRelBinaryEncoding.CPIPlusToBinary(true, CompanyPrefix, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpiplus);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpiplus);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpiplus);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 36:
                        temp_00 = BarCodeHelper.EAN13_CRC_TEST(CompanyPrefix + CompanyPrefixIndex).Substring(12, 1);
                        // crownComboBox6's index is passed as an int here, not as the Indicator
                        // string.
                        System.Collections.BitArray sgcnplus = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, CompanyPrefix, CompanyPrefixIndex, temp_00, SerialNumber, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcnplus);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcnplus);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcnplus);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 37:
                        // The three string arguments are fixed in code and ignore form input. Case
                        // 38 and case 39 pass the same values.
                        System.Collections.BitArray itip110 = rensaRelBinaryEncoding.ITIP110ToBinary(CompanyPrefix, CompanyPrefixIndex, "0", "15", "26", SerialNumber, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip110);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip110);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip110);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 38:
                        System.Collections.BitArray itip212 = rensaRelBinaryEncoding.ITIP212ToBinary(CompanyPrefix, CompanyPrefixIndex, "0", "15", "26", SerialNumber, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip212);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip212);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip212);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 39:
                        temp_00 = "0";
                        System.Collections.BitArray itipplus = rensaRelBinaryEncoding.ITIPPlusToBinary(true, CompanyPrefix, CompanyPrefixIndex, temp_00, "0", "15", "26", SerialNumber, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itipplus);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itipplus);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itipplus);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    case 40:
                        temp_00 = "0";
                        System.Collections.BitArray advvar = rensaRelBinaryEncoding.ADI_varToBinary(CompanyPrefix, CompanyPrefixIndex, SerialNumber, (RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                        Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(advvar);
                        RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(advvar);
                        Hex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(advvar);
                        crownTextBox9.Text = Hex;
                        crownTextBox10.Text = Binary;
                        break;
                    default:
                        break;
                }
                // This returns "" when no case matched.
                return Hex;
                #endregion
            }
            catch
            {
                // Any exception from building or encoding ends here, such as a short helper result
                // in Substring. The user is prompted and the method falls through to the return
                // below.
                MessageBox.Show("请检查输入参数是否正确");
            }
            // Fallback of 24 '0' characters, the hex length of a 96-bit encoding (96 / 4 = 24).
            return ""+"000000000000000000000000";
        }

    }
}
