using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Drawing.Printing;
using System.Management;
using System.Media;
using System.Web;
using System.Web.Security;
using System.Windows.Forms;
using ZXing;
using ZXing.QrCode;
using ZXing.Rendering;
using ZXing.OneD;
using ZXing.Datamatrix;

namespace BarCode
{
public partial class RfidControlSGIAI96 : LostForm
    {
        private void crownButton3_Click(object sender, EventArgs e)
        {
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length > 25)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Individual Asset Reference 是否符合GS1规范");
                return;
            }
            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:400-000-0000 ！！");
                    WX wx = new WX();
                    wx.ShowDialog();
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
                string pureUri = "";
                string tagUri = "";
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        pureUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        pureUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        pureUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        pureUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        pureUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        pureUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        pureUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        pureUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        pureUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        pureUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        pureUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        pureUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            pureUri = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 26:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            pureUri = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 27:
                        pureUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            pureUri = "https://id.gs1.org/414/" + gs1Key + "/254/" + crownTextBox7.Text;
                            break;
                        }
                    case 29:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            pureUri = "https://id.gs1.org/8003/0" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 30:
                        pureUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        pureUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        pureUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            pureUri = "https://id.gs1.org/253/" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 34:
                        pureUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        pureUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            pureUri = "https://id.gs1.org/255/" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 37:
                        pureUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        pureUri = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        {
                            string gs1Key = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                            pureUri = "https://id.gs1.org/8006/" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 40:
                        pureUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            tagUri = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 26:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            tagUri = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 27:
                        tagUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            tagUri = "https://id.gs1.org/414/" + gs1Key + "/254/" + crownTextBox7.Text;
                            break;
                        }
                    case 29:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            tagUri = "https://id.gs1.org/8003/0" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 30:
                        tagUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        tagUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        tagUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            tagUri = "https://id.gs1.org/253/" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 34:
                        tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        tagUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            tagUri = "https://id.gs1.org/255/" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 37:
                        tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        {
                            string gs1Key = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                            tagUri = "https://id.gs1.org/8006/" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 40:
                        tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }
                crownTextBox3.Text = pureUri + "\r\n" + tagUri;

                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string binaryStr = "";
                string hexStr = "";
                string companyPrefix = crownTextBox4.Text;
                string itemReference = crownTextBox5.Text;
                string serialNumber = crownTextBox7.Text;
                string indicator = crownComboBox6.SelectedIndex.ToString();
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
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        {

                            binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber));
                            hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber));
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 2:
                    case 3:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 14:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 4:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 5:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 6:
                    case 7:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 15:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 8:
                    case 9:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 16:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 10:
                    case 11:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 12:
                    case 13:
                        System.Collections.BitArray usdod96Bits = rensaRelBinaryEncoding.USDoDTo96Binary(companyPrefix, itemReference, serialNumber, (USDoDFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(usdod96Bits);
                        hexStr = RensaRelCommon.BitArray2HexString(usdod96Bits);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 17:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 18:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 19:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 20:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 21:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 22:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 23:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 24:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 25:
                        {
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference);
                            checkDigit = checkDigit.Substring(12, 1);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGTINPlusToBinary(true, companyPrefix, itemReference, checkDigit, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGTINPlusToBinary(true, companyPrefix, itemReference, checkDigit, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                            hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGTINPlusToBinary(true, companyPrefix, itemReference, checkDigit, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 26:
                        {
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference);
                            checkDigit = checkDigit.Substring(12, 1);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.DSGTINPlusToBinary(true, companyPrefix, itemReference, checkDigit, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex));//有效期，到期日到期时间230115表示2023年01月15日到期
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.DSGTINPlusToBinary(true, companyPrefix, itemReference, checkDigit, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex));
                            hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.DSGTINPlusToBinary(true, companyPrefix, itemReference, checkDigit, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 27:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SSCCPlusToBinary(true, indicator + companyPrefix + itemReference, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SSCCPlusToBinary(true, indicator + companyPrefix + itemReference, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SSCCPlusToBinary(true, indicator + companyPrefix + itemReference, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 28:
                        {
                            indicator = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGLNPlusToBinary(true, companyPrefix, itemReference, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGLNPlusToBinary(true, companyPrefix, itemReference, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                            hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGLNPlusToBinary(true, companyPrefix, itemReference, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 29:
                        {
                            indicator = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GRAIPlusToBinary(true, companyPrefix, itemReference, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GRAIPlusToBinary(true, companyPrefix, itemReference, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                            hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GRAIPlusToBinary(true, companyPrefix, itemReference, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 30:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GIAIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GIAIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GIAIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 31:
                        {
                            indicator = "0";
                            binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GSRNPlusToBinary(true, companyPrefix, itemReference, indicator, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GSRNPlusToBinary(true, companyPrefix, itemReference, indicator, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                            hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GSRNPlusToBinary(true, companyPrefix, itemReference, indicator, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 32:
                        {
                            indicator = "0";
                            binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GSRNPPlusToBinary(true, companyPrefix, itemReference, indicator, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GSRNPPlusToBinary(true, companyPrefix, itemReference, indicator, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                            hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GSRNPPlusToBinary(true, companyPrefix, itemReference, indicator, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 33:
                        {
                            indicator = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GDTIPlusToBinary(true, companyPrefix, itemReference, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GDTIPlusToBinary(true, companyPrefix, itemReference, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                            hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GDTIPlusToBinary(true, companyPrefix, itemReference, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 34:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 35:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.CPIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.CPIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.CPIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 36:
                        {
                            indicator = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, companyPrefix, itemReference, indicator, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, companyPrefix, itemReference, indicator, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex));
                            hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, companyPrefix, itemReference, indicator, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 37:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 38:
                        binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                        hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 39:
                        {
                            indicator = "0";
                            binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.ITIPPlusToBinary(true, companyPrefix, itemReference, indicator, "0", "15", "26", serialNumber, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.ITIPPlusToBinary(true, companyPrefix, itemReference, indicator, "0", "15", "26", serialNumber, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                            hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.ITIPPlusToBinary(true, companyPrefix, itemReference, indicator, "0", "15", "26", serialNumber, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 40:
                        {
                            indicator = "0";
                            binaryStr = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex));
                            hexStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 0:
                        break;
                }
            }
            catch
            {
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
