using System;
using System.Linq;
using System.Windows.Forms;

namespace BarCode {
    public partial class RfidControlSGDTI96 : ReaLTaiizor.Forms.LostForm {

        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e) {
            // Indices 3 and above of crownComboBox2 are allowed only when crownComboBox3 is at
            // index 11. Otherwise the selection snaps back to 0 and a warning is shown. Setting it
            // to 0 raises this handler again, but 0 passes the check, so it does not loop.
            if (crownComboBox3.SelectedIndex != 11) {
                if (crownComboBox2.SelectedIndex >= 3) { // 检查选择的芯片
                    crownComboBox2.SelectedIndex = 0;
                    MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
                }
            }
        }

        private void crownButton4_Click(object sender, EventArgs e) {
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            string binaryText = "", hexText = "";
            string companyPrefix = crownTextBox4.Text;
            string itemReference = crownTextBox5.Text;
            string serialNumber = crownTextBox7.Text;
            // The selected index as text, so "-1" when nothing is selected. Only SGTIN, SSCC and
            // CPI use it.
            string extensionDigit = crownComboBox6.SelectedIndex.ToString();

            // Only an exactly empty field is replaced by a default. Whitespace passes through to
            // the encoder unchanged.
            if (crownTextBox4.Text == "") {
                companyPrefix = "999999999999";
            }
            if (crownTextBox5.Text == "") {
                itemReference = "0";
            }
            if (crownTextBox7.Text == "") {
                serialNumber = "12345";
            }
            // Indices 0, 12, 13 and anything above 24 match no case and leave crownTextBox3 as it
            // was. Every scheme is encoded with the AllOthers filter value.
            switch (crownComboBox1.SelectedIndex) {
                case 1://GID
                    System.Collections.BitArray GID96 = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
                    binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GID96);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GID96);
                    hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GID96);
                    crownTextBox3.Text = "二进制：" + binaryText + Environment.NewLine + "十六进制：" + hexText;
                    break;
                case 3:
                case 2:
                case 14:
                    System.Collections.BitArray SGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, extensionDigit, serialNumber, drivers.RensaRelRFIDrivers.SGTINFilterValue.AllOthers);
                    binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(SGTIN96);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(SGTIN96);
                    hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(SGTIN96);
                    crownTextBox3.Text = "二进制：" + binaryText + Environment.NewLine + "十六进制：" + hexText;
                    break;
                case 4:
                case 5:
                    System.Collections.BitArray SSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, extensionDigit, serialNumber, drivers.RensaRelRFIDrivers.SSCCFilterValue.AllOthers);
                    binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(SSCC96);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(SSCC96);
                    hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(SSCC96);
                    crownTextBox3.Text = "二进制：" + binaryText + Environment.NewLine + "十六进制：" + hexText;

                    break;
                case 6:
                case 7:
                case 15:
                    System.Collections.BitArray SGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, drivers.RensaRelRFIDrivers.SGLNFilterValue.AllOthers);
                    binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(SGLN96);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(SGLN96);
                    hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(SGLN96);
                    crownTextBox3.Text = "二进制：" + binaryText + Environment.NewLine + "十六进制：" + hexText;
                    break;
                case 8:
                case 9:
                case 16:
                    System.Collections.BitArray GRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, drivers.RensaRelRFIDrivers.GRAIFilterValue.AllOthers);
                    binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GRAI96);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GRAI96);
                    hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GRAI96);
                    crownTextBox3.Text = "二进制：" + binaryText + Environment.NewLine + "十六进制：" + hexText;
                    break;
                case 10:
                case 11:
                case 17:
                    System.Collections.BitArray GIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, drivers.RensaRelRFIDrivers.GIAIFilterValue.AllOthers);
                    binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GIAI96);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GIAI96);
                    hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GIAI96);
                    crownTextBox3.Text = "二进制：" + binaryText + Environment.NewLine + "十六进制：" + hexText;
                    break;
                case 18:
                case 19:
                case 20:
                    System.Collections.BitArray GDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, drivers.RensaRelRFIDrivers.GDTIFilterValue.AllOthers);
                    binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GDTI96);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GDTI96);
                    hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GDTI96);
                    crownTextBox3.Text = "二进制：" + binaryText + Environment.NewLine + "十六进制：" + hexText;
                    break;
                case 21:
                    System.Collections.BitArray GSRNP = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, drivers.RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
                    binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GSRNP);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GSRNP);
                    hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GSRNP);
                    crownTextBox3.Text = "二进制：" + binaryText + Environment.NewLine + "十六进制：" + hexText;
                    break;
                case 22:
                    // This reuses the GSRNP variable declared in case 21. The whole switch block
                    // is one scope.
                    GSRNP = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, drivers.RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
                    binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GSRNP);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GSRNP);
                    hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GSRNP);
                    crownTextBox3.Text = "二进制：" + binaryText + Environment.NewLine + "十六进制：" + hexText;
                    break;
                case 23:
                    System.Collections.BitArray CPI96 = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, extensionDigit, serialNumber, drivers.RensaRelRFIDrivers.CPIFilterValue.AllOthers);
                    binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(CPI96);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(CPI96);
                    hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(CPI96);
                    crownTextBox3.Text = "二进制：" + binaryText + Environment.NewLine + "十六进制：" + hexText;
                    break;
                case 24://SGCN
                    System.Collections.BitArray SGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, drivers.RensaRelRFIDrivers.SGCNFilterValue.AllOthers);
                    binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(SGCN96);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(SGCN96);
                    hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(SGCN96);
                    crownTextBox3.Text = "二进制：" + binaryText + Environment.NewLine + "十六进制：" + hexText;
                    break;

            }
        }
        /// <summary>
        /// Two hex characters per byte. An odd length drops the trailing character, e.g. "ABC"
        /// gives {0xAB}. An empty string gives an empty array. A non-hex pair throws
        /// FormatException.
        /// </summary>
        private byte[] HexString2Bytes(string HexString) {  
            byte[] bytes = new byte[HexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++) {  
                int value = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);  
                  
                bytes[i] = (byte)value;  
            }
            return bytes;  
        }

        private void crownButton5_Click(object sender, EventArgs e) {
            try {
                // The charge is taken against the crownTextBox3 text before any decoding. Any
                // exception here, not only a refused charge, ends the click with the
                // connection-failure message.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1)) {
                    cumsumequeue();
                } else {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:00000000000 ！！");
                    // The dialog is modal, and the method then returns without decoding anything.
                    WX w = new WX();
                    w.ShowDialog();
                    return;
                }
            } catch { MessageBox.Show("服务器连接失败..."); return; }


            try {
                string strcc = "";
                BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
                // Parsing here makes malformed hex throw before DeCoding runs, so the catch below
                // shows the check-your-hex message.
                byte[] ss = HexString2Bytes(crownTextBox9.Text.Trim());

                // The combo index is cast straight to BarCodePrint.EPCT, so the combo's item order
                // must match that enum's values.
                DeCoding(crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)crownComboBox1.SelectedIndex);
                strcc += "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
                // The product lookup runs only when the text contains lowercase "gtin". Contains
                // here is ordinal and case-sensitive.
                if (strcc.Contains("gtin")) {
                    // The lookup code is the trimmed company prefix followed by the trimmed item
                    // reference.
                    strcc += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(strcc);
            } catch { MessageBox.Show("请核对输入的16进制数据是否准确"); }
        }

        String GetProduct(string barcode) {
            String ss = "";
            // Any barcode not exactly 12 characters long skips every check and returns an empty
            // string.
            if (barcode.Length == 12) {//检测barcode真实性
                if (!BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim())) { //检测 barcode是否为数字
                    #region 网络预警
                    // A failed ping marks the account offline (net_state 0) before returning the
                    // offline message.
                    if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host)) {
                        BraraTra.melteRia.Account.net_state = 0;
                        return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                    }
                    #endregion
                    if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode)) {
                        return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                    } else {


                        barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                        try {
                            #region 实时从云端采集
                            BraraTra.melteRia.ResponseEntity.queryResponseEntity info = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);

                            // A ProductCode of "-1" means the rate limit was hit. It returns
                            // before consume, so nothing is charged.
                            if (info.ProductCode == "-1") { return "查询频率过快，您可以休息1分钟后再来查询"; }
                            // The charge is taken only after a successful query, and product
                            // fields are shown only if it succeeds.
                            if (BraraTra.melteRia.Account.consume(barcode, 1)) {
                                ss += "产品名称:" + info.ProductName + Environment.NewLine;
                                ss += "产品条码:" + info.ProductCode + Environment.NewLine;
                                ss += "企业名称:" + info.ProductFirmName + Environment.NewLine;
                                ss += "产品规格:" + info.ProductSpecifications + Environment.NewLine;
                                ss += "产品品牌:" + info.ProductBrand + Environment.NewLine;
                                cumsumequeue();
                                return ss;
                            } else {
                                // The payment dialog is modal, so the message is returned only
                                // after it closes.
                                pay pay = new pay();
                                pay.ShowDialog();
                                return "您的Token不足，请充值后再使用！！";
                            }

                            #endregion
                        } catch {
                            return "服务器连接失败，请稍后再试";
                        }


                    }

                }


            }
            return ss;
        }

        /// <summary>
        /// Sends at most one pending consume request per call. If it throws, the request goes back
        /// on the tail of the queue for the next call, so with several pending the order can
        /// change. A reply other than "ok" drops the request without requeueing it and leaves the
        /// account counters untouched.
        /// </summary>
        void cumsumequeue() {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0) {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity info = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity Restaul = BraraTra.melteRia.ServiceApi.Request_Api.consume(info);
                    if (Restaul.consumeResult == "ok") {
                        BraraTra.melteRia.Account.info.AccessTotalCount = Restaul.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = Restaul.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = Restaul.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = Restaul.ValidityPeriod;
                    }

                } catch {
                    // The request goes back on the tail of the queue so the next call retries it.
                    // The window title signals the failure.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(info);
                    this.Text = "服务器连接异常.....";
                }


            }
        }

    }
}
