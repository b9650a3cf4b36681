/*
 * Turns company, item and serial fields into 96-bit EPC tag data shown as binary and hex, and
 * decodes hex typed by the user. Decoding first charges one unit through
 * BraraTra.melteRia.Account.consume; it runs only when that call returns true. A 12-character code
 * may then be looked up remotely for product details, which charges once more. Each successful
 * charge is followed by cumsumequeue, which sends one pending request from the shared
 * Account.consumequeue and copies the returned counters into Account.info.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ReaLTaiizor.Controls;

namespace BarCode {
public partial class RfidControlITIP110 : ReaLTaiizor.Forms.LostForm {
    /// <summary>
    /// Blocks memory-bank choices at index 3 and above unless crownComboBox3 is at index 11. For
    /// example, with crownComboBox3 at 5, picking index 3 resets crownComboBox2 to 0 and shows the
    /// message. The reset raises this event again, but index 0 fails the "&gt;= 3" test, so it
    /// cannot loop.
    /// </summary>
    private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e) {
        if(this.crownComboBox3.SelectedIndex != 11 && this.crownComboBox2.SelectedIndex >= 3) {
            this.crownComboBox2.SelectedIndex = 0;
            MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
        }
    }
    /// <summary>
    /// Encodes the fields with the scheme picked in crownComboBox1 and writes the labelled binary
    /// and hex text to crownTextBox3. Indices 0, 12 and 13, and any index above 24, match no case,
    /// so crownTextBox3 keeps its old text. Every case passes the AllOthers filter value, and
    /// several indices share one encoder (2, 3 and 14 all use SGTIN).
    /// </summary>
    private void crownButton4_Click(object sender, EventArgs e) {
        var rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
        string binaryStr = "";
        string hexStr = "";
        string company = this.crownTextBox4.Text;
        string item = this.crownTextBox5.Text;
        string serNo = this.crownTextBox7.Text;
        // indicator is the selected index of crownComboBox6 as a decimal string. Only the SGTIN, SSCC
        // and CPI encoders take it.
        string indicator = this.crownComboBox6.SelectedIndex.ToString();
        // Defaults apply only to a field that is exactly empty. A field holding only spaces is
        // passed to the encoder as it is.
        if(this.crownTextBox4.Text == "") {
            company = "999999999999";
        }
        if(this.crownTextBox5.Text == "") {
            item = "0";
        }
        if(this.crownTextBox7.Text == "") {
            serNo = "12345";
        }
        // Earlier UI defaults are already applied at this point: for example, empty company and
        // item fields reach GID96ToBinary as "999999999999" and "0".
        int selectedIndex = this.crownComboBox1.SelectedIndex;
        switch(selectedIndex) {
            case 1:
                var gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(company, item, serNo);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gid96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gid96Bits);
                hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gid96Bits);
                // The binary and hex strings come from the same bit array, so both lines describe
                // the same tag data.
                this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                break;
            case 2:
            case 3:
            case 14:
                var sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue.AllOthers);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin96Bits);
                this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                break;
            case 4:
            case 5:
                var sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, indicator, serNo, BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue.AllOthers);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96Bits);
                hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96Bits);
                this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                break;
            case 6:
            case 7:
            case 15:
                var sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo, BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue.AllOthers);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln96Bits);
                hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln96Bits);
                this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                break;
            case 8:
            case 9:
            case 16:
                var grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo, BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue.AllOthers);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai96Bits);
                hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai96Bits);
                this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                break;
            case 10:
            case 11:
            case 17:
                var giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo, BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue.AllOthers);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai96Bits);
                hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai96Bits);
                this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                break;
            case 18:
            case 19:
            case 20:
                var gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, serNo, BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue.AllOthers);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti96Bits);
                hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti96Bits);
                this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                break;
            case 21:
                var gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(company, item, serNo, BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrn96Bits);
                hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrn96Bits);
                this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                break;
            case 22:
                var gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnpBits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnpBits);
                hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnpBits);
                this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                break;
            case 23:
                var cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(company, item, indicator, serNo, BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue.AllOthers);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpi96Bits);
                hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpi96Bits);
                this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                break;
            case 24:
                var sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(company, item, serNo, BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue.AllOthers);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcn96Bits);
                this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                break;
        }
    }

    /// <summary>
    /// Reads the string as pairs of hex digits, one byte per pair. Length is halved with integer
    /// division, so an odd trailing character is dropped: "ABC" gives one byte, 0xAB. An empty
    /// string gives an empty array. A pair with a non-hex digit makes Convert.ToInt32 throw, which
    /// the caller's catch turns into the hex-check message.
    /// </summary>
    private byte[] HexString2Bytes(string HexString) {
        byte[] array = new byte[(HexString.Length) / 2];
        for(int i = 0; i < array.Length; i++) {
            int value = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
            array[i] = (byte)value;
        }
        return array;
    }

    /// <summary>
    /// Charges one unit, using crownTextBox3's text as the key, before any decoding. When consume
    /// returns false, the handler shows the trial-ended message and the WX dialog modally, then
    /// stops. Any exception from consume or from the queue flush shows the server-failure message
    /// and also stops, so the decode block below runs only after a successful charge.
    /// </summary>
    private void crownButton5_Click(object sender, EventArgs e) {
        try {
            if(BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1)) {
                this.cumsumequeue();
            } else {
                MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                WX wX = new WX();
                wX.ShowDialog();
                return;
            }
        } catch{
            MessageBox.Show("服务器连接失败...");
            return;
        }
        try {
            string text = "";
            var rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // The hex is parsed before DeCoding is called. Text with a non-hex pair therefore
            // throws here and reaches the catch below without DeCoding running.
            byte[] value = this.HexString2Bytes(this.crownTextBox9.Text.Trim());
            // The combo index is cast directly to BarCodePrint.EPCT, so each list position must
            // match the enum value with the same number.
            this.DeCoding(this.crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex);
            // The message shows whatever crownTextBox3 holds once DeCoding returns.
            text = text + "EPC代码:" + this.crownTextBox3.Text.ToString() + Environment.NewLine;
            if(text.Contains("gtin")) {
                // The lookup key is the trimmed company field followed by the trimmed item field.
                // Any exception raised by the lookup also ends in the hex-check message.
                text += this.GetProduct(this.crownTextBox4.Text.Trim() + this.crownTextBox5.Text.Trim());
            }
            MessageBox.Show(text);
        } catch{
            MessageBox.Show("请核对输入的16进制数据是否准确");
        }
    }

        /// <summary>
        /// Returns "" unless the barcode has exactly 12 characters and IsNumeric returns false for
        /// it. If the ping to Account.server_host fails, the method sets Account.net_state to 0 and
        /// returns the offline message without querying.
        /// </summary>
        private string GetProduct(string barcode) {
            string result = "";
            if(barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim())) {
                if(!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host)) {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }

                if(barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode)) {
                    // The query is sent with the code returned by EAN13_CRC_TEST, not with the
                    // code that was passed in. The same returned code is also the key charged by
                    // consume.
                    barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                    try {
                        var entity = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                        // A ProductCode of "-1" is read as a rate limit. In that case the method
                        // returns the wait message and charges nothing.
                        if(entity.ProductCode == "-1") {
                            return "查询频率过快，您可以休息1分钟后再来查询";
                        } else {
                            // A second unit is charged only after a real product comes back. On
                            // success the method builds five labelled lines and flushes one queued
                            // request. On failure it opens the pay dialog modally and returns the
                            // top-up message.
                            if(BraraTra.melteRia.Account.consume(barcode, 1)) {
                                result = result + "产品名称:" + entity.ProductName + Environment.NewLine;
                                result = result + "产品条码:" + entity.ProductCode + Environment.NewLine;
                                result = result + "企业名称:" + entity.ProductFirmName + Environment.NewLine;
                                result = result + "产品规格:" + entity.ProductSpecifications + Environment.NewLine;
                                result = result + "产品品牌:" + entity.ProductBrand + Environment.NewLine;
                                this.cumsumequeue();
                                return result;
                            } else {
                                pay pay = new pay();
                                pay.ShowDialog();
                                return "您的Token不足，请充值后再使用！！";
                            };
                        }
                    } catch {
                        return "服务器连接失败，请稍后再试";
                    }
                }
                return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
            }
            return result;
        }

    /// <summary>
    /// Sends at most one queued request per call, so a backlog shrinks by one request each time a
    /// charge succeeds. Only a consumeResult of "ok" updates the four counters in Account.info. Any
    /// other result removes the request from the queue without updating anything.
    /// </summary>
    private void cumsumequeue() {
        if(BraraTra.melteRia.Account.consumequeue.Count > 0) {
            BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consumeitem = BraraTra.melteRia.Account.consumequeue.Dequeue();
            try {
                var entity = BraraTra.melteRia.ServiceApi.Request_Api.consume(consumeitem);
                if(entity.consumeResult == "ok") {
                    BraraTra.melteRia.Account.info.AccessTotalCount = entity.AccessTotalCount;
                    BraraTra.melteRia.Account.info.AccessUsedCount = entity.AccessUsedCount;
                    BraraTra.melteRia.Account.info.AccessInquiriesNumber = entity.AccessInquiriesNumber;
                    BraraTra.melteRia.Account.info.ValidityPeriod = entity.ValidityPeriod;
                }
            } catch {
                // On an exception the request goes back to the end of the queue and the form title
                // shows the connection error. With other requests waiting, it will be sent after
                // them.
                BraraTra.melteRia.Account.consumequeue.Enqueue(consumeitem);
                this.Text = "服务器连接异常.....";
            }
        }
    }
}
}
