/*
 * Turns EPC form input into tag codes and handles decoding, paid product lookups and usage
 * reporting. The encode button reads the company prefix, item reference, serial and indicator
 * fields and picks an encoder from the crownComboBox1 index. It writes the result as binary and
 * hex text into crownTextBox3. The decode button first charges one use through Account.consume and
 * uploads one queued usage entry, then parses the hex in crownTextBox9 and decodes it. GetProduct
 * and cumsumequeue share the static Account state: credentials, usage counters and consumequeue.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using System;
using System.Collections;
using System.Windows.Forms;
using BraraTra;
using BraraTra.melteRia;
using BarCodePrint;

namespace BarCode
{
        public partial class RfidControlSGLN96 : ReaLTaiizor.Forms.LostForm
        {
            #region "GID-96"
                    
            /// <summary>
            /// Keeps the crownComboBox2 choice valid for the chip chosen in crownComboBox3.
            /// </summary>
            private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Indices 3 and up of crownComboBox2 are only allowed while crownComboBox3 is at
                // index 11. For example, crownComboBox3 = 5 with crownComboBox2 = 4 resets
                // crownComboBox2 to 0 and shows the message. The reset raises this event again,
                // but index 0 passes the check, so it does not loop.
                if ((crownComboBox3.SelectedIndex != 11) && (crownComboBox2.SelectedIndex >= 3))
                {
                    crownComboBox2.SelectedIndex = 0;
                    MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
                }
            }
    #endregion

    /// <summary>
    /// Encodes the form fields with the scheme chosen in crownComboBox1 and shows the code in
    /// crownTextBox3.
    /// </summary>
    private void crownButton4_Click(object sender, EventArgs e)
            {
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

                string binaryResult = "";
                string hexResult = "";


                string CompanyPrefix = this.crownTextBox4.Text;
                string ItemReference = this.crownTextBox5.Text;
                string SerialNumber = this.crownTextBox7.Text;
                // The indicator digit is the combo's selected index as text, so index 2 gives "2".
                // With nothing selected it gives "-1".
                string IndicatorDigit = this.crownComboBox6.SelectedIndex.ToString();

                // Empty fields fall back to fixed defaults so every encoder always gets input.
                // Only an exactly empty string counts, so text of spaces is passed on unchanged.
                if (this.crownTextBox4.Text == "")
                {
                    CompanyPrefix = "999999999999";//不限定公司
                }

                if (this.crownTextBox5.Text == "")
                {
                    ItemReference = "0";//不限定产品
                }

                if (this.crownTextBox7.Text == "")
                {
                    SerialNumber = "12345";//不限定序列号
                }


                // Several indices map to one encoder, for example 6, 7 and 15 all use SGLN-96.
                // Indices 0, 12 and 13, and any index above 24, match no case, so crownTextBox3
                // keeps its old text.
                switch (this.crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // GID-96 takes neither the indicator digit nor a filter value.
                        BitArray gid96 = rensaRelBinaryEncoding.GID96ToBinary(CompanyPrefix, ItemReference, SerialNumber);
                        binaryResult = RensaRelCommon.BitArray2BinaryString(gid96);

                        byte[] gid96Bytes = RensaRelCommon.BitArray2Bytes(gid96);
                        hexResult = RensaRelCommon.BitArray2HexString(gid96);

                        // Each case writes the same two-line format: a binary label with the bit
                        // string, a line break, then a hex label with the hex string.
                        this.crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                        break;

                    case 2:
                    case 3:
                    case 14:
                        // Indicator-bearing schemes (SGTIN, SSCC, CPI) pass IndicatorDigit. Every
                        // case fixes the filter value at AllOthers.
                        BitArray sgtin96 = rensaRelBinaryEncoding.SGTIN96ToBinary(CompanyPrefix, ItemReference, IndicatorDigit, SerialNumber, SGTINFilterValue.AllOthers);
                        binaryResult = RensaRelCommon.BitArray2BinaryString(sgtin96);

                        byte[] sgtin96Bytes = RensaRelCommon.BitArray2Bytes(sgtin96);
                        hexResult = RensaRelCommon.BitArray2HexString(sgtin96);
                        this.crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                        break;

                    case 4:
                    case 5:
                        BitArray sscc96 = rensaRelBinaryEncoding.SSCC96ToBinary(CompanyPrefix, ItemReference, IndicatorDigit, SerialNumber, SSCCFilterValue.AllOthers);
                        binaryResult = RensaRelCommon.BitArray2BinaryString(sscc96);

                        byte[] sscc96Bytes = RensaRelCommon.BitArray2Bytes(sscc96);
                        hexResult = RensaRelCommon.BitArray2HexString(sscc96);
                        this.crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                        break;

                    case 6:
                    case 7:
                    case 15:
                        BitArray sgln96 = rensaRelBinaryEncoding.SGLN96ToBinary(CompanyPrefix, ItemReference, SerialNumber, SGLNFilterValue.AllOthers);
                        binaryResult = RensaRelCommon.BitArray2BinaryString(sgln96);
                        byte[] sgln96Bytes = RensaRelCommon.BitArray2Bytes(sgln96);
                        hexResult = RensaRelCommon.BitArray2HexString(sgln96);
                        this.crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;

                        break;

                    case 8:
                    case 9:
                    case 16:
                        BitArray grai96 = rensaRelBinaryEncoding.GRAI96ToBinary(CompanyPrefix, ItemReference, SerialNumber, GRAIFilterValue.AllOthers);
                        binaryResult = RensaRelCommon.BitArray2BinaryString(grai96);

                        byte[] sgrai96Bytes = RensaRelCommon.BitArray2Bytes(grai96);
                        hexResult = RensaRelCommon.BitArray2HexString(grai96);
                        this.crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;

                        break;

                    case 10:
                    case 11:
                    case 17:
                        BitArray giai96 = rensaRelBinaryEncoding.GIAI96ToBinary(CompanyPrefix, ItemReference, SerialNumber, GIAIFilterValue.AllOthers);
                        binaryResult = RensaRelCommon.BitArray2BinaryString(giai96);

                        byte[] giai96Bytes = RensaRelCommon.BitArray2Bytes(giai96);
                        hexResult = RensaRelCommon.BitArray2HexString(giai96);
                        this.crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;

                        break;

                    case 18:
                    case 19:
                    case 20:
                        BitArray gdti96 = rensaRelBinaryEncoding.GDTI96ToBinary(CompanyPrefix, ItemReference, SerialNumber, GDTIFilterValue.AllOthers);
                        binaryResult = RensaRelCommon.BitArray2BinaryString(gdti96);

                        byte[] gdti96Bytes = RensaRelCommon.BitArray2Bytes(gdti96);
                        hexResult = RensaRelCommon.BitArray2HexString(gdti96);
                        this.crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;

                        break;

                    case 21:
                        // Index 21 uses GSRN96ToBinary and index 22 uses GSRNPToBinary, both with
                        // a GSRN filter value.
                        BitArray gsrnp64 = rensaRelBinaryEncoding.GSRN96ToBinary(CompanyPrefix, ItemReference, SerialNumber, GSRNFilterValue.AllOthers);
                        binaryResult = RensaRelCommon.BitArray2BinaryString(gsrnp64);

                        byte[] gsrnp64Bytes = RensaRelCommon.BitArray2Bytes(gsrnp64);
                        hexResult = RensaRelCommon.BitArray2HexString(gsrnp64);
                        this.crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;

                        break;

                    case 22:
                        BitArray gsrnp96 = rensaRelBinaryEncoding.GSRNPToBinary(CompanyPrefix, ItemReference, SerialNumber, GSRNFilterValue.AllOthers);
                        binaryResult = RensaRelCommon.BitArray2BinaryString(gsrnp96);

                        byte[] gsrnp96Bytes = RensaRelCommon.BitArray2Bytes(gsrnp96);
                        hexResult = RensaRelCommon.BitArray2HexString(gsrnp96);
                        this.crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;

                        break;

                    case 23:
                        BitArray cpi96 = rensaRelBinaryEncoding.CPI96ToBinary(CompanyPrefix, ItemReference, IndicatorDigit, SerialNumber, CPIFilterValue.AllOthers);
                        binaryResult = RensaRelCommon.BitArray2BinaryString(cpi96);

                        byte[] cpi96Bytes = RensaRelCommon.BitArray2Bytes(cpi96);
                        hexResult = RensaRelCommon.BitArray2HexString(cpi96);
                        this.crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;

                        break;

                    case 24:
                        BitArray sgcn96 = rensaRelBinaryEncoding.SGCN96ToBinary(CompanyPrefix, ItemReference, SerialNumber, SGCNFilterValue.AllOthers);
                        binaryResult = RensaRelCommon.BitArray2BinaryString(sgcn96);

                        byte[] sgcn96Bytes = RensaRelCommon.BitArray2Bytes(sgcn96);
                        hexResult = RensaRelCommon.BitArray2HexString(sgcn96);
                        this.crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;

                        break;

                }

            }
        #region "获得数据"
        /// <summary>
        /// 将16进制字符串转换为byte数组
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            // The length is halved with integer division, so an odd final character is ignored:
            // "ABC" gives one byte, 0xAB. An empty string gives an empty array.
            byte[] Bytes = new byte[HexString.Length / 2];//因为两个字符代表一个字节
            for (int i = 0; i < Bytes.Length; i++)
            {
                // Base-16 parsing accepts either letter case, for example "3F" gives 63. Any
                // non-hex pair throws FormatException.
                int Result = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);//每次截取2个字符为一组，按16进制解析
                Bytes[i] = (byte)Result;
            }
            return Bytes;
        }
        #endregion
        /// <summary>
        /// Charges one use, then decodes the hex in crownTextBox9 and shows the result in a message
        /// box.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // A true result means the use was accepted, and one queued usage entry is
                // uploaded. A false result shows the trial-ended message, opens a WX dialog
                // modally and stops.
                if (Account.consume(this.crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    new WX().ShowDialog();
                    return;
                }
            }
            catch
            {
                // Any exception from the charge step ends the handler here, so no decoding happens
                // without a completed charge check.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            try
            {
                string decode_result = "";
                RensaRelBinaryDecoding RensaRel = new RensaRelBinaryDecoding();
                // Parsing throws on non-hex input, so bad text lands in the catch below before
                // DeCoding runs.
                HexString2Bytes(this.crownTextBox9.Text.Trim());
                // The crownComboBox1 index is cast straight to EPCT, so the combo's order must
                // match that enum.
                DeCoding(this.crownTextBox9.Text.Trim(), (EPCT)this.crownComboBox1.SelectedIndex);

                // The message text is built from crownTextBox3 as it stands after DeCoding
                // returns.
                decode_result = decode_result + "EPC代码:" + this.crownTextBox3.Text + Environment.NewLine;

                // The product lookup runs only when that text contains lowercase "gtin". The
                // barcode passed is the trimmed crownTextBox4 and crownTextBox5 joined together.
                if (decode_result.Contains("gtin"))
                { decode_result = decode_result + GetProduct(this.crownTextBox4.Text.Trim()+this.crownTextBox5.Text.Trim()); }

                MessageBox.Show(decode_result);
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }

        /// <summary>
        /// Returns a ready-to-show product description or an error message, and returns the empty
        /// string when the outer check fails. Exceptions from the query are turned into a message
        /// here, so they never reach the caller's catch.
        /// </summary>
        private string GetProduct(string barcode)
        {
            string decode_gtin = "";
            if ((barcode.Length == 12) && (!BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim())))
            {
                // When the host does not answer a ping, the account is marked offline (net_state =
                // 0) before any request is made.
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(Account.server_host))
                {
                    Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }

                if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {

                    // The query uses the string returned by EAN13_CRC_TEST, not the 12 characters
                    // passed in.
                    barcode = BarCodeHelper.EAN13_CRC_TEST(barcode);

                    try
                    {
                        var response = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);

                        // A ProductCode of "-1" is read as the rate-limit signal, and its message
                        // asks the user to wait one minute.
                        if (response.ProductCode == "-1")
                            return "查询频率过快，您可以休息1分钟后再来查询";
                        else
                        {
                            // Each successful lookup is charged one more use. The product fields
                            // are only formatted when that charge is accepted.
                            if (Account.consume(barcode, 1))
                            {
                                decode_gtin = decode_gtin + "产品名称:" + response.ProductName + Environment.NewLine;
                                decode_gtin = decode_gtin + "产品条码:" + response.ProductCode + Environment.NewLine;
                                decode_gtin = decode_gtin + "企业名称:" + response.ProductFirmName + Environment.NewLine;
                                decode_gtin = decode_gtin + "产品规格:" + response.ProductSpecifications + Environment.NewLine;
                                decode_gtin = decode_gtin + "产品品牌:" + response.ProductBrand + Environment.NewLine;
                                // After a charged lookup, one more queued usage entry is uploaded.
                                cumsumequeue();
                                return decode_gtin;
                            }
                            else
                            {
                                // When the charge is refused, the pay form is shown modally before
                                // the insufficient-token message is returned.
                                new pay().ShowDialog();

                                return "您的Token不足，请充值后再使用！！";
                            }

                        }
                    }
                    catch { return "服务器连接失败，请稍后再试"; }
                }
                else
                {
                    return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                }

            }
            return decode_gtin;
        }

        /// <summary>
        /// 上传消费队列
        /// </summary>
        private void cumsumequeue()
        {
            // Each call uploads at most one entry, so a backlog drains one entry per charged
            // action.
            if (Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consume_request_entity = Account.consumequeue.Dequeue();
                try
                {
                    var consume_result = BraraTra.melteRia.ServiceApi.Request_Api.consume(consume_request_entity);
                    // Only an "ok" result copies the server's total, used, inquiry and validity
                    // figures into Account.info. Any other result leaves them unchanged, and the
                    // dequeued entry is not put back.
                    if (consume_result.consumeResult == "ok")
                    {
                        Account.info.AccessTotalCount = consume_result.AccessTotalCount;
                        Account.info.AccessUsedCount = consume_result.AccessUsedCount;
                        Account.info.AccessInquiriesNumber = consume_result.AccessInquiriesNumber;
                        Account.info.ValidityPeriod = consume_result.ValidityPeriod;
                    }
                }
                catch
                {
                    // On a failed request the entry is re-enqueued at the back of the queue, so
                    // with several pending entries their order changes.
                    Account.consumequeue.Enqueue(consume_request_entity);
                    // The window title is set to a connection-error notice.
                    this.Text = "服务器连接异常.....";
                    return;
                }
            }
        }
    }
}
