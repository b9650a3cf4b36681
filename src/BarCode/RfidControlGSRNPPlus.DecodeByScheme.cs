using System;
using System.Collections;
using System.Windows.Forms;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlGSRNPPlus : LostForm
    {

        /// <summary>
        /// Decodes one EPC given as a hex string under the scheme ePCT and fills the form with the
        /// result. Most schemes are also re-encoded from the decoded fields to fill the hex and
        /// binary boxes. The summary box is then built from the form controls rather than from the
        /// locals, so every control a later switch reads must be written first.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding=
                new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();

            byte[] epcb = HexString2Bytes(epc);

            // barcode1 is the decoder's tag-format text and is the only string the field parsing
            // below splits. For most schemes the fifth colon-separated part, index 4, holds the
            // dot-separated fields with the filter first. Example:
            // "urn:epc:tag:sgtin-96:3.0614141.812345.6789" gives "3", "0614141", "812345" and
            // "6789". A string with fewer parts throws IndexOutOfRangeException in every case that
            // splits it; the Plus cases never split it.
            var barcode1 = rensaRelBinaryDecoding.DeCoding2TagFormat(epcb, ePCT);
            var barcode2 = rensaRelBinaryDecoding.DeCoding(epcb, ePCT);

            drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding =
                new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();

            string sBinarycode="";
            string sHexcode = "";
            // These locals start from the current text boxes, so a scheme that does not decode a
            // field (GSRN, GSRNP, SSCC and GIAI leave sn alone) re-encodes and writes back
            // whatever the serial box already held.
            string company = crownTextBox4.Text;
            string pduct = crownTextBox5.Text;
            string sn = crownTextBox7.Text;
            string ptsm, coding1, coding2;

            int indexPtsm = crownComboBox6.SelectedIndex;
            ptsm = indexPtsm.ToString();

            // Each scheme selects a fixed index in crownComboBox1, and the two switches below key
            // on that index, not on ePCT. Adding or reordering combo box items means changing all
            // three switches together. An ePCT with no case here changes no control, so the later
            // switches work from the previous selection and text boxes.
            switch (ePCT)
            {
                case BarCodePrint.EPCT.GDTI174:
                    crownComboBox1.SelectedIndex = 20;
                    // The first field becomes the filter combo box index. Convert.ToInt16 throws
                    // FormatException on a non-numeric field, and a value outside the combo box
                    // item count makes the SelectedIndex assignment throw
                    // ArgumentOutOfRangeException. The encoder then takes the filter back from the
                    // combo box, so both hold the same value.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    sn = barcode1.Split(':')[4].Split('.')[3];

                    BitArray ashGDTI174 = rensaRelBinaryEncoding.GDTI174ToBinary(company, pduct,
                        sn, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashGDTI174);
                    RensaRelCommon.BitArray2Bytes(ashGDTI174);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashGDTI174);

                    // This repeats the assignment made at the top of the case. It only has an
                    // effect if something changed the selection in between, because assigning the
                    // current index again does not raise SelectedIndexChanged.
                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.GDTI113:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    sn = barcode1.Split(':')[4].Split('.')[3];

                    BitArray ashGDTI113 = rensaRelBinaryEncoding.GDTI113ToBinary(company, pduct,
                        sn, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashGDTI113);
                    RensaRelCommon.BitArray2Bytes(ashGDTI113);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashGDTI113);

                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.GDTI96:
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    sn = barcode1.Split(':')[4].Split('.')[3];

                    BitArray ashGDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(company, pduct,
                        sn, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashGDTI96);
                    RensaRelCommon.BitArray2Bytes(ashGDTI96);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashGDTI96);

                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.GSRN96:
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    // GSRN-96 yields only a filter, company and one reference, so sn is not taken
                    // from the tag. The serial passed to the encoder and written back is the text
                    // box value read at the start.
                    pduct = barcode1.Split(':')[4].Split('.')[2];

                    BitArray ashGSRN96 = rensaRelBinaryEncoding.GSRN96ToBinary(company, pduct,
                        sn, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashGSRN96);
                    RensaRelCommon.BitArray2Bytes(ashGSRN96);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashGSRN96);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.GSRNP96:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    // Like GSRN-96, GSRNP-96 has two fields after the filter, so sn keeps its text
                    // box value.
                    pduct = barcode1.Split(':')[4].Split('.')[2];

                    BitArray ashGSRNP = rensaRelBinaryEncoding.GSRNPToBinary(company, pduct,
                        sn, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashGSRNP);
                    RensaRelCommon.BitArray2Bytes(ashGSRNP);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashGSRNP);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.SGTIN96:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    // The first digit of the item field is split off as ptsm and shown in
                    // crownComboBox6; the rest goes to the product box. The later switches join
                    // them back with no separator. Example: "812345" gives ptsm "8" and pduct
                    // "12345", and rebuilding gives "8" + "12345" = "812345". An empty item field
                    // makes Substring(0, 1) throw ArgumentOutOfRangeException.
                    ptsm = pduct.Substring(0, 1);
                    // A one-digit item field leaves an empty product part. Substring(1) on a
                    // one-character string would also return "", so both branches agree.
                    if (pduct.Length > 1)
                    {
                        pduct = pduct.Substring(1, pduct.Length - 1);
                    }
                    else
                    {
                        pduct = "";
                    }
                    sn = barcode1.Split(':')[4].Split('.')[3];

                    BitArray ashsgtin = rensaRelBinaryEncoding.SGTIN96ToBinary(company, pduct, ptsm,
                        sn, (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashsgtin);
                    RensaRelCommon.BitArray2Bytes(ashsgtin);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashsgtin);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    // ptsm is one character of the decoded field, so this needs a decimal digit
                    // that is also a valid crownComboBox6 index. Otherwise Convert.ToInt32 throws
                    // FormatException or the assignment throws ArgumentOutOfRangeException.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(ptsm);
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.SSCC96:
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    // SSCC splits the extension digit off the serial reference the same way as
                    // SGTIN; only two fields follow the filter, so sn is not reassigned.
                    ptsm = pduct.Substring(0, 1);
                    if (pduct.Length > 1)
                    {
                        pduct = pduct.Substring(1, pduct.Length - 1);
                    }
                    else
                    {
                        pduct = "";
                    }

                    BitArray ashsscc = rensaRelBinaryEncoding.SSCC96ToBinary(company, pduct, ptsm,
                        sn, (drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashsscc);
                    RensaRelCommon.BitArray2Bytes(ashsscc);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashsscc);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(ptsm);
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.SGLN195:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    sn = barcode1.Split(':')[4].Split('.')[3];
                    BitArray sgln195 = rensaRelBinaryEncoding.SGLN195ToBinary(company, pduct,
                        sn, (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(sgln195);
                    RensaRelCommon.BitArray2Bytes(sgln195);

                    sHexcode = RensaRelCommon.BitArray2HexString(sgln195);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.SGLN96:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    sn = barcode1.Split(':')[4].Split('.')[3];
                    BitArray ashsgln = rensaRelBinaryEncoding.SGLN96ToBinary(company, pduct,
                        sn, (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashsgln);
                    RensaRelCommon.BitArray2Bytes(ashsgln);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashsgln);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;

                case BarCodePrint.EPCT.GRAI96:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    sn = barcode1.Split(':')[4].Split('.')[3];

                    BitArray ashgrai = rensaRelBinaryEncoding.GRAI96ToBinary(company, pduct, sn,
                        (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashgrai);
                    RensaRelCommon.BitArray2Bytes(ashgrai);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashgrai);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.GRAI170:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    sn = barcode1.Split(':')[4].Split('.')[3];

                    BitArray ashgrai170 = rensaRelBinaryEncoding.GRAI170ToBinary(company, pduct, sn,
                        (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashgrai170);
                    RensaRelCommon.BitArray2Bytes(ashgrai170);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashgrai170);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.GIAI202:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    // GIAI has a filter, company and asset reference only. The asset reference
                    // goes in the product box, and sn stays as read from the serial box.
                    BitArray ashgiai = rensaRelBinaryEncoding.GIAI202ToBinary(company, pduct, sn,
                        (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashgiai);
                    RensaRelCommon.BitArray2Bytes(ashgiai);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashgiai);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.GIAI96:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    BitArray ashgiai96 = rensaRelBinaryEncoding.GIAI96ToBinary(company, pduct, sn,
                        (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashgiai96);
                    RensaRelCommon.BitArray2Bytes(ashgiai96);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashgiai96);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.GID96:
                    crownComboBox1.SelectedIndex = 1;
                    // GID-96 has no filter field, so the fields start at index 0 with the manager
                    // number and the filter combo box is reset to 0 instead.
                    company = barcode1.Split(':')[4].Split('.')[0];
                    pduct = barcode1.Split(':')[4].Split('.')[1];
                    sn = barcode1.Split(':')[4].Split('.')[2];
                    BitArray ashgid = rensaRelBinaryEncoding.GID96ToBinary(company, pduct, sn);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashgid);
                    RensaRelCommon.BitArray2Bytes(ashgid);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashgid);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    // The gid tag URI built below reads no filter, but the reset keeps a filter
                    // from an earlier scheme out of the filter box.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.SGTIN198:
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    ptsm = pduct.Substring(0, 1);
                    if (pduct.Length > 1)
                    {
                        pduct = pduct.Substring(1, pduct.Length - 1);
                    }
                    else
                    {
                        pduct = "";
                    }
                    sn = barcode1.Split(':')[4].Split('.')[3];

                    BitArray ashsgtin198 = rensaRelBinaryEncoding.SGTIN198ToBinary(company, pduct, ptsm,
                        sn, (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashsgtin198);
                    RensaRelCommon.BitArray2Bytes(ashsgtin198);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashsgtin198);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(ptsm);
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;

                case BarCodePrint.EPCT.CPIVar:
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    // CPI has no indicator digit, so ptsm is forced to "0" and crownComboBox6
                    // shows index 0.
                    ptsm = "0";
                    sn = barcode1.Split(':')[4].Split('.')[3];

                    BitArray ashCPI = rensaRelBinaryEncoding.CPI_varToBinary(company, pduct, sn,
                        (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashCPI);
                    RensaRelCommon.BitArray2Bytes(ashCPI);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashCPI);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(ptsm);
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;

                case BarCodePrint.EPCT.CPI96:
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    ptsm = "0";
                    sn = barcode1.Split(':')[4].Split('.')[3];

                    BitArray ashCPI96 = rensaRelBinaryEncoding.CPI96ToBinary(company, pduct, ptsm,
                        sn, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashCPI96);
                    RensaRelCommon.BitArray2Bytes(ashCPI96);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashCPI96);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(ptsm);
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.SGCN96:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    sn = barcode1.Split(':')[4].Split('.')[3];

                    BitArray ashSGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(company, pduct,
                        sn, (drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashSGCN96);
                    RensaRelCommon.BitArray2Bytes(ashSGCN96);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashSGCN96);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.SylaVan:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    // The filter is assigned a second time through Int32. It is the same field, so
                    // the selection does not change, but both conversions must succeed.
                    int adif = Convert.ToInt32(barcode1.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = adif;
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    sn = barcode1.Split(':')[4].Split('.')[3];

                    BitArray ashSylaVan = rensaRelBinaryEncoding.ADI_varToBinary(company, pduct,
                        sn, (drivers.RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashSylaVan);
                    RensaRelCommon.BitArray2Bytes(ashSylaVan);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashSylaVan);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.ITIP110:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    // The serial is taken from field 4, and field 3 is not read. The encoder gets
                    // the fixed "0", "10" and "25" rather than values from the tag, and both
                    // rebuilt ITIP URIs below contain the same fixed ".10.25." segment.
                    sn = barcode1.Split(':')[4].Split('.')[4];

                    BitArray ashITIP110 = rensaRelBinaryEncoding.ITIP110ToBinary(company, pduct, "0", "10", "25", sn,
                        (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashITIP110);
                    RensaRelCommon.BitArray2Bytes(ashITIP110);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashITIP110);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                case BarCodePrint.EPCT.ITIP212:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barcode1.Split(':')[4].Split('.')[0]);
                    company = barcode1.Split(':')[4].Split('.')[1];
                    pduct = barcode1.Split(':')[4].Split('.')[2];
                    sn = barcode1.Split(':')[4].Split('.')[4];

                    // Same field layout and fixed arguments as ITIP-110; only the encoder and
                    // combo box index differ.
                    BitArray ashITIP212 = rensaRelBinaryEncoding.ITIP212ToBinary(company, pduct, "0", "10", "25", sn,
                        (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    sBinarycode = RensaRelCommon.BitArray2BinaryString(ashITIP212);
                    RensaRelCommon.BitArray2Bytes(ashITIP212);

                    sHexcode = RensaRelCommon.BitArray2HexString(ashITIP212);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = pduct;
                    crownTextBox7.Text = sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = sHexcode;
                    crownTextBox10.Text = sBinarycode;
                    break;
                // Plus schemes are not split or re-encoded. The raw hex goes to the hex box as
                // given, and the binary box and field boxes keep their earlier contents. The
                // summary uses the decoder's own strings for these schemes.
                case BarCodePrint.EPCT.CPIPlus:
                    crownComboBox1.SelectedIndex = 35;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GRAIPlus:
                    crownComboBox1.SelectedIndex = 29;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGLNPlus:
                    crownComboBox1.SelectedIndex = 28;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.ITIPPlus:
                    crownComboBox1.SelectedIndex = 39;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GSRNPlus:
                    crownComboBox1.SelectedIndex = 31;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GSRNPPlus:
                    crownComboBox1.SelectedIndex = 32;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GSRNPPlusPlus:
                    // Index 48 has no case in either switch below, so coding1 and coding2 stay
                    // empty and the summary shows only barcode2 between two blank lines.
                    crownComboBox1.SelectedIndex = 48;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GDTIPlus:
                    crownComboBox1.SelectedIndex = 33;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGTINPlus:
                    crownComboBox1.SelectedIndex = 25;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGCNPlus:
                    crownComboBox1.SelectedIndex = 36;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SSCCPlus:
                    crownComboBox1.SelectedIndex = 27;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GIAIPlus:
                    crownComboBox1.SelectedIndex = 30;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.DSGTINPlus:
                    crownComboBox1.SelectedIndex = 26;
                    crownTextBox9.Text = epc ;
                    break;
            }
            // Reset on every call so the summary never carries URIs from a previous decode, even
            // when the index matches no case.
            coding1 = "";
            coding2 = "";
            // The index is read back from the control, so after an unmatched ePCT the URIs are
            // built from the previous scheme's selection and boxes.
            int index = crownComboBox1.SelectedIndex;
            switch (index)
            {
                case 1:
                    coding1 = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The indicator digit from crownComboBox6 and the product box are joined with
                    // no dot, restoring the single item field split apart above.
                    coding1 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    coding1 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    coding1 = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    coding1 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    coding1 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    coding1 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    coding1 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    coding1 = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    coding1 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    coding1 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    coding1 = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    coding1 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    coding1 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    coding1 = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    coding1 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    coding1 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    coding1 = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    coding1 = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    coding1 = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    coding1 = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    coding1 = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    coding1 = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    coding1 = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // For Plus indices the identity line is barcode2 and the tag line is barcode1,
                    // taken directly from the decoder output.
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 26:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 27:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 28:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 29:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 30:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 31:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 32:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 33:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 34:
                    coding1 = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 36:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                // ITIP-110 and ITIP-212 share one identity URI form; only the tag URI below
                // differs.
                case 37:
                case 38:
                    coding1 = "urn:epc:id:itip:" +
                        crownTextBox4.Text + "." + crownTextBox5.Text + ".10.25." + crownTextBox7.Text;
                    break;
                case 39:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 40:
                    coding1 = "urn:epc:id:adi-var:" +
                        crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 0:
                    break;
            }
            
            // The index is read again, but it cannot have changed, since nothing between the two
            // switches touches crownComboBox1. This switch fills coding2 with the tag URI, which
            // puts the filter index in front of the identity fields.
            index = crownComboBox1.SelectedIndex;
            switch (index)
            {
                case 1:
                    coding2 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    coding2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    coding2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    coding2 = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    coding2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    coding2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    coding2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    coding2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    coding2 = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    coding2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    coding2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    coding2 = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    coding2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    coding2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    coding2 = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    coding2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    coding2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    coding2 = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    coding2 = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    coding2 = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    coding2 = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString()
                        + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    coding2 = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    coding2 = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    coding2 = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 25 puts barcode1 first and barcode2 second, the reverse of the previous
                // switch and of the other Plus indices here. This assignment overrides the order
                // set above.
                case 25:
                    coding1 = barcode1;
                    coding2 = barcode2;
                    break;
                case 26:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 27:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 28:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 29:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 30:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 31:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 32:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;

                // Index 33 has no case in this switch, so GDTIPlus keeps the order set by the
                // previous switch.
                case 34:
                    coding2 = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 36:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 37:
                    // The ".10.25." segment matches the fixed values given to the ITIP encoder
                    // above, not values decoded from the tag.
                    coding2 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() +
                    "." + crownTextBox4.Text + "." + crownTextBox5.Text + ".10.25." + crownTextBox7.Text;
                    break;
                case 38:
                    coding2 = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() +
                    "." + crownTextBox4.Text + "." + crownTextBox5.Text + ".10.25." + crownTextBox7.Text;
                    break;
                case 39:
                    coding1 = barcode2;
                    coding2 = barcode1;
                    break;
                case 40:
                    coding2 = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() +
                        "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 0:
                    break;
            }

            // The summary shows three lines: the identity URI, the decoder's barcode2, then the
            // tag URI. For non-Plus schemes the outer two are rebuilt from the form controls, so
            // they show what the boxes hold after parsing.
            crownTextBox3.Text = coding1 + Environment.NewLine + barcode2 + Environment.NewLine + coding2;
        }

    }
}
