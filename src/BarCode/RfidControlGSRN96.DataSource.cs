/*
 * Handles the RFID tag form's encode and decode buttons and one combo-box guard, working against
 * the static Account state for billing. The encode button turns the company prefix, indicator
 * digit and serial number text boxes into a 96-bit EPC bit array, using the scheme picked in
 * crownComboBox1. It writes the result as binary and hex into crownTextBox3. The decode button
 * first charges one token through Account.consume and only then decodes the hex in crownTextBox9,
 * optionally appending a product lookup from GetProduct. After each successful charge,
 * cumsumequeue sends at most one pending consume request from Account.consumequeue to the server
 * and copies the returned counters into Account.info.
 */
using System;
using System.Windows.Forms;

using BarCode.drivers.RensaRelRFIDrivers;


namespace BarCode {
    public partial class RfidControlGSRN96 : ReaLTaiizor.Forms.LostForm {

        /// <summary>
        /// Unless crownComboBox3 is at index 11, only the first three storage entries (indices 0 to
        /// 2) are accepted. Setting the index back to 0 raises this event again, but 0 passes the
        /// check, so it does not loop.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
            if (this.crownComboBox3.SelectedIndex != 11 && this.crownComboBox2.SelectedIndex >= 3L) {
                this.crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }

        /// <summary>
        /// Builds an EPC from the form fields and shows it in crownTextBox3 as a binary line
        /// followed by a hex line. An index of crownComboBox1 that matches no case (for example -1,
        /// 0, 12, 13 or anything above 24) leaves crownTextBox3 unchanged.
        /// </summary>
        private void crownButton4_Click(System.Object sender, System.EventArgs e) {
            drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            string binaryString = "";
            string HexString = "";
            string companyPrefix = this.crownTextBox4.Text;
            string indicatorDigit = this.crownTextBox5.Text;
            string serialNumber = this.crownTextBox7.Text;
            // The filter is the position in crownComboBox6 as text, for example "3" for the fourth
            // entry. It is passed only to the SGTIN, SSCC and CPI encoders; the other schemes use
            // just their AllOthers filter value.
            string filter = this.crownComboBox6.SelectedIndex.ToString();
            // Defaults apply only to exactly empty text; text made only of spaces is passed to the
            // encoder as it is.
            if (this.crownTextBox4.Text == "") {
                companyPrefix = "999999999999";
            }
            if (this.crownTextBox5.Text == "") {
                indicatorDigit = "0";
            }
            if (this.crownTextBox7.Text == "") {
                serialNumber = "12345";
            }
            int selectedIndex = this.crownComboBox1.SelectedIndex;
            // Several indices share one scheme (for example 2, 3 and 14 all encode SGTIN-96). Each
            // case runs the same three conversions on its bit array.
            switch (selectedIndex) {
                case 1: {
                        System.Collections.BitArray bity = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, indicatorDigit, serialNumber);
                        binaryString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bity);
                        byte[] session = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bity);
                        HexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bity);
                        this.crownTextBox3.Text = "二进制：" + binaryString + System.Environment.NewLine + "十六进制：" + HexString;
                        break;
                    }
                case 2:
                case 3:
                case 14: {
                        System.Collections.BitArray bity = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, indicatorDigit, filter, serialNumber, drivers.RensaRelRFIDrivers.SGTINFilterValue.AllOthers);
                        binaryString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bity);
                        byte[] session = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bity);
                        HexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bity);
                        this.crownTextBox3.Text = "二进制：" + binaryString + System.Environment.NewLine + "十六进制：" + HexString;
                        break;
                    }
                case 4:
                case 5: {
                        System.Collections.BitArray bity = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, indicatorDigit, filter, serialNumber, SSCCFilterValue.AllOthers);
                        binaryString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bity);
                        byte[] session = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bity);
                        HexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bity);
                        this.crownTextBox3.Text = "二进制：" + binaryString + System.Environment.NewLine + "十六进制：" + HexString;
                        break;
                    }
                case 6:
                case 7:
                case 15: {
                        System.Collections.BitArray bity = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, indicatorDigit, serialNumber, SGLNFilterValue.AllOthers);
                        binaryString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bity);
                        byte[] session = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bity);
                        HexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bity);
                        this.crownTextBox3.Text = "二进制：" + binaryString + System.Environment.NewLine + "十六进制：" + HexString;
                        break;
                    }
                case 8:
                case 9:
                case 16: {
                        System.Collections.BitArray bity = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, indicatorDigit, serialNumber, GRAIFilterValue.AllOthers);
                        binaryString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bity);
                        byte[] session = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bity);
                        HexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bity);
                        this.crownTextBox3.Text = "二进制：" + binaryString + System.Environment.NewLine + "十六进制：" + HexString;
                        break;
                    }
                case 10:
                case 11:
                case 17: {
                        System.Collections.BitArray bity = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, indicatorDigit, serialNumber, GIAIFilterValue.AllOthers);
                        binaryString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bity);
                        byte[] session = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bity);
                        HexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bity);
                        this.crownTextBox3.Text = "二进制：" + binaryString + System.Environment.NewLine + "十六进制：" + HexString;
                        break;
                    }
                case 18:
                case 19:
                case 20: {
                        System.Collections.BitArray bity = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, indicatorDigit, serialNumber, GDTIFilterValue.AllOthers);
                        binaryString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bity);
                        byte[] session = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bity);
                        HexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bity);
                        this.crownTextBox3.Text = "二进制：" + binaryString + System.Environment.NewLine + "十六进制：" + HexString;
                        break;
                    }
                case 21: {
                        System.Collections.BitArray bity = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, indicatorDigit, serialNumber, GSRNFilterValue.AllOthers);
                        binaryString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bity);
                        byte[] session = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bity);
                        HexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bity);
                        this.crownTextBox3.Text = "二进制：" + binaryString + System.Environment.NewLine + "十六进制：" + HexString;
                        break;
                    }
                case 22: {
                        System.Collections.BitArray bity = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, indicatorDigit, serialNumber, GSRNFilterValue.AllOthers);
                        binaryString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bity);
                        byte[] session = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bity);
                        HexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bity);
                        this.crownTextBox3.Text = "二进制：" + binaryString + System.Environment.NewLine + "十六进制：" + HexString;
                        break;
                    }
                case 23: {
                        System.Collections.BitArray bity = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, indicatorDigit, filter, serialNumber, CPIFilterValue.AllOthers);
                        binaryString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bity);
                        byte[] session = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bity);
                        HexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bity);
                        this.crownTextBox3.Text = "二进制：" + binaryString + System.Environment.NewLine + "十六进制：" + HexString;
                        break;
                    }
                case 24: {
                        System.Collections.BitArray bity = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, indicatorDigit, serialNumber, SGCNFilterValue.AllOthers);
                        binaryString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bity);
                        byte[] session = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bity);
                        HexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bity);
                        this.crownTextBox3.Text = "二进制：" + binaryString + System.Environment.NewLine + "十六进制：" + HexString;
                        break;
                    }
            }
        }
        /// <summary>
        /// Reads two hex characters per byte, so "A1FF" gives { 0xA1, 0xFF }. With an odd length
        /// the last character is dropped: "A1F" gives { 0xA1 }. Any non-hex pair makes
        /// Convert.ToInt32 throw a FormatException.
        /// </summary>
        private byte[] HexString2Bytes(string HexString) {
            byte[] result = new byte[HexString.Length / 2];

            for (int i = 0; i < result.Length; i++) {
                int V1 = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                result[i] = (byte)V1;
            }

            return result;
        }


        /// <summary>
        /// Charging comes first: decoding runs only after Account.consume returns true. A false
        /// result shows the trial-ended message and a WX dialog, and any exception during charging
        /// shows a connection message; both paths return without decoding.
        /// </summary>
        private void crownButton5_Click(System.Object sender, System.EventArgs e) {
            // 扣除相应的token
            try {
                // The current contents of crownTextBox3 are sent as the consume key, before this
                // click decodes anything.
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1)) {
                    cumsumequeue();//优先完成前期的计费消耗
                } else {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");

                    WX wx = new WX();
                    wx.ShowDialog();

                    return;
                }
            } catch {
                MessageBox.Show("服务器连接失败...");
                return;
            }


            try {

                string outStr = "";

                drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
                // Converting here makes bad hex in crownTextBox9 throw early, so the catch below
                // shows the check-your-hex message.
                var bytes = HexString2Bytes(this.crownTextBox9.Text.Trim());

                // The hex text and the scheme index are handed to DeCoding, with the index cast to
                // BarCodePrint.EPCT. The message built next reads crownTextBox3 after that call.
                this.DeCoding(this.crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex);

                outStr = outStr + "EPC代码:" + this.crownTextBox3.Text + System.Environment.NewLine;

                // The lookup runs only when the lowercase text "gtin" appears in crownTextBox3.
                // The barcode is crownTextBox4 followed by crownTextBox5, so an 11-character
                // prefix plus a 1-digit indicator makes the 12 characters that GetProduct needs.
                if (outStr.Contains("gtin")) {
                    outStr += GetProduct(this.crownTextBox4.Text.Trim() + this.crownTextBox5.Text.Trim());
                }


                MessageBox.Show(outStr);
            }
            catch {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }

        /// <summary>
        /// Returns product details as text, or a message explaining why there are none. Any input
        /// that fails the first length and IsNumeric test returns an empty string, so the caller
        /// appends nothing.
        /// </summary>
        private string GetProduct(string barcode) {
            string strout = "";
            if (barcode.Length == 12 && BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()) == false) {
                //网络检测 
                if (BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host) == false) {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                } else {
                    if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode) == true) {
                        return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                    } else {
                        //为12位时补充校验码
                        barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                        try {
                            // The query sends the account's AccessKeyId, AccessSecret and UserId
                            // from Account.info together with the barcode, which at this point
                            // includes its check digit.
                            BraraTra.melteRia.ResponseEntity.queryResponseEntity response = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);

                            // A ProductCode of "-1" is read as the server's rate-limit reply. No
                            // token is charged in that case.
                            if (response.ProductCode == "-1") {
                                return "查询频率过快，您可以休息1分钟后再来查询";
                            } else {
                                // A token is charged only after a query that succeeded. If the
                                // charge fails, a pay dialog opens modally and the method returns
                                // a message saying the tokens have run out.
                                if (BraraTra.melteRia.Account.consume(barcode, 1)) {
                                    strout += "产品名称:" + response.ProductName + System.Environment.NewLine;
                                    strout += "产品条码:" + response.ProductCode + System.Environment.NewLine;
                                    strout += "企业名称:" + response.ProductFirmName + System.Environment.NewLine;
                                    strout += "产品规格:" + response.ProductSpecifications + System.Environment.NewLine;
                                    strout += "产品品牌:" + response.ProductBrand + System.Environment.NewLine;

                                    cumsumequeue();//优先完成前期的计费消耗

                                    return strout;
                                } else {
                                    pay frmqr = new pay();
                                    frmqr.ShowDialog();

                                    return "您的Token不足，请充值后再使用！！";
                                }
                            }
                        }
                        catch {
                            // Exceptions from the query or the charge all end here as a single
                            // connection-failure message; no exception reaches the caller.
                            return "服务器连接失败，请稍后再试";
                        }
                    }
                }
            } else {
                return strout;
            }
        }

        /// <summary>
        /// Sends at most one queued request per call, taking the oldest first. A request whose
        /// result is not "ok" is neither re-queued nor applied to Account.info.
        /// </summary>
        private void cumsumequeue() {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0) {
                // 取出队列中的第一个请求并进行处理
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity queue = BraraTra.melteRia.Account.consumequeue.Dequeue();

                try {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity cres = new BraraTra.melteRia.ResponseEntity.consumeResponseEntity();
                    cres = BraraTra.melteRia.ServiceApi.Request_Api.consume(queue);
                    if (cres.consumeResult == "ok") {
                        // The four counters from the server overwrite the local copies in
                        // Account.info, replacing them rather than adding to them.
                        BraraTra.melteRia.Account.info.AccessTotalCount = cres.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = cres.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = cres.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = cres.ValidityPeriod;
                    }
                } catch {
                    // On an exception the request goes back to the tail of the queue, so it is
                    // retried after any requests queued since. The form title is changed to show
                    // the connection error.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(queue);//如果异常则写入重问队列
                    this.Text = "服务器连接异常....."; ;
                }
            }
        }

    }
}
