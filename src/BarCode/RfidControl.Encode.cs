using System;
using System.Collections;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using BraraTra.melteRia;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControl : LostForm
    {
        /// <summary>
        /// Builds every output from the form's current state, in three passes keyed on the same
        /// crownComboBox1 index: the pure identity URI, the tag URI, then the binary and hex tag
        /// content. The same index must mean the same scheme in all three switches. An index with
        /// no case (for example 0, or -1 when nothing is selected) leaves str and EPC empty. The
        /// binary and hex boxes then keep whatever they showed before.
        /// </summary>
        private void encode()
        {
            // Any exception from any of the three passes ends up in the single catch below. The
            // passes run in order, so a failure in the binary pass comes after crownTextBox3 has
            // already been updated. The URI text then shows the new input while crownTextBox9 and
            // crownTextBox10 still hold the previous encoding.
            try
            {
                string str = "";
                string EPC = "";
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string text = "";
                string text2 = "";
                // These three locals feed only the binary pass. Both URI switches read
                // crownTextBox4, crownTextBox5 and crownTextBox7 directly, so the defaults
                // assigned below never reach the URI text. With an empty company prefix box, the
                // URI shows an empty segment while the binary content is built from the default.
                string gs1CompanyPrefix = ((Control)(object)crownTextBox4).Text;
                string text3 = ((Control)(object)crownTextBox5).Text;
                string text4 = ((Control)(object)crownTextBox7).Text;
                // The filter or extension digit is the index of crownComboBox6 turned into text,
                // not the item's caption. With no selection the index is -1, so the string becomes
                // "-1" and is spliced into the URIs and passed to the encoders as such.
                string text5 = crownComboBox6.SelectedIndex.ToString();
                // Empty-input defaults apply only to the binary pass. Whitespace is not treated as
                // empty here.
                if (((Control)(object)crownTextBox4).Text == "")
                {
                    gs1CompanyPrefix = "999999999999";
                }

                if (((Control)(object)crownTextBox5).Text == "")
                {
                    text3 = "0";
                }

                if (((Control)(object)crownTextBox7).Text == "")
                {
                    text4 = "12345";
                }


                // First pass: the pure identity form, either an urn:epc:id URI or a GS1 Digital
                // Link web address, depending on the scheme index.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        str = "urn:epc:id:gid:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 2:
                        // The crownComboBox6 index is concatenated straight onto the item
                        // reference with no separator. With index 0 and item reference "123", this
                        // segment reads "0123".
                        str = "urn:epc:id:sgtin-96:" + ((Control)(object)crownTextBox4).Text + "." + crownComboBox6.SelectedIndex + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 3:
                        str = "urn:epc:id:sgtin-96:" + ((Control)(object)crownTextBox4).Text + "." + crownComboBox6.SelectedIndex + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 14:
                        str = "urn:epc:id:sgtin-198:" + ((Control)(object)crownTextBox4).Text + "." + crownComboBox6.SelectedIndex + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 4:
                        // No serial segment is built for this scheme, so crownTextBox7 is not read
                        // here.
                        str = "urn:epc:id:sscc-96:" + ((Control)(object)crownTextBox4).Text + "." + crownComboBox6.SelectedIndex + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 5:
                        str = "urn:epc:id:sscc-96:" + ((Control)(object)crownTextBox4).Text + "." + crownComboBox6.SelectedIndex + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 6:
                        str = "urn:epc:id:sgln-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 7:
                        str = "urn:epc:id:sgln-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 15:
                        str = "urn:epc:id:sgln-195:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 8:
                        str = "urn:epc:id:grai-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 9:
                        str = "urn:epc:id:grai-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 16:
                        str = "urn:epc:id:grai-170:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 10:
                        // Only the company prefix and crownTextBox5 make up this identity, and
                        // crownTextBox7 is ignored.
                        str = "urn:epc:id:giai-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 11:
                        str = "urn:epc:id:giai-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 17:
                        str = "urn:epc:id:giai-202:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 12:
                        // This form is built from crownTextBox4 and crownTextBox7 only, and skips
                        // the item reference box.
                        str = "urn:epc:id:usdod:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 13:
                        str = "urn:epc:id:usdod:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 18:
                        str = "urn:epc:id:gdti-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 19:
                        str = "urn:epc:id:gdti-113:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 20:
                        str = "urn:epc:id:gdti-174:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 21:
                        str = "urn:epc:id:gsrn-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 22:
                        str = "urn:epc:id:gsrnp-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 23:
                        str = "urn:epc:id:cpi-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 24:
                        str = "urn:epc:id:sgcn-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 25:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); str = "https://id.gs1.org/01/0" + EAN13_gs1CompanyPrefix2 + "/21/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 26:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); str = "https://id.gs1.org/01/0" + EAN13_gs1CompanyPrefix2 + "/21/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 27:
                        // This identity is built without a check-digit call; the prefix and
                        // reference text are joined as typed after a literal "0".
                        str = "https://id.gs1.org/00/0" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 28:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); str = "https://id.gs1.org/414/" + EAN13_gs1CompanyPrefix2 + "/254/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 29:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); str = "https://id.gs1.org/8003/0" + EAN13_gs1CompanyPrefix2 + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 30:
                        str = "https://id.gs1.org/8004/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 31:
                        str = "https://id.gs1.org/8018/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 32:
                        str = "https://id.gs1.org/8017/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 33:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); str = "https://id.gs1.org/253/" + EAN13_gs1CompanyPrefix2 + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 34:
                        str = "urn:epc:id:cpi-var:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 35:
                        str = "https://id.gs1.org/8010/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text + "/8011/" + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 36:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); str = "https://id.gs1.org/255/" + EAN13_gs1CompanyPrefix2 + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 37:
                        // The crownComboBox7 index opens the URI. The literal "1025" is placed
                        // between the item reference and the serial with no separator.
                        str = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "1025" + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 38:
                        str = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "1025" + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 39:
                        { var itemReferenceAndCheckDigit = crownComboBox7.SelectedIndex + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text + "1025"; str = "https://id.gs1.org/8006/" + itemReferenceAndCheckDigit + "/21/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 40:
                        str = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                }

                // Second pass: the tag form. Unlike the first pass, most schemes here lead with
                // the crownComboBox7 index as the filter value.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        EPC = "urn:epc:tag:gid-96:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 2:
                        // The tag form uses text5, which is the same crownComboBox6 index as a
                        // string. The result matches the first pass apart from the leading filter
                        // segment.
                        EPC = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + text5 + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 3:
                        EPC = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + text5 + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 14:
                        EPC = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + text5 + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 4:
                        EPC = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + text5 + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 5:
                        EPC = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + text5 + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 6:
                        EPC = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 7:
                        EPC = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 15:
                        EPC = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 8:
                        EPC = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 9:
                        EPC = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 16:
                        EPC = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 10:
                        EPC = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 11:
                        EPC = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 17:
                        EPC = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 12:
                        // This form carries no filter segment, so crownComboBox7 is not read.
                        EPC = "urn:epc:tag:usdod:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 13:
                        EPC = "urn:epc:tag:usdod:" + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 18:
                        EPC = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 19:
                        EPC = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 20:
                        EPC = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 21:
                        EPC = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 22:
                        EPC = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 23:
                        EPC = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 24:
                        EPC = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 25:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); EPC = "https://id.gs1.org/01/0" + EAN13_gs1CompanyPrefix2 + "/21/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 26:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); EPC = "https://id.gs1.org/01/0" + EAN13_gs1CompanyPrefix2 + "/21/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 27:
                        EPC = "https://id.gs1.org/00/0" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 28:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); EPC = "https://id.gs1.org/414/" + EAN13_gs1CompanyPrefix2 + "/254/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 29:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); EPC = "https://id.gs1.org/8003/0" + EAN13_gs1CompanyPrefix2 + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 30:
                        EPC = "https://id.gs1.org/8004/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 31:
                        EPC = "https://id.gs1.org/8018/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 32:
                        EPC = "https://id.gs1.org/8017/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text;
                        break;
                    case 33:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); EPC = "https://id.gs1.org/253/" + EAN13_gs1CompanyPrefix2 + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 34:
                        EPC = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 35:
                        EPC = "https://id.gs1.org/8010/" + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text + "/8011/" + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 36:
                        { var EAN13_gs1CompanyPrefix2 = BarCodeHelper.EAN13_CRC_TEST(((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text); EPC = "https://id.gs1.org/255/" + EAN13_gs1CompanyPrefix2 + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 37:
                        // The crownComboBox7 index is written once, as the filter field.
                        EPC = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "1025" + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 38:
                        EPC = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "1025" + ((Control)(object)crownTextBox7).Text;
                        break;
                    case 39:
                        { var AIreferenceAndCheckDigit = crownComboBox7.SelectedIndex + ((Control)(object)crownTextBox4).Text + ((Control)(object)crownTextBox5).Text + "1025"; EPC = "https://id.gs1.org/8006/" + AIreferenceAndCheckDigit + "/21/" + ((Control)(object)crownTextBox7).Text; }
                        break;
                    case 40:
                        EPC = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + ((Control)(object)crownTextBox4).Text + "." + ((Control)(object)crownTextBox5).Text + "." + ((Control)(object)crownTextBox7).Text;
                        break;
                }

                ((Control)(object)crownTextBox3).Text = str + Environment.NewLine + EPC;


                // Third pass: the binary encoding. The crownComboBox7 index is cast straight to
                // each scheme's filter enum, so the list order must match the enum values. An
                // index outside the defined members still casts without error, and what happens
                // next depends on the encoder.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        {
                            BitArray ba = rensaRelBinaryEncoding.GID96ToBinary(gs1CompanyPrefix, text3, text4);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            // The byte array returned here is not kept, so only the binary string
                            // and hex string reach the form.
                            RensaRelCommon.BitArray2Bytes(ba);
                            // Every scheme uses BitArray2HexString, as each scheme's own dialog does. A
                            // partial last byte is padded on the right, so the header stays in the
                            // first byte.
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 2:
                    // Indices 2 and 3 share one encoding; they differ only in the list caption.
                    // The same holds for 6/7, 8/9 and 10/11.
                    case 3:
                        {
                            // Argument order is prefix, item reference, crownComboBox6 index text,
                            // serial, then filter.
                            BitArray ba = rensaRelBinaryEncoding.SGTIN96ToBinary(gs1CompanyPrefix, text3, text5, text4, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 14:
                        {
                            BitArray ba = rensaRelBinaryEncoding.SGTIN198ToBinary(gs1CompanyPrefix, text3, text5, text4, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 4:
                        {
                            BitArray ba = rensaRelBinaryEncoding.SSCC96ToBinary(gs1CompanyPrefix, text3, text5, text4, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 5:
                        {
                            BitArray ba = rensaRelBinaryEncoding.SSCC96ToBinary(gs1CompanyPrefix, text3, text5, text4, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 6:
                    case 7:
                        {
                            // This encoder takes no crownComboBox6 value, so the extension digit
                            // is not used here.
                            BitArray ba = rensaRelBinaryEncoding.SGLN96ToBinary(gs1CompanyPrefix, text3, text4, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 15:
                        {
                            BitArray ba = rensaRelBinaryEncoding.SGLN195ToBinary(gs1CompanyPrefix, text3, text4, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 8:
                    case 9:
                        {
                            BitArray ba = rensaRelBinaryEncoding.GRAI96ToBinary(gs1CompanyPrefix, text3, text4, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 16:
                        {
                            BitArray ba = rensaRelBinaryEncoding.GRAI170ToBinary(gs1CompanyPrefix, text3, text4, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 10:
                    case 11:
                        {
                            BitArray ba = rensaRelBinaryEncoding.GIAI96ToBinary(gs1CompanyPrefix, text3, text4, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 17:
                        {
                            BitArray ba = rensaRelBinaryEncoding.GIAI202ToBinary(gs1CompanyPrefix, text3, text4, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 18:
                        {
                            BitArray ba = rensaRelBinaryEncoding.GDTI96ToBinary(gs1CompanyPrefix, text3, text4, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 19:
                        {
                            BitArray ba = rensaRelBinaryEncoding.GDTI113ToBinary(gs1CompanyPrefix, text3, text4, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 20:
                        {
                            BitArray ba = rensaRelBinaryEncoding.GDTI174ToBinary(gs1CompanyPrefix, text3, text4, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 21:
                        {
                            BitArray ba = rensaRelBinaryEncoding.GSRN96ToBinary(gs1CompanyPrefix, text3, text4, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 22:
                        {
                            BitArray ba = rensaRelBinaryEncoding.GSRNPToBinary(gs1CompanyPrefix, text3, text4, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 23:
                        {
                            BitArray ba = rensaRelBinaryEncoding.CPI96ToBinary(gs1CompanyPrefix, text3, text5, text4, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 24:
                        {
                            BitArray ba = rensaRelBinaryEncoding.SGCN96ToBinary(gs1CompanyPrefix, text3, text4, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 25:
                        {
                            // The check-digit helper gets prefix plus item reference. With the
                            // defaults, that is "999999999999" + "0", 13 characters.
                            string EAN13_gs1CompanyPrefix = BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + text3);
                            // Only the character at index 12, the 13th, is kept and passed as the
                            // check digit. A helper result shorter than 13 characters throws
                            // ArgumentOutOfRangeException, which lands in the catch.
                            EAN13_gs1CompanyPrefix = EAN13_gs1CompanyPrefix.Substring(12, 1);
                            // The encoding indicator is fixed to variable-length 7-bit ASCII, so
                            // the serial is passed as text rather than as a number.
                            BitArray ba = rensaRelBinaryEncoding.SGTINPlusToBinary(true, gs1CompanyPrefix, text3, EAN13_gs1CompanyPrefix, text5, EncodingIndicator.VariableLength7bitASCII, text4, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 26:
                        {
                            string EAN13_gs1CompanyPrefix = BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + text3);
                            EAN13_gs1CompanyPrefix = EAN13_gs1CompanyPrefix.Substring(12, 1);
                            // The date type and the date value "230115" are fixed literals, not
                            // read from the form.
                            BitArray ba = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, gs1CompanyPrefix, text3, EAN13_gs1CompanyPrefix, text5, EncodingIndicator.VariableLength7bitASCII, text4, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 27:
                        {
                            // The extension digit comes first, followed by prefix and reference.
                            // With index 3, prefix "0614141" and reference "1234567890", the value
                            // is "306141411234567890".
                            string gs1CompanyPrefix2 = text5 + gs1CompanyPrefix + text3;
                            BitArray ba = rensaRelBinaryEncoding.SSCCPlusToBinary(true, gs1CompanyPrefix2, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 28:
                        {
                            string EAN13_gs1CompanyPrefix = BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + text3).Substring(12, 1);
                            BitArray ba = rensaRelBinaryEncoding.SGLNPlusToBinary(true, gs1CompanyPrefix, text3, EAN13_gs1CompanyPrefix, EncodingIndicator.VariableLength7bitASCII, text4, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 29:
                        {
                            string EAN13_gs1CompanyPrefix = BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + text3).Substring(12, 1);
                            BitArray ba = rensaRelBinaryEncoding.GRAIPlusToBinary(true, gs1CompanyPrefix, text3, EAN13_gs1CompanyPrefix, EncodingIndicator.VariableLength7bitASCII, text4, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 30:
                        {
                            // The argument order differs from the neighbouring Plus encoders: the
                            // encoding indicator comes before the item reference.
                            BitArray ba = rensaRelBinaryEncoding.GIAIPlusToBinary(true, gs1CompanyPrefix, EncodingIndicator.VariableLength7bitASCII, text3, text4, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 31:
                        {
                            string EAN13_gs1CompanyPrefix = "0";
                            BitArray ba = rensaRelBinaryEncoding.GSRNPlusToBinary(true, gs1CompanyPrefix, text3, EAN13_gs1CompanyPrefix, text4, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 32:
                        {
                            string EAN13_gs1CompanyPrefix = "0";
                            BitArray ba = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, gs1CompanyPrefix, text3, EAN13_gs1CompanyPrefix, text4, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 33:
                        {
                            string EAN13_gs1CompanyPrefix = BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + text3).Substring(12, 1);

                            BitArray ba = rensaRelBinaryEncoding.GDTIPlusToBinary(true, gs1CompanyPrefix, text3, EAN13_gs1CompanyPrefix, EncodingIndicator.VariableLength7bitASCII, text4, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 34:
                        {
                            BitArray ba = rensaRelBinaryEncoding.CPI_varToBinary(gs1CompanyPrefix, text3, text4, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 35:
                        {
                            BitArray ba = rensaRelBinaryEncoding.CPIPlusToBinary(true, gs1CompanyPrefix, EncodingIndicator.VariableLength7bitASCII, text3, text4, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 36:
                        {
                            string EAN13_gs1CompanyPrefix = BarCodeHelper.EAN13_CRC_TEST(gs1CompanyPrefix + text3).Substring(12, 1);
                            // The raw crownComboBox6 index is passed as an int. A -1 from no
                            // selection reaches the encoder unchanged.
                            BitArray ba = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, gs1CompanyPrefix, text3, EAN13_gs1CompanyPrefix, text4, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 37:
                        {
                            // Apart from prefix, reference, serial and filter, the arguments are
                            // fixed literals that the form cannot change.
                            BitArray ba = rensaRelBinaryEncoding.ITIP110ToBinary(gs1CompanyPrefix, text3, "0", "15", "26", text4, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 38:
                        {
                            BitArray ba = rensaRelBinaryEncoding.ITIP212ToBinary(gs1CompanyPrefix, text3, "0", "15", "26", text4, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 39:
                        {
                            // The indicator digit is fixed at "0" for this encoding, while the URI
                            // passes put the crownComboBox7 index in front.
                            string indicatorDigit = "0";
                            BitArray ba = rensaRelBinaryEncoding.ITIPPlusToBinary(true, gs1CompanyPrefix, text3, indicatorDigit, "0", "15", "26", text4, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                    case 40:
                        {
                            // A "#" is prepended to the serial before encoding. The URI passes
                            // show crownTextBox7 without it.
                            BitArray ba = rensaRelBinaryEncoding.ADI_varToBinary(gs1CompanyPrefix, text3, text4, (ADIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(ba);
                            RensaRelCommon.BitArray2Bytes(ba);
                            text2 = RensaRelCommon.BitArray2HexString(ba);
                            ((Control)(object)crownTextBox9).Text = text2;
                            ((Control)(object)crownTextBox10).Text = text;
                        }
                        break;
                }
            }
            catch
            {
                // One generic message covers every failure: a bad index cast, a short string in
                // Substring, or an encoder rejecting a field. Nothing identifies which field
                // caused it.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }


    }
}
