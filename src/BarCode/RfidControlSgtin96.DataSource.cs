/*
 * Handlers for an RFID form that turn typed GS1 fields into an EPC bit pattern and decode
 * user-entered hex back into a code. The encode button fills crownTextBox3 with binary and hex
 * text; the decode button first charges the account through BraraTra.melteRia.Account.consume,
 * then decodes crownTextBox9, and may look up product details by barcode. Usage records wait in
 * Account.consumequeue and are sent to the server one at a time by cumsumequeue, which both the
 * decode path and the product lookup call after a successful charge. Account.info is the shared
 * state these server replies update.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSgtin96 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Unless crownComboBox3 sits at index 11, any storage segment at index 3 or above is
        /// refused: the selection snaps back to 0 and a message is shown. This change event fires
        /// again for that reset, but index 0 passes the check, so it does not loop.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox3.SelectedIndex != 11)
            {
                if (crownComboBox2.SelectedIndex >= 3)
                {
                    crownComboBox2.SelectedIndex = 0;
                    MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
                }
            }

        }


        /// <summary>
        /// Reads the company prefix, product, serial and level from the form and writes the encoded
        /// result to crownTextBox3 as one "binary" line and one "hex" line.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            //使用类库：数值转换为各种格式编码
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string binaryResult = ""; //二进制：来保存结果 01101010101*******
            string hexResult = ""; //十六进制：来保存结果ABBFC

            string GS1Company = crownTextBox4.Text;         //GS1公司前缀号或UCC公司前缀号(后期调用函数需要字符串)
            string Product = crownTextBox5.Text;             //商品代码或资产代码
            string SerialNumber = crownTextBox7.Text;           //序列号
            // Level is the level combo's selected index as decimal text, so index 2 gives "2" and
            // no selection gives "-1".
            string Level = "" + crownComboBox6.SelectedIndex;           //级别(后期调用函数需要字符串)
            #region         给值为空的初值赋值
            // Each empty box falls back to a fixed default before encoding. Only an exactly empty
            // Text counts, so a box holding spaces is passed through unchanged.
            if (crownTextBox4.Text == "")
            {
                GS1Company = "999999999999";
            }
            if (crownTextBox5.Text == "")
            {
                Product = "0";
            }
            if (crownTextBox7.Text == "")
            {
                SerialNumber = "12345";
            }
            #endregion
            // The EPC type comes from crownComboBox1's index. Indices 0, 12, 13 and anything
            // unlisted leave crownTextBox3 as it was. Several indices share one encoder, and the
            // items marked 64 also call the 96-bit encoder. For example, index 2, 3 or 14 all
            // produce the same SGTIN-96 output.
            switch (crownComboBox1.SelectedIndex)
            {
                case 0:
                case 12:
                case 13:
                    break;
                case 1: //GID-96
                    BitArray gid96 = rensaRelBinaryEncoding.GID96ToBinary(GS1Company, Product, SerialNumber);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(gid96);
                    byte[] gid96Result = RensaRelCommon.BitArray2Bytes(gid96);
                    hexResult = RensaRelCommon.BitArray2HexString(gid96);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 2: //SGTIN-64
                case 3: //SGTIN-96
                case 14:
                    // SGTIN, SSCC and CPI are the only encoders here that take Level; every case
                    // passes the AllOthers filter value.
                    BitArray sgtin96 = rensaRelBinaryEncoding.SGTIN96ToBinary(GS1Company, Product, Level, SerialNumber, SGTINFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sgtin96);
                    byte[] sgtin96Result = RensaRelCommon.BitArray2Bytes(sgtin96);
                    hexResult = RensaRelCommon.BitArray2HexString(sgtin96);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 4: //SSCC-64
                case 5: //SSCC-96
                    BitArray sscc = rensaRelBinaryEncoding.SSCC96ToBinary(GS1Company, Product, Level, SerialNumber, SSCCFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sscc);
                    byte[] ssccResult = RensaRelCommon.BitArray2Bytes(sscc);
                    hexResult = RensaRelCommon.BitArray2HexString(sscc);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 6: //SGLN-64
                case 7: //SGLN-96
                case 15:
                    BitArray sgln = rensaRelBinaryEncoding.SGLN96ToBinary(GS1Company, Product, SerialNumber, SGLNFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sgln);
                    byte[] slgnResult = RensaRelCommon.BitArray2Bytes(sgln);
                    hexResult = RensaRelCommon.BitArray2HexString(sgln);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 8: //GRAI-64
                case 9: //GRAI-96
                case 16:
                    BitArray grai = rensaRelBinaryEncoding.GRAI96ToBinary(GS1Company, Product, SerialNumber, GRAIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(grai);
                    byte[] graiResult = RensaRelCommon.BitArray2Bytes(grai);
                    hexResult = RensaRelCommon.BitArray2HexString(grai);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 10: //GIAI-64
                case 11: //GIAI-96
                case 17:
                    BitArray giai = rensaRelBinaryEncoding.GIAI96ToBinary(GS1Company, Product, SerialNumber, GIAIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(giai);
                    byte[] giaiResult = RensaRelCommon.BitArray2Bytes(giai);
                    hexResult = RensaRelCommon.BitArray2HexString(giai);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 18: //GDTI-64
                case 19: //GDTI-96
                case 20:
                    BitArray gdti = rensaRelBinaryEncoding.GDTI96ToBinary(GS1Company, Product, SerialNumber, GDTIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(gdti);
                    byte[] gdtiResult = RensaRelCommon.BitArray2Bytes(gdti);
                    hexResult = RensaRelCommon.BitArray2HexString(gdti);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                case 21: //GSRN-96
                    BitArray gsrn64 = rensaRelBinaryEncoding.GSRN96ToBinary(GS1Company, Product, SerialNumber, GSRNFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(gsrn64);
                    byte[] gsrn64Result = RensaRelCommon.BitArray2Bytes(gsrn64);
                    hexResult = RensaRelCommon.BitArray2HexString(gsrn64);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 22: //GSRNP-96
                    BitArray gsrn96 = rensaRelBinaryEncoding.GSRNPToBinary(GS1Company, Product, SerialNumber, GSRNFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(gsrn96);
                    byte[] gsrn96Result = RensaRelCommon.BitArray2Bytes(gsrn96);
                    hexResult = RensaRelCommon.BitArray2HexString(gsrn96);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 23: //CPI-64
                    BitArray cpi = rensaRelBinaryEncoding.CPI96ToBinary(GS1Company, Product, Level, SerialNumber, CPIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(cpi);
                    byte[] cpiResult = RensaRelCommon.BitArray2Bytes(cpi);
                    hexResult = RensaRelCommon.BitArray2HexString(cpi);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 24:
                    BitArray sgcn = rensaRelBinaryEncoding.SGCN96ToBinary(GS1Company, Product, SerialNumber, SGCNFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sgcn);
                    byte[] sgcnResult = RensaRelCommon.BitArray2Bytes(sgcn);
                    hexResult = RensaRelCommon.BitArray2HexString(sgcn);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Reads two characters at a time as one base-16 byte, so "0AFF" gives {0x0A, 0xFF}. With
        /// an odd length the final character is dropped because Length / 2 rounds down. A non-hex
        /// pair makes Convert.ToByte throw, which the caller catches.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] returnBytes = new byte[HexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(HexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }
        /// <summary>
        /// The account charge must succeed before any decoding happens. The two try blocks are
        /// separate, so a server error and bad hex input produce different messages.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // The charge is keyed on crownTextBox3's current text with a count of 1. A false
                // result shows the trial-ended message and a payment dialog, then returns without
                // decoding.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // After a successful charge, one pending usage record is sent to the server.
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:400-000-0000 ！！");
                    WX pay = new WX();
                    pay.ShowDialog();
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
                string result = "";
                //使用类库：二进制码转换为数值代码
                RensaRelBinaryDecoding BinaryDecoding = new RensaRelBinaryDecoding();

                // This conversion runs first so that malformed hex throws here and reaches the
                // catch below.
                byte[] SourceBytes = HexString2Bytes(crownTextBox9.Text.Trim());
                // The cast assumes crownComboBox1's item order matches the EPCT values one for
                // one.
                DeCoding(crownTextBox9.Text.Trim(), (EPCT)(crownComboBox1.SelectedIndex));

                result += "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
                // Product details are fetched only when crownTextBox3's text contains lowercase
                // "gtin". The barcode is the trimmed company prefix followed by the trimmed
                // product code.
                if (result.Contains("gtin"))
                {
                    result += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(result);
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }

        /// <summary>
        /// Returns display text: product details, an error message, or an empty string when the
        /// first check does not pass. A server lookup happens only when the barcode is 12
        /// characters long and cfunc.IsNumeric returns false for it.
        /// </summary>
        private string GetProduct(string barcode)
        {
            string result = "";
            if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {

                // When the server host does not answer a ping, Account.net_state is set to 0 and
                // the offline message is returned without querying.
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }

                if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {
                    return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                }

                // The barcode is transformed by EAN13_CRC_TEST before it is sent, so the query
                // uses that helper's output rather than the raw 12 characters.
                barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);

                try
                {
                    BraraTra.melteRia.ResponseEntity.queryResponseEntity qry =
                        BraraTra.melteRia.ServiceApi.Request_Api.query(barcode,
                        BraraTra.melteRia.Account.info.AccessKeyId,
                        BraraTra.melteRia.Account.info.AccessSecret,
                        BraraTra.melteRia.Account.info.UserId);

                    // A ProductCode of "-1" is read as the rate-limit reply, and no charge is made
                    // for it.
                    if (qry.ProductCode == "-1")
                    {
                        return "查询频率过快，您可以休息1分钟后再来查询";
                    }

                    // The charge is made only after the query succeeds. Its key is the transformed
                    // barcode, so this path charges separately from the decode button's charge.
                    if (BraraTra.melteRia.Account.consume(barcode, 1))
                    {
                        result += "产品名称:" + qry.ProductName + Environment.NewLine;
                        result += "产品条码:" + qry.ProductCode + Environment.NewLine;
                        result += "企业名称:" + qry.ProductFirmName + Environment.NewLine;
                        result += "产品规格:" + qry.ProductSpecifications + Environment.NewLine;
                        result += "产品品牌:" + qry.ProductBrand + Environment.NewLine;
                        cumsumequeue();
                        return result;
                    }
                    else
                    {
                        // When the charge fails, a payment dialog is shown modally before the
                        // message is returned.
                        pay pay = new pay();
                        pay.ShowDialog();
                        return "您的Token不足，请充值后再使用！！";
                    }
                }
                catch
                {
                    return "服务器连接失败，请稍后再试";
                }
            }

            return result;
        }

        /// <summary>
        /// Sends at most one queued usage record per call, so a backlog drains only as more
        /// successful charges trigger further calls.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consumeentity = BraraTra.melteRia.Account.consumequeue.Dequeue();

                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity consumeResponseEntity = BraraTra.melteRia.ServiceApi.Request_Api.consume(consumeentity);
                    // Only an "ok" reply copies the server's totals, used count, inquiry count and
                    // validity period into Account.info. Any other reply leaves the record
                    // dequeued and not resent.
                    if (consumeResponseEntity.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = consumeResponseEntity.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = consumeResponseEntity.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = consumeResponseEntity.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = consumeResponseEntity.ValidityPeriod;
                    }
                }
                catch
                {
                    // On an exception the record is put back at the tail of the queue. Records
                    // queued after it are therefore sent first. The window title shows the
                    // connection error.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(consumeentity);
                    this.Text = "服务器连接异常.....";
                }
            }
        }

    }
}
