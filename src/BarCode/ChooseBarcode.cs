/*
 * Runs the barcode picker dialog. On load it builds a fixed table of sample barcodes. Clicking a
 * tree node uses the node's numeric Tag to pick an entry and preview it in panel1, and confirming
 * hands the chosen type to the main form through BarCodePrint.Global.g_fm. InitBarcodeSet fills
 * barcodeEntities so that each list index equals the entry's CodeType, which is why a Tag can be
 * used directly as an index. Each of the three preview builders (single layer, 2D, and 2D with GS1
 * text lines) replaces the panel's contents and records content, width, height and codetype in
 * fields. The OK button and a double-click read those fields, call the matching g_fm method and
 * close the dialog, so a commit always acts on the most recent preview, which Load seeds with
 * entry 0.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class ChooseBarcode : LostForm
    {
        /// <summary>
        /// The preview layer currently in panel1. Each preview builder replaces it with a new
        /// BarCodeLayer, and CreateGS12DBarcode reads its Top, Left and Width to place text beside
        /// it.
        /// </summary>
        private BarCodePrint.BarCodeLayer barlayer;
        /// <summary>
        /// Code type of the last preview. The OK button and double-click dispatch on it, and it is
        /// 0 after Load because Load previews entry 0.
        /// </summary>
        private int codetype;
        /// <summary>
        /// Builds the 98 sample entries, one per code type 0 to 97, each with a display name, a
        /// sample value and a preview size in pixels. Entries are appended in loop order, so
        /// barcodeEntities[n] has Id, CodeType and ImageIndex all equal to n, and every preview
        /// builder relies on this to index the list by tag. Calling it a second time would append
        /// another run of 98 entries after the first, and indexes 0 to 97 would still point at the
        /// first run.
        /// </summary>
        public void InitBarcodeSet()
        {
            // The bound is inclusive, so i runs from 0 through 97 and gives 98 entries. A tree tag
            // above 97 would index past the list and throw ArgumentOutOfRangeException.
            for (int i = 0; i <= 97; i++)
            {
                melteRia.Entity.BarcodeEntity barcodeEntity = new melteRia.Entity.BarcodeEntity();
                barcodeEntity.Id = i;
                // Convert.ToByte accepts 0 to 255, so every i in this loop converts, and the
                // switch below keys on the byte value.
                barcodeEntity.CodeType = Convert.ToByte(i);
                barcodeEntity.ImageIndex = i;
                switch (barcodeEntity.CodeType)
                {
                    // Linear barcodes mostly get a 120 by 80 preview and square 2D symbols get 120
                    // by 120. Wide linear types such as the CODE128 variants, GS1-128 and SSCC18
                    // get a width of 360 so that longer data still fits.
                    case 0:
                        barcodeEntity.CodeName = "EAN13";
                        barcodeEntity.value = "6901235600154";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case  1:
                        barcodeEntity.CodeName = "EAN8";
                        barcodeEntity.value = "12345670";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case  2: 
                        barcodeEntity.CodeName = "UPCA";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case  3:
                        barcodeEntity.CodeName = "UPCE";
                        barcodeEntity.value = "1234565";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    // ITF14 is previewed wider and much shorter (180 by 30) than the other retail
                    // codes in this group.
                    case  4:
                        barcodeEntity.CodeName = "ITF14";
                        barcodeEntity.value = "16901234560012";
                        barcodeEntity.Width = 180;
                        barcodeEntity.Height = 30;
                        break;
                    case  5:
                        barcodeEntity.CodeName = "ISBN";
                        barcodeEntity.value = "9780000000002";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case  6:
                        barcodeEntity.CodeName = "ISSN";
                        barcodeEntity.value = "9770000000003";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    // Entry 7 carries its data in the bracketed application-identifier form used
                    // by the GS1 entries. The OK button sends type 7 to UDICreateGS11DBarcode
                    // rather than to create1DBarcode.
                    case  7:
                        barcodeEntity.CodeName = "GS128";
                        barcodeEntity.value = "(01)06901234560015";
                        barcodeEntity.Width = 360;
                        barcodeEntity.Height = 120;
                        break;
                    case  8:
                        barcodeEntity.CodeName = "GS1DM";
                        barcodeEntity.value = "(01)06901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case  9:
                        barcodeEntity.CodeName = "CODE93";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 10:
                        barcodeEntity.CodeName = "TWOFIVE";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 11:
                        barcodeEntity.CodeName = "CODE39";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    // Types 12, 13 and 14 share the same sample and the same 360 by 80 size, and
                    // differ only in name and code type.
                    case 12:
                        barcodeEntity.CodeName = "CODE128A";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 360;
                        barcodeEntity.Height = 80;
                        break;
                    case 13:
                        barcodeEntity.CodeName = "CODE128B";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 360;
                        barcodeEntity.Height = 80;
                        break;
                    case 14:
                        barcodeEntity.CodeName = "CODE128C";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 360;
                        barcodeEntity.Height = 80;
                        break;
                    case 15:
                        barcodeEntity.CodeName = "KIX";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 16:
                        barcodeEntity.CodeName = "QR";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 17:
                        barcodeEntity.CodeName = "AZTEC";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 18:
                        barcodeEntity.CodeName = "Codabar";
                        barcodeEntity.value = "A20211102001A";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 19:
                        barcodeEntity.CodeName = "RoyalMail";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 20:
                        barcodeEntity.CodeName = "DM";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 21:
                        barcodeEntity.CodeName = "PDF";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 90;
                        break;
                    case 22:
                        barcodeEntity.CodeName = "HX";
                        // Entry 22's sample is non-ASCII text, unlike the digit and letter samples
                        // used elsewhere in the table.
                        barcodeEntity.value = "我是汉信码";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 23:
                        barcodeEntity.CodeName = "GSQR";
                        barcodeEntity.value = "(01)06901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 24:
                        barcodeEntity.CodeName = "Code16K";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 100;
                        break;
                    case 25:
                        barcodeEntity.CodeName = "Code49";
                        barcodeEntity.value = "(01)06901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 100;
                        break;
                    case 26:
                        barcodeEntity.CodeName = "CodeOne";
                        barcodeEntity.value = "0123456789";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 27:
                        barcodeEntity.CodeName = "DotCode";
                        barcodeEntity.value = "(01)06901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 28:
                        barcodeEntity.CodeName = "GridMatrix";
                        barcodeEntity.value = "0123456789";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 29:
                        barcodeEntity.CodeName = "MaxiCode";
                        barcodeEntity.value = "0123456789";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    // SSCC18 (type 30) can be reached from three tree groups. All three nodes
                    // carry tag "30", so each shows this same entry.
                    case 30:
                        barcodeEntity.CodeName = "SSCC18";
                        barcodeEntity.value = "(00)069012345600000015";
                        barcodeEntity.Width = 360;
                        barcodeEntity.Height = 80;
                        break;
                    case 31:
                        barcodeEntity.CodeName = "Telepen";
                        barcodeEntity.value = "(01)06901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 32:
                        barcodeEntity.CodeName = "TelepenNumeric";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 33:
                        barcodeEntity.CodeName = "EAN14";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 60;
                        break;
                    case 34:
                        barcodeEntity.CodeName = "UKPlessey";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 35:
                        barcodeEntity.CodeName = "VINCode";
                        barcodeEntity.value = "LFV2A21K0G4053021";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 36:
                        barcodeEntity.CodeName = "Pharmacode";
                        barcodeEntity.value = "123456";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 37:
                        barcodeEntity.CodeName = "Pharmacode2Track";
                        barcodeEntity.value = "123456";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 38:
                        barcodeEntity.CodeName = "CodablockF";
                        barcodeEntity.value = "(01)06901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 39:
                        barcodeEntity.CodeName = "Code11";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 40:
                        barcodeEntity.CodeName = "DataLogic2of5";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 41:
                        barcodeEntity.CodeName = "IATA2of5";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 42:
                        barcodeEntity.CodeName = "Interleaved2of5";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 43:
                        barcodeEntity.CodeName = "Matrix2of5";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 44:
                        barcodeEntity.CodeName = "Standard2of5";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 45:
                        barcodeEntity.CodeName = "LOGMARS";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 46:
                        barcodeEntity.CodeName = "ChannelCode";
                        barcodeEntity.value = "1234567";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 47:
                        barcodeEntity.CodeName = "AusPostRedirect";
                        barcodeEntity.value = "11111111";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 48:
                        barcodeEntity.CodeName = "AusPostReplyPaid";
                        barcodeEntity.value = "11111111";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 49:
                        barcodeEntity.CodeName = "AusPostRouting";
                        barcodeEntity.value = "11111111";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 50:
                        barcodeEntity.CodeName = "AusPostStandard";
                        barcodeEntity.value = "11111111";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 51:
                        barcodeEntity.CodeName = "AztecRunes";
                        barcodeEntity.value = "012";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 52:
                        barcodeEntity.CodeName = "Code32";
                        barcodeEntity.value = "12345678";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 53:
                        barcodeEntity.CodeName = "Code39Extended";
                        barcodeEntity.value = "0123456";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 54:
                        barcodeEntity.CodeName = "DaftCode";
                        barcodeEntity.value = "DAFTDAFTDAFTDAFTDAFTDAFTDAFT";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 55:
                        barcodeEntity.CodeName = "DatabarExpanded";
                        barcodeEntity.value = "(01)06901234560015(3103)000123";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 56:
                        barcodeEntity.CodeName = "DatabarExpandedStacked";
                        barcodeEntity.value = "(01)06901234560015(3103)000123";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 57:
                        barcodeEntity.CodeName = "DatabarLimited";
                        barcodeEntity.value = "0690123456001";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 58:
                        barcodeEntity.CodeName = "DatabarOmni";
                        // The DatabarOmni sample is the single digit "0".
                        barcodeEntity.value = "0";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 59:
                        barcodeEntity.CodeName = "DatabarOmniStacked";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 60:
                        barcodeEntity.CodeName = "DatabarStacked";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 61:
                        barcodeEntity.CodeName = "DatabarTruncated";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 62:
                        barcodeEntity.CodeName = "DeutschePostIdentCode";
                        barcodeEntity.value = "24234212121";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 63:
                        barcodeEntity.CodeName = "DeutshePostLeitCode";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 64:
                        barcodeEntity.CodeName = "FIM";
                        barcodeEntity.value = "A";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 65:
                        barcodeEntity.CodeName = "Flattermarken";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 66:
                        barcodeEntity.CodeName = "JapanPost";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 67:
                        barcodeEntity.CodeName = "KoreaPost";
                        barcodeEntity.value = "123456";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 68:
                        barcodeEntity.CodeName = "MicroPDF417";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 69:
                        barcodeEntity.CodeName = "MicroQRCode";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 70:
                        barcodeEntity.CodeName = "MSIPlessey";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 71:
                        barcodeEntity.CodeName = "PDF417Truncated";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 72:
                        barcodeEntity.CodeName = "Planet";
                        barcodeEntity.value = "12345678901";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 73:
                        barcodeEntity.CodeName = "PostNet";
                        barcodeEntity.value = "12345";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 74:
                        barcodeEntity.CodeName = "RectangularMicroQRCode";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 75:
                        barcodeEntity.CodeName = "RoyalMailMailmark";
                        barcodeEntity.value = "41038422416563762EF61AH8T";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 76:
                        barcodeEntity.CodeName = "UPNQR";
                        barcodeEntity.value = "012345678905";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 77:
                        barcodeEntity.CodeName = "USPS";
                        barcodeEntity.value = "0123456709498765432101234567891";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 78:
                        // Types 78 to 81, 92 and 93 share one sample string and differ only in
                        // symbology and preview size.
                        barcodeEntity.CodeName = "HIBCQR";
                        barcodeEntity.value = "+M766SCE1000NANB0/$$+7CBB4925390231/16D20250922";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 79:
                        barcodeEntity.CodeName = "HIBCDM";
                        barcodeEntity.value = "+M766SCE1000NANB0/$$+7CBB4925390231/16D20250922";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 80:
                        barcodeEntity.CodeName = "HIBCCODE128";
                        barcodeEntity.value = "+M766SCE1000NANB0/$$+7CBB4925390231/16D20250922";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 81:
                        barcodeEntity.CodeName = "HIBCAZTEC";
                        barcodeEntity.value = "+M766SCE1000NANB0/$$+7CBB4925390231/16D20250922";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 82:
                        barcodeEntity.CodeName = "GS1AZTEC";
                        barcodeEntity.value = "(01)06901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 83:
                        barcodeEntity.CodeName = "FNC1AZTEC";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 84:
                        // Types 84 and 85 are the tags behind several QR and DM nodes in the later
                        // tree groups, so all of those nodes preview these two samples.
                        barcodeEntity.CodeName = "FNC1QR";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 85:
                        barcodeEntity.CodeName = "FNC1DM";
                        barcodeEntity.value = "6901234560015";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 86:
                        barcodeEntity.CodeName = "GS1-128";
                        barcodeEntity.value = "(8003)069012345600150000000001";
                        barcodeEntity.Width = 360;
                        barcodeEntity.Height = 80;
                        break;
                    case 87:
                        barcodeEntity.CodeName = "GS1-QR";
                        barcodeEntity.value = "(01)06901234560015"; ;
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 88:
                        barcodeEntity.CodeName = "GS1-DM";
                        barcodeEntity.value = "(01)06901234560015"; ;
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 89:
                        barcodeEntity.CodeName = "GS1-AZTEC";
                        barcodeEntity.value = "(01)06901234560015"; ;
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 120;
                        break;
                    case 90:
                        barcodeEntity.CodeName = "EAN13-DESGIN";
                        barcodeEntity.value = "6901234560015"; ;
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 30;
                        break;
                    case 91:
                        barcodeEntity.CodeName = "ITF14-DESGIN";
                        barcodeEntity.value = "06901234560015"; ;
                        barcodeEntity.Width = 360;
                        barcodeEntity.Height = 30;
                        break;
                    case 92:
                        barcodeEntity.CodeName = "HIBCCODE39";
                        barcodeEntity.value = "+M766SCE1000NANB0/$$+7CBB4925390231/16D20250922"; ;
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 93:
                        barcodeEntity.CodeName = "HIBCMicroPDF417";
                        barcodeEntity.value = "+M766SCE1000NANB0/$$+7CBB4925390231/16D20250922"; ;
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 94:
                        barcodeEntity.CodeName = "ICCBBACODE128";
                        barcodeEntity.value = "=A99971712345600";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 95:
                        barcodeEntity.CodeName = "ICCBBADM";
                        barcodeEntity.value = "=+06000=/A9999XYZ100T0476=,000025=A99971712345600=>019032=}017032&,1000000000000XYZ123";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 30;
                        break;
                    case 96:
                        barcodeEntity.CodeName = "PZN";
                        barcodeEntity.value = "123456";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                    case 97:
                        barcodeEntity.CodeName = "Ultracode";
                        barcodeEntity.value = "01234567";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 30;
                        break;
                    default:
                        barcodeEntity.CodeName = "CODE128B";
                        barcodeEntity.value = "0123456";
                        barcodeEntity.Width = 120;
                        barcodeEntity.Height = 80;
                        break;
                }
                // Appending in loop order is what keeps the rule that the list index equals the
                // code type.
                barcodeEntities.Add(barcodeEntity);
            }
        }   
        /// <summary>
        /// Only builds the controls. barcodeEntities stays empty until Load runs InitBarcodeSet.
        /// </summary>
        public ChooseBarcode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Preview state shared between the preview builders and the commit paths. Every preview
        /// overwrites content, width and height from the chosen entry before the OK button reads
        /// them.
        /// </summary>
        private string content = "6901234560015";
        private int width = 120;
        private int height = 80;
        /// <summary>
        /// The field initializer runs before the constructor body, so the list already exists,
        /// empty, when Load fills it.
        /// </summary>
        List<melteRia.Entity.BarcodeEntity> barcodeEntities = new List<melteRia.Entity.BarcodeEntity>();
        /// <summary>
        /// The order matters. The table must be filled before CreateOneBarcode indexes it, and
        /// previewing entry 0 here sets codetype, content, width and height, so pressing OK without
        /// clicking any node commits entry 0.
        /// </summary>
        private void ZH_Load(object sender, EventArgs e)
        {
            InitBarcodeSet();
            CreateOneBarcode(0, "");
        }
        /// <summary>
        /// Previews the clicked node's code type without committing it. Category roots sit at Level
        /// 0 and have no Tag. The null check also filters out the nested group nodes, which sit at
        /// Level 1 with no Tag.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Level >= 1 && e.Node.Tag != null)
            {
                // Tags are stored as strings, so dispatch is on their text, and Convert.ToInt32
                // below parses the same text back into the list index. A tag that appears in none
                // of the lists leaves the current preview and codetype unchanged.
                switch (e.Node.Tag.ToString())
                {
                    // Linear and fixed-layout types are previewed as a single layer, with the
                    // node's ToolTipText appended to the sample. Tags 7 and 86 also come here for
                    // the preview, although the OK button commits them through dedicated GS1
                    // methods.
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "9":
                    case "10":
                    case "11":
                    case "12":
                    case "13":
                    case "14":
                    case "15":
                    case "18":
                    case "19":
                    case "30":
                    case "31":
                    case "32":
                    case "33":
                    case "34":
                    case "35":
                    case "36":
                    case "39":
                    case "40":
                    case "41":
                    case "42":
                    case "43":
                    case "44":
                    case "45":
                    case "46":
                    case "47":
                    case "48":
                    case "49":
                    case "50":
                    case "51":
                    case "52":
                    case "53":
                    case "54":
                    case "55":
                    case "56":
                    case "57":
                    case "58":
                    case "59":
                    case "60":
                    case "61":
                    case "62":
                    case "63":
                    case "64":
                    case "65":
                    case "66":
                    case "67":
                    case "70":
                    case "72":
                    case "73":
                    case "75":
                    case "77":
                    case "80":
                    case "86":
                    case "90":
                    case "91":
                    case "92":
                    case "94":
                    case "96":
                    case "7":
                        // Example: the ITF14 node with tag "4" previews entry 4, whose content is
                        // "16901234560012" followed by the tooltip text, at 180 by 30.
                        CreateOneBarcode(System.Convert.ToInt32(e.Node.Tag),e.Node.ToolTipText);
                        break;
                    // GS1 2D types: the symbol plus five stacked text lines placed to its right.
                    case "8":
                    case "23":
                    case "82":
                    case "88":
                    case "87":
                    case "89":
                        CreateGS12DBarcode(System.Convert.ToInt32(e.Node.Tag));
                        break;
                    // Remaining 2D and stacked types: the symbol only, with an XDimension chosen
                    // per type in create2DBarcode.
                    case "16":
                    case "17":
                    case "20":
                    case "21":
                    case "22":
                    case "24":
                    case "25":
                    case "26":
                    case "27":
                    case "28":
                    case "29":
                    case "37":
                    case "38":
                    case "68":
                    case "69":
                    case "71":
                    case "74":
                    case "76":
                    case "78":
                    case "79":
                    case "81":
                    case "83":
                    case "84":
                    case "85":
                    case "93":
                    case "95":
                    case "97":
                        create2DBarcode(System.Convert.ToInt32(e.Node.Tag));
                        break;
                }
            }
        }

        private static string CodeName = "EAN13";
        
        /// <summary>
        /// Shows entry i as a single layer centered in panel1 and records its data for the commit
        /// paths. extenddata is appended to the sample value, so content is exactly what
        /// create1DBarcode later receives; it is also stored as the layer's supplementText. i must
        /// be between 0 and 97.
        /// </summary>
        private void CreateOneBarcode(int i,string extenddata)
        {
            // Removes the previous preview, including any text layers that CreateGS12DBarcode
            // added, before the new layer goes in.
            panel1.Controls.Clear();
            content = barcodeEntities[i].value + extenddata;
            width = barcodeEntities[i].Width;
            height = barcodeEntities[i].Height;
            codetype = barcodeEntities[i].CodeType;
            // The layer is built from the entry's size, and the Width and Height it reports are
            // what the centering below uses.
            barlayer = new BarCodePrint.BarCodeLayer(content, width,height, codetype,true,0 );
            barlayer.supplementText = extenddata;
            barlayer.layerName = barlayer.layerType.ToString();

            // Centers the layer inside panel1 by integer division. At the designer size of 442 by
            // 302, a layer of 120 by 80 moves down (302-80)/2 = 111 and right (442-120)/2 = 161. A
            // layer larger than the panel gets a negative shift and overhangs both sides equally.
            // Because this uses +=, the offset is added to whatever Top and Left the constructor
            // set.
            barlayer.Top += (panel1.Height - barlayer.Height) / 2;
            barlayer.Left += (panel1.Width - barlayer.Width) / 2;
            // Stores the entry index, which equals the code type.
            barlayer.layerNumber = i;
            barlayer.IsPaint = true;
            panel1.Controls.Add(barlayer);
            crownLabel1.Text = barcodeEntities[i].CodeName;
            // Update flushes pending paints and Invalidate marks the layer dirty. The panel
            // Refresh then repaints it at once, and BringToFront keeps it above any other child of
            // the panel.
            barlayer.Update();
            barlayer.Invalidate();
            this.panel1.Refresh();
            barlayer.BringToFront();
        }
        /// <summary>
        /// Same flow as CreateOneBarcode, but for 2D and stacked symbols: no suffix is appended and
        /// the module size is set per type. The layer name gets a number appended that is counted
        /// from the main form's global panel and control stack, not from this dialog's panel1.
        /// </summary>
        private void create2DBarcode(int i)
        {
            panel1.Controls.Clear();
            content = barcodeEntities[i].value;
            width = barcodeEntities[i].Width;
            height = barcodeEntities[i].Height;
            codetype = barcodeEntities[i].CodeType;
            barlayer = new BarCodePrint.BarCodeLayer(content, width, height, codetype,true,0);
            // Example: 3 controls on the global panel and 2 in ControlStack give iCount 5, so the
            // name is the layer type's text followed by "5".
            int iCount = BarCodePrint.Global.panel1.Controls.Count + BarCodePrint.Global.ControlStack.Count;
            string usname = barlayer.layerType.ToString();
            barlayer.layerName = usname + iCount.ToString();

            barlayer.Top += (panel1.Height - barlayer.Height) / 2;
            barlayer.Left += (panel1.Width - barlayer.Width) / 2;
            barlayer.layerNumber = i;
            // Row-based and stacked types get the finer module size of 0.33, and every other type,
            // including the square matrix codes, gets 1.5. The value is written both to the layer
            // and to its attr object, which is cast to BarCodeAttr; an attr of any other type
            // would throw InvalidCastException at the cast.
            switch (codetype)
            {
                case 21://PDF417
                case 24://Code16
                case 25://Code四十九
                case 38://codablock
                case 68://microPDF417
                case 71://PDF417TruncAted
                case 76://UPNQR
                    barlayer.XDimension = 0.33f;
                    ((BarCodePrint.BarCodeAttr)barlayer.attr).XDimension = 0.33f;
                    break;
                default :
                    barlayer.XDimension = 1.5f;
                    ((BarCodePrint.BarCodeAttr)barlayer.attr).XDimension = 1.5f;

                    break;

            }
            panel1.Controls.Add(barlayer);
            barlayer.Update();
            barlayer.Invalidate();
            this.panel1.Refresh();
            barlayer.BringToFront();
            // In this builder the label is set after the repaint, and it does not affect the
            // layer.
            crownLabel1.Text = barcodeEntities[i].CodeName;
        }
        /// <summary>
        /// Previews a GS1 2D symbol through create2DBarcode, then stacks five fixed text layers
        /// down the symbol's right side: a GTIN line and four placeholder lines for application
        /// identifiers 10, 17, 11 and 21. Each line's Top is the previous line's Top plus its
        /// Height, and its attr top is the running sum of the heights above it. That puts attr
        /// positions relative to the symbol's top-left corner. It must run after create2DBarcode,
        /// which clears the panel and sets barlayer.
        /// </summary>
        private void CreateGS12DBarcode(int i)
        {
            create2DBarcode(i);

            // Horizontal gap between the symbol and the text. At 0 the text starts exactly at the
            // symbol's right edge.
            int l = 0;
           
            // The GTIN line has the same fixed text for every GS1 type and is not taken from the
            // entry's sample value.
            BarCodePrint.TextLayer TEXT_GTIN = new BarCodePrint.TextLayer("(01)06901234560015");
            TEXT_GTIN.layerName = "TwoDText_ZXXSDYCPBS";
            // On screen the line gets the symbol's top, and its left is the symbol's Left plus its
            // Width. += adds this to whatever the TextLayer constructor set.
            TEXT_GTIN.Top += barlayer.Top +0;
            TEXT_GTIN.Left += barlayer.Left + barlayer.Width + l;
            BarCodePrint.TextLayerAttr attr1 = (BarCodePrint.TextLayerAttr)TEXT_GTIN.attr;
            // attr holds the position relative to the symbol: row 0, one symbol width to the
            // right.
            attr1.top = 0;
            attr1.left = barlayer.Width + l;
            // Marked as fixed text with zeroed source settings, and the same is done for each of
            // the four lines below.
            TEXT_GTIN.IsVar = false;
            TEXT_GTIN.DataSource = 0;
            TEXT_GTIN.Var = 0;
            panel1.Controls.Add(TEXT_GTIN);
            TEXT_GTIN.BringToFront();
            //    (10) 批号

            BarCodePrint.TextLayer TEXT_lot = new BarCodePrint.TextLayer("(10)NULL");
            TEXT_lot.layerName = "TwoDText_lot";
            // Stacks this line directly below the GTIN line on screen.
            TEXT_lot.Top += TEXT_GTIN.Top + TEXT_GTIN.Height ;
            TEXT_lot.Left += barlayer.Left + barlayer.Width + l;
            BarCodePrint.TextLayerAttr attr2 = (BarCodePrint.TextLayerAttr)TEXT_lot.attr;
            // Example: if the GTIN line is 20 high, this line's attr top is 20. If every line is
            // also 20 high, the next three get 40, 60 and 80.
            attr2.top = TEXT_GTIN.Height ;
            attr2.left = barlayer.Width + l;
            TEXT_lot.IsVar = false;
            TEXT_lot.DataSource = 0;
            TEXT_lot.Var = 0;
            panel1.Controls.Add(TEXT_lot);
            TEXT_lot.BringToFront();
            //    (17) 失效期
            BarCodePrint.TextLayer TEXT_ExpiryDate = new BarCodePrint.TextLayer("(17)NULL");
            TEXT_ExpiryDate.layerName = "TwoDText_ExpiryDate";
            TEXT_ExpiryDate.Top += TEXT_lot.Top + TEXT_lot.Height ;
            TEXT_ExpiryDate.Left += barlayer.Left + barlayer.Width + l;
            BarCodePrint.TextLayerAttr attr3 = (BarCodePrint.TextLayerAttr)TEXT_ExpiryDate.attr;
            // The `+ +` is a binary plus followed by a unary plus, so this is simply the sum of
            // the two heights above.
            attr3.top = TEXT_GTIN.Height + + TEXT_lot.Height;
            attr3.left = barlayer.Width + l;
            TEXT_ExpiryDate.IsVar = false;
            TEXT_ExpiryDate.DataSource = 0;
            TEXT_ExpiryDate.Var = 0;
            panel1.Controls.Add(TEXT_ExpiryDate);
            TEXT_ExpiryDate.BringToFront();

            //	(11) 生产日期
            BarCodePrint.TextLayer TEXT_ManufactureDate = new BarCodePrint.TextLayer("(11)NULL");
            TEXT_ManufactureDate.layerName = "TwoDText_ManufactureDate";
            TEXT_ManufactureDate.Top += TEXT_ExpiryDate.Top + TEXT_ExpiryDate.Height;
            TEXT_ManufactureDate.Left += barlayer.Left + barlayer.Width + l;
            BarCodePrint.TextLayerAttr attr4 = (BarCodePrint.TextLayerAttr)TEXT_ManufactureDate.attr;
            // The sum of the three heights above, so the line sits fourth.
            attr4.top = TEXT_GTIN.Height + +TEXT_lot.Height + TEXT_ExpiryDate.Height;
            attr4.left = barlayer.Width + l;
            TEXT_ManufactureDate.IsVar = false;
            TEXT_ManufactureDate.DataSource = 0;
            TEXT_ManufactureDate.Var = 0;
            panel1.Controls.Add(TEXT_ManufactureDate);
            TEXT_ManufactureDate.BringToFront();
            //    (21) 序列号
            BarCodePrint.TextLayer TEXT_sn = new BarCodePrint.TextLayer("(21)NULL");
            TEXT_sn.layerName = "TwoDText_sn";
            TEXT_sn.Top += TEXT_ManufactureDate.Top + TEXT_ManufactureDate.Height;
            TEXT_sn.Left += barlayer.Left + barlayer.Width + l;
            BarCodePrint.TextLayerAttr attr5 = (BarCodePrint.TextLayerAttr)TEXT_sn.attr;
            // The sum of all four heights above, so the serial number line sits last.
            attr5.top = TEXT_GTIN.Height + +TEXT_lot.Height + TEXT_ExpiryDate.Height + TEXT_ManufactureDate.Height;
            attr5.left = barlayer.Width + l;
            TEXT_sn.IsVar = false;
            TEXT_sn.DataSource = 0;
            TEXT_sn.Var = 0;
            panel1.Controls.Add(TEXT_sn);
            TEXT_sn.BringToFront();

          
            // Shows the entry's name, which is the same text create2DBarcode already set.
            crownLabel1.Text = barcodeEntities[i].CodeName;
        }
        /// <summary>
        /// Commits the last preview to the main form through g_fm and closes the dialog. It
        /// dispatches on codetype, not on the selected node, so it always uses the most recent
        /// preview. A type matched by no case adds nothing, but the dialog still closes.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
           
            switch (codetype)
            {
                // For these GS1 types only the code type is passed; content, width and height are
                // not.
                case 8://GS128下的DM码
                case 23://GS128下的QR码
                case 82://azetc
                    BarCodePrint.Global.g_fm.UDICreateGS12DBarcode(codetype);
                    break;
                // Type 86 was previewed as a single layer but is committed through the GS1 linear
                // method.
                case 86://GS128
                    BarCodePrint.Global.g_fm.CreateGS11DBarcode(codetype);
                    break;
                // Type 7 goes to the UDI-prefixed linear method, while type 86 above goes to the
                // plain one.
                case 7://GS128
                    BarCodePrint.Global.g_fm.UDICreateGS11DBarcode(codetype);
                    break;
                // Types 87 to 89 use g_fm's CreateGS12DBarcode, while 8, 23 and 82 use its
                // UDI-prefixed version.
                case 87://GSQR码
                case 88://GSDM码
                case 89://GSAZETC码
                    BarCodePrint.Global.g_fm.CreateGS12DBarcode(codetype);
                    break;
                // Linear types pass content, including any tooltip suffix from the preview,
                // together with the entry's width and height.
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 18:
                case 19:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 35:
                case 36:
                case 39:
                case 40:
                case 41:
                case 42:
                case 43:
                case 44:
                case 45:
                case 46:
                case 47:
                case 48:
                case 49:
                case 50:
                case 51:
                case 52:
                case 53:
                case 54:
                case 55:
                case 56:
                case 57:
                case 58:
                case 59:
                case 60:
                case 61:
                case 62:
                case 63:
                case 64:
                case 65:
                case 66:
                case 67:
                case 70:
                case 72:
                case 73:
                case 75:
                case 77:
                case 80:
                case 90:
                case 91:
                case 92:
                case 94:
                case 96:
                    // Example: after ITF14 is previewed, this call receives entry 4's value with
                    // its suffix, type 4, width 180 and height 30.
                    BarCodePrint.Global.g_fm.create1DBarcode(content, codetype,width,height);
                    break;
                // 2D types pass the entry's sample value and size. The XDimension chosen in
                // create2DBarcode is not part of this call.
                case 16:
                case 17:
                case 20:
                case 21:
                case 22:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 37:
                case 38:
                case 68:
                case 69:
                case 71:
                case 74:
                case 76:
                case 78:
                case 79:
                case 81:
                case 83:
                case 84:
                case 85:
                case 93:
                case 95:
                case 97:
                    BarCodePrint.Global.g_fm.create2DBarcode(content, codetype,width,height);
                    break;
            }
            // Close runs after the dispatch, whichever branch was taken.
            this.Close();
        }
        /// <summary>
        /// Cancel closes without calling g_fm, so nothing is added.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks the operating system to open the fixed help document address. The dialog stays open
        /// and the call's result is not checked.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://labelhelp.example/pdfile/RensaRelLabelView2022.pdf");
        }

        /// <summary>
        /// Previews the node as a single click would, then commits it exactly like the OK button
        /// and closes. The commit dispatches on codetype, so a tagged node whose tag is in none of
        /// the preview lists commits whatever was previewed before.
        /// </summary>
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Same node filter as the single-click handler. A group node only expands: nothing is
            // added and the dialog stays open.
            if (e.Node.Level < 1 || e.Node.Tag == null)
            {
                return;
            }
            // Repeats the preview dispatch of treeView1_NodeMouseClick. Past the early return
            // above, this condition always holds.
            if (e.Node.Level >= 1 & e.Node.Tag != null)
            {
                switch (e.Node.Tag.ToString())
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "9":
                    case "10":
                    case "11":
                    case "12":
                    case "13":
                    case "14":
                    case "15":
                    case "18":
                    case "19":
                    case "30":
                    case "31":
                    case "32":
                    case "33":
                    case "34":
                    case "35":
                    case "36":
                    case "39":
                    case "40":
                    case "41":
                    case "42":
                    case "43":
                    case "44":
                    case "45":
                    case "46":
                    case "47":
                    case "48":
                    case "49":
                    case "50":
                    case "51":
                    case "52":
                    case "53":
                    case "54":
                    case "55":
                    case "56":
                    case "57":
                    case "58":
                    case "59":
                    case "60":
                    case "61":
                    case "62":
                    case "63":
                    case "64":
                    case "65":
                    case "66":
                    case "67":
                    case "70":
                    case "72":
                    case "73":
                    case "75":
                    case "77":
                    case "80":
                    case "86":
                    case "90":
                    case "91":
                    case "92":
                    case "94":
                    case "96":
                    case "7":
                        // Example: double-clicking the PostNet node with tag "73" previews entry
                        // 73 and then commits it through create1DBarcode with sample "12345" at
                        // 120 by 80.
                        CreateOneBarcode(System.Convert.ToInt32(e.Node.Tag), e.Node.ToolTipText);
                        break;
                    case "8":
                    case "23":
                    case "82":
                    case "88":
                    case "87":
                    case "89":
                        // The GS1 text lines are added to this dialog's panel only. The commit
                        // below passes just the code type.
                        CreateGS12DBarcode(System.Convert.ToInt32(e.Node.Tag));
                        break;
                    case "16":
                    case "17":
                    case "20":
                    case "21":
                    case "22":
                    case "24":
                    case "25":
                    case "26":
                    case "27":
                    case "28":
                    case "29":
                    case "37":
                    case "38":
                    case "68":
                    case "69":
                    case "71":
                    case "74":
                    case "76":
                    case "78":
                    case "79":
                    case "81":
                    case "83":
                    case "84":
                    case "85":
                    case "93":
                    case "95":
                    case "97":
                        // Sets the XDimension for the preview, and the commit below then reads
                        // content, width and height from the fields this call has just written.
                        create2DBarcode(System.Convert.ToInt32(e.Node.Tag));
                        break;
                }
            }
            // Same dispatch as crownButton2_Click, reading the codetype, content, width and height
            // that the preview above has just set.
            switch (codetype)
            {
                // As with the OK button, only the code type is passed for these GS1 types.
                case 8://GS128下的DM码
                case 23://GS128下的QR码
                case 82://azetc
                    BarCodePrint.Global.g_fm.UDICreateGS12DBarcode(codetype);
                    break;
                case 86://GS128
                    BarCodePrint.Global.g_fm.CreateGS11DBarcode(codetype);
                    break;
                case 7://GS128
                    BarCodePrint.Global.g_fm.UDICreateGS11DBarcode(codetype);
                    break;
                case 87://GSQR码
                case 88://GSDM码
                case 89://GSAZETC码
                    BarCodePrint.Global.g_fm.CreateGS12DBarcode(codetype);
                    break;
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 18:
                case 19:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 35:
                case 36:
                case 39:
                case 40:
                case 41:
                case 42:
                case 43:
                case 44:
                case 45:
                case 46:
                case 47:
                case 48:
                case 49:
                case 50:
                case 51:
                case 52:
                case 53:
                case 54:
                case 55:
                case 56:
                case 57:
                case 58:
                case 59:
                case 60:
                case 61:
                case 62:
                case 63:
                case 64:
                case 65:
                case 66:
                case 67:
                case 70:
                case 72:
                case 73:
                case 75:
                case 77:
                case 80:
                case 90:
                case 91:
                case 92:
                case 94:
                case 96:
                    // Receives the suffixed content recorded by CreateOneBarcode above.
                    BarCodePrint.Global.g_fm.create1DBarcode(content, codetype,width,height);
                    break;
                case 16:
                case 17:
                case 20:
                case 21:
                case 22:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 37:
                case 38:
                case 68:
                case 69:
                case 71:
                case 74:
                case 76:
                case 78:
                case 79:
                case 81:
                case 83:
                case 84:
                case 85:
                case 93:
                case 95:
                case 97:
                    // Receives the unsuffixed sample recorded by create2DBarcode above.
                    BarCodePrint.Global.g_fm.create2DBarcode(content, codetype,width,height);
                    break;
            }
            // Closes the dialog after the dispatch, whether or not any case matched.
            this.Close();
        }
    }
}
