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
                string text = "";
                string text_cs = "";
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        text = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        text = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        text = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        text = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        text = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        text = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        text = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        text = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        text = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        text = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        text = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        text = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        text = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        text = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        text = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        text = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        text = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        text = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        text = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        text = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        text = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        text = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        text = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        text = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        {
                            string text4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            text = "https://id.gs1.org/01/0" + text4 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 26:
                        {
                            string text4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            text = "https://id.gs1.org/01/0" + text4 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 27:
                        text = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        {
                            string text4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            text = "https://id.gs1.org/414/" + text4 + "/254/" + crownTextBox7.Text;
                            break;
                        }
                    case 29:
                        {
                            string text4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            text = "https://id.gs1.org/8003/0" + text4 + crownTextBox7.Text;
                            break;
                        }
                    case 30:
                        text = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        text = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        text = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        {
                            string text4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            text = "https://id.gs1.org/253/" + text4 + crownTextBox7.Text;
                            break;
                        }
                    case 34:
                        text = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        text = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        {
                            string text4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            text = "https://id.gs1.org/255/" + text4 + crownTextBox7.Text;
                            break;
                        }
                    case 37:
                        text = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        text = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        {
                            string text4 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                            text = "https://id.gs1.org/8006/" + text4 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 40:
                        text = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        text_cs = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        text_cs = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        text_cs = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        text_cs = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        text_cs = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        text_cs = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        text_cs = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        text_cs = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        text_cs = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        text_cs = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        text_cs = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        text_cs = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        text_cs = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        text_cs = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        text_cs = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        text_cs = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        text_cs = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        text_cs = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        text_cs = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        text_cs = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        text_cs = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        text_cs = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        text_cs = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        text_cs = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        {
                            string text4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            text_cs = "https://id.gs1.org/01/0" + text4 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 26:
                        {
                            string text4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            text_cs = "https://id.gs1.org/01/0" + text4 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 27:
                        text_cs = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        {
                            string text4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            text_cs = "https://id.gs1.org/414/" + text4 + "/254/" + crownTextBox7.Text;
                            break;
                        }
                    case 29:
                        {
                            string text4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            text_cs = "https://id.gs1.org/8003/0" + text4 + crownTextBox7.Text;
                            break;
                        }
                    case 30:
                        text_cs = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        text_cs = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        text_cs = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        {
                            string text4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            text_cs = "https://id.gs1.org/253/" + text4 + crownTextBox7.Text;
                            break;
                        }
                    case 34:
                        text_cs = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        text_cs = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        {
                            string text4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            text_cs = "https://id.gs1.org/255/" + text4 + crownTextBox7.Text;
                            break;
                        }
                    case 37:
                        text_cs = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        text_cs = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        {
                            string text4 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                            text_cs = "https://id.gs1.org/8006/" + text4 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 40:
                        text_cs = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }
                crownTextBox3.Text = text + "\r\n" + text_cs;

                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string eas = "";
                string binStr = "";
                string indicator = crownTextBox4.Text;
                string cpcmanager = crownTextBox5.Text;
                string serialNumber = crownTextBox7.Text;
                string sgtins = crownComboBox6.SelectedIndex.ToString();
                if (crownTextBox4.Text == "")
                {
                    indicator = "999999999999";
                }

                if (crownTextBox5.Text == "")
                {
                    cpcmanager = "0";
                }

                if (crownTextBox7.Text == "")
                {
                    serialNumber = "12345";
                }
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        {

                            eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GID96ToBinary(indicator, cpcmanager, serialNumber));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GID96ToBinary(indicator, cpcmanager, serialNumber));
                            binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GID96ToBinary(indicator, cpcmanager, serialNumber));
                            crownTextBox9.Text = binStr;
                            crownTextBox10.Text = eas;
                            break;
                        }
                    case 2:
                    case 3:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGTIN96ToBinary(indicator, cpcmanager, sgtins, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGTIN96ToBinary(indicator, cpcmanager, sgtins, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGTIN96ToBinary(indicator, cpcmanager, sgtins, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 14:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGTIN198ToBinary(indicator, cpcmanager, sgtins, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGTIN198ToBinary(indicator, cpcmanager, sgtins, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGTIN198ToBinary(indicator, cpcmanager, sgtins, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 4:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SSCC96ToBinary(indicator, cpcmanager, sgtins, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SSCC96ToBinary(indicator, cpcmanager, sgtins, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SSCC96ToBinary(indicator, cpcmanager, sgtins, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 5:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SSCC96ToBinary(indicator, cpcmanager, sgtins, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SSCC96ToBinary(indicator, cpcmanager, sgtins, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SSCC96ToBinary(indicator, cpcmanager, sgtins, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 6:
                    case 7:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGLN96ToBinary(indicator, cpcmanager, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGLN96ToBinary(indicator, cpcmanager, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGLN96ToBinary(indicator, cpcmanager, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 15:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGLN195ToBinary(indicator, cpcmanager, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGLN195ToBinary(indicator, cpcmanager, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGLN195ToBinary(indicator, cpcmanager, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 8:
                    case 9:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GRAI96ToBinary(indicator, cpcmanager, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GRAI96ToBinary(indicator, cpcmanager, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GRAI96ToBinary(indicator, cpcmanager, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 16:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GRAI170ToBinary(indicator, cpcmanager, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GRAI170ToBinary(indicator, cpcmanager, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GRAI170ToBinary(indicator, cpcmanager, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 10:
                    case 11:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GIAI96ToBinary(indicator, cpcmanager, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GIAI96ToBinary(indicator, cpcmanager, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GIAI96ToBinary(indicator, cpcmanager, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 17:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GIAI202ToBinary(indicator, cpcmanager, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GIAI202ToBinary(indicator, cpcmanager, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GIAI202ToBinary(indicator, cpcmanager, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 18:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GDTI96ToBinary(indicator, cpcmanager, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GDTI96ToBinary(indicator, cpcmanager, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GDTI96ToBinary(indicator, cpcmanager, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 19:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GDTI113ToBinary(indicator, cpcmanager, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GDTI113ToBinary(indicator, cpcmanager, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GDTI113ToBinary(indicator, cpcmanager, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 20:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GDTI174ToBinary(indicator, cpcmanager, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GDTI174ToBinary(indicator, cpcmanager, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GDTI174ToBinary(indicator, cpcmanager, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 21:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GSRN96ToBinary(indicator, cpcmanager, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GSRN96ToBinary(indicator, cpcmanager, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GSRN96ToBinary(indicator, cpcmanager, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 22:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GSRNPToBinary(indicator, cpcmanager, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GSRNPToBinary(indicator, cpcmanager, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GSRNPToBinary(indicator, cpcmanager, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 23:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.CPI96ToBinary(indicator, cpcmanager, sgtins, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.CPI96ToBinary(indicator, cpcmanager, sgtins, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.CPI96ToBinary(indicator, cpcmanager, sgtins, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 24:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGCN96ToBinary(indicator, cpcmanager, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGCN96ToBinary(indicator, cpcmanager, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGCN96ToBinary(indicator, cpcmanager, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 25:
                        {
                            string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(indicator + cpcmanager);
                            gtin = gtin.Substring(12, 1);
                            eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGTINPlusToBinary(true, indicator, cpcmanager, gtin, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGTINPlusToBinary(true, indicator, cpcmanager, gtin, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                            binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGTINPlusToBinary(true, indicator, cpcmanager, gtin, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = binStr;
                            crownTextBox10.Text = eas;
                            break;
                        }
                    case 26:
                        {
                            string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(indicator + cpcmanager);
                            gtin = gtin.Substring(12, 1);
                            eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.DSGTINPlusToBinary(true, indicator, cpcmanager, gtin, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex));//有效期，到期日到期时间230115表示2023年01月15日到期
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.DSGTINPlusToBinary(true, indicator, cpcmanager, gtin, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex));
                            binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.DSGTINPlusToBinary(true, indicator, cpcmanager, gtin, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = binStr;
                            crownTextBox10.Text = eas;
                            break;
                        }
                    case 27:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SSCCPlusToBinary(true, sgtins + indicator + cpcmanager, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SSCCPlusToBinary(true, sgtins + indicator + cpcmanager, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SSCCPlusToBinary(true, sgtins + indicator + cpcmanager, (SSCCFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 28:
                        {
                            sgtins = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(indicator + cpcmanager).Substring(12, 1);
                            eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGLNPlusToBinary(true, indicator, cpcmanager, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGLNPlusToBinary(true, indicator, cpcmanager, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                            binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGLNPlusToBinary(true, indicator, cpcmanager, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = binStr;
                            crownTextBox10.Text = eas;
                            break;
                        }
                    case 29:
                        {
                            sgtins = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(indicator + cpcmanager).Substring(12, 1);
                            eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GRAIPlusToBinary(true, indicator, cpcmanager, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GRAIPlusToBinary(true, indicator, cpcmanager, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                            binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GRAIPlusToBinary(true, indicator, cpcmanager, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = binStr;
                            crownTextBox10.Text = eas;
                            break;
                        }
                    case 30:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GIAIPlusToBinary(true, indicator, EncodingIndicator.VariableLength7bitASCII, cpcmanager, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GIAIPlusToBinary(true, indicator, EncodingIndicator.VariableLength7bitASCII, cpcmanager, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GIAIPlusToBinary(true, indicator, EncodingIndicator.VariableLength7bitASCII, cpcmanager, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 31:
                        {
                            sgtins = "0";
                            eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GSRNPlusToBinary(true, indicator, cpcmanager, sgtins, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GSRNPlusToBinary(true, indicator, cpcmanager, sgtins, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                            binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GSRNPlusToBinary(true, indicator, cpcmanager, sgtins, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = binStr;
                            crownTextBox10.Text = eas;
                            break;
                        }
                    case 32:
                        {
                            sgtins = "0";
                            eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GSRNPPlusToBinary(true, indicator, cpcmanager, sgtins, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GSRNPPlusToBinary(true, indicator, cpcmanager, sgtins, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                            binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GSRNPPlusToBinary(true, indicator, cpcmanager, sgtins, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = binStr;
                            crownTextBox10.Text = eas;
                            break;
                        }
                    case 33:
                        {
                            sgtins = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(indicator + cpcmanager).Substring(12, 1);
                            eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.GDTIPlusToBinary(true, indicator, cpcmanager, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.GDTIPlusToBinary(true, indicator, cpcmanager, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                            binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.GDTIPlusToBinary(true, indicator, cpcmanager, sgtins, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = binStr;
                            crownTextBox10.Text = eas;
                            break;
                        }
                    case 34:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.CPI_varToBinary(indicator, cpcmanager, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.CPI_varToBinary(indicator, cpcmanager, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.CPI_varToBinary(indicator, cpcmanager, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 35:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.CPIPlusToBinary(true, indicator, EncodingIndicator.VariableLength7bitASCII, cpcmanager, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.CPIPlusToBinary(true, indicator, EncodingIndicator.VariableLength7bitASCII, cpcmanager, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.CPIPlusToBinary(true, indicator, EncodingIndicator.VariableLength7bitASCII, cpcmanager, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 36:
                        {
                            sgtins = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(indicator + cpcmanager).Substring(12, 1);
                            eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, indicator, cpcmanager, sgtins, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, indicator, cpcmanager, sgtins, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex));
                            binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, indicator, cpcmanager, sgtins, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = binStr;
                            crownTextBox10.Text = eas;
                            break;
                        }
                    case 37:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.ITIP110ToBinary(indicator, cpcmanager, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.ITIP110ToBinary(indicator, cpcmanager, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.ITIP110ToBinary(indicator, cpcmanager, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 38:
                        eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.ITIP212ToBinary(indicator, cpcmanager, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                        RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.ITIP212ToBinary(indicator, cpcmanager, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                        binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.ITIP212ToBinary(indicator, cpcmanager, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                        crownTextBox9.Text = binStr;
                        crownTextBox10.Text = eas;
                        break;
                    case 39:
                        {
                            sgtins = "0";
                            eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.ITIPPlusToBinary(true, indicator, cpcmanager, sgtins, "0", "15", "26", serialNumber, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.ITIPPlusToBinary(true, indicator, cpcmanager, sgtins, "0", "15", "26", serialNumber, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                            binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.ITIPPlusToBinary(true, indicator, cpcmanager, sgtins, "0", "15", "26", serialNumber, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = binStr;
                            crownTextBox10.Text = eas;
                            break;
                        }
                    case 40:
                        {
                            sgtins = "0";
                            eas = RensaRelCommon.BitArray2BinaryString(rensaRelBinaryEncoding.ADI_varToBinary(indicator, cpcmanager, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex));
                            RensaRelCommon.BitArray2Bytes(rensaRelBinaryEncoding.ADI_varToBinary(indicator, cpcmanager, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex));
                            binStr = RensaRelCommon.BitArray2HexString(rensaRelBinaryEncoding.ADI_varToBinary(indicator, cpcmanager, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex));
                            crownTextBox9.Text = binStr;
                            crownTextBox10.Text = eas;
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
