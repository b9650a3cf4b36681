/*
 * Backs the EPC tools on this RFID form. One handler turns away memory-bank choices that the
 * selected chip type lacks. Another builds an EPC bit string from the company prefix, item code,
 * level and serial number fields and shows it as binary and hex. A third decodes a hex string, but
 * only after Account.consume with a count of 1 returns true. Each true result from Account.consume
 * is followed by cumsumequeue, which sends at most one pending request from Account.consumequeue
 * and copies the returned usage figures into Account.info. A barcode product lookup is added to
 * the decode message only when that message contains "gtin".
 */
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Forms;
using BraraTra;
using BraraTra.melteRia;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGIAI202 : LostForm
    {
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Chip type 11 is exempt from this check. For every other chip type, storage segments
            // at index 3 and above are refused.
            if (crownComboBox3.SelectedIndex != 11)
            {
                if (crownComboBox2.SelectedIndex >= 3)
                {
                    // Setting the index re-raises this event, but index 0 passes the check, so the
                    // handler does not loop.
                    crownComboBox2.SelectedIndex = 0;
                    MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
                }
            }
        }
        /// <summary>
        /// Reads the four inputs, fills defaults for blank boxes, and picks an encoder by
        /// crownComboBox1.SelectedIndex. Every encoding case writes the binary and hex forms of the
        /// same BitArray into crownTextBox3, and every encoder gets its AllOthers filter value.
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
            // Level is the combo index as text, so with nothing selected it becomes "-1".
            string Level = "" + crownComboBox6.SelectedIndex;           //级别(后期调用函数需要字符串)
            #region         给值为空的初值赋值
            // Only an empty string counts as blank, so whitespace is passed on as is. The defaults
            // are used only for this encoding and are not written back to the boxes.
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
            switch (crownComboBox1.SelectedIndex)
            {
                // These indexes, and any index not listed, leave crownTextBox3 unchanged, so it
                // keeps its previous result.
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
                // Indexes 2, 3 and 14 all call the 96-bit SGTIN encoder. Level is passed only to
                // the SGTIN, SSCC and CPI encoders.
                case 2: //SGTIN-64
                case 3: //SGTIN-96
                case 14:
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
                // Index 24 has no label here; it calls the SGCN encoder with the same three inputs
                // as SGLN.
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

        //字符串转字节数组
        private byte[] HexString2Bytes(String HexString)
        {
            // Takes two characters per byte, so an odd trailing character is dropped. For example,
            // "0A1" gives one byte, 0x0A, and empty input gives an empty array.
            byte[] bytes = new byte[HexString.Length / 2];

            for (int i = 0; i < bytes.Length; i++)
            {
                // Convert.ToInt32 with base 16 throws FormatException on a non-hex pair, and the
                // caller's catch reports it as bad input.
                int bite = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                bytes[i] = (byte)bite;
            }
            return bytes;
        }

        /// <summary>
        /// Runs in two stages, each with its own catch. The account step must succeed before any
        /// decoding is tried.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result shows the trial-ended message and opens the WX dialog modally.
                // Any exception reports a server connection failure. Both paths return before
                // decoding starts.
                if (Account.consume(crownTextBox3.Text, 1))
                {

                    // Each true consume is followed by one attempt to flush the pending queue.
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:400-000-0000 ！！");
                    WX a = new WX();
                    a.ShowDialog();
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


                string EPCString = "";

                RensaRelBinaryDecoding OperaEPC = new RensaRelBinaryDecoding();


                // 字符串转字节数组
                byte[] bytearray = HexString2Bytes(crownTextBox9.Text.Trim());

                // A non-hex pair in crownTextBox9 has already thrown in the conversion above. The
                // enum cast maps by numeric value, so the order of items in crownComboBox1 decides
                // which EPCT value DeCoding receives.
                DeCoding(crownTextBox9.Text.Trim(), (EPCT)crownComboBox1.SelectedIndex);


                // The message shows crownTextBox3 as it stands after DeCoding has run.
                EPCString += "EPC代码:" + (crownTextBox3.Text) + System.Environment.NewLine;

                // Contains is ordinal and case sensitive, so only a lowercase "gtin" triggers the
                // lookup. The lookup key is the prefix box joined to the product box, each
                // trimmed.
                if (EPCString.Contains("gtin"))
                {

                    EPCString += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(EPCString);


            }
            catch
            {
                // Exceptions from the hex conversion or from DeCoding end up here.
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }

        /// <summary>
        /// Returns a text block for the caller to append. It may be product details, a notice
        /// string, or empty when the input fails the first test.
        /// </summary>
        private string GetProduct(string barcode)
        {
            string reStr = "";
            // A string that fails this test skips every network call and returns the empty reStr,
            // so nothing is added to the caller's message.
            if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {
                // If the server host cannot be reached, Account.net_state is set to 0 before the
                // offline notice is returned.
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {
                    return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                }
                // The value returned by EAN13_CRC_TEST replaces barcode, so both the query and the
                // consume charge use it.
                barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                try
                {
                    BraraTra.melteRia.ResponseEntity.queryResponseEntity res = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);

                    // A ProductCode of "-1" is treated as the rate-limit reply and returns before
                    // consume is called.
                    if (res.ProductCode == "-1")
                    {
                        return "查询频率过快，您可以休息1分钟后再来查询";
                    }

                    // Consume runs after the query, so the query is already sent even when consume
                    // returns false. In that case the pay dialog is shown modally before the token
                    // message is returned.
                    if (Account.consume(barcode, 1))
                    {
                        reStr += "产品名称:" + res.ProductName + System.Environment.NewLine;
                        reStr += "产品条码:" + res.ProductCode + System.Environment.NewLine;
                        reStr += "企业名称:" + res.ProductFirmName + System.Environment.NewLine;
                        reStr += "产品规格:" + res.ProductSpecifications + System.Environment.NewLine;
                        reStr += "产品品牌:" + res.ProductBrand + System.Environment.NewLine;
                        cumsumequeue();
                        return reStr;
                    }
                    else
                    {
                        pay b = new pay();
                        b.ShowDialog();
                        return "您的Token不足，请充值后再使用！！";
                    }

                }
                catch
                {
                    // Exceptions from the query, from consume, or from the queue flush all become
                    // this message.
                    return "服务器连接失败，请稍后再试";
                }
            }
            return reStr;
        }
        /// <summary>
        /// Sends at most one queued request per call, so a backlog drains by one item each time a
        /// consume succeeds.
        /// </summary>
        void cumsumequeue()
        {
            if (Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity cq = Account.consumequeue.Dequeue();

                try
                {
                    var re = BraraTra.melteRia.ServiceApi.Request_Api.consume(cq);

                    // Only an "ok" reply updates the four usage figures in Account.info. Any other
                    // reply leaves them unchanged, and the request is not queued again.
                    if (re.consumeResult == "ok")
                    {
                        Account.info.AccessTotalCount = re.AccessTotalCount;
                        Account.info.AccessUsedCount = re.AccessUsedCount;
                        Account.info.AccessInquiriesNumber = re.AccessInquiriesNumber;
                        Account.info.ValidityPeriod = re.ValidityPeriod;
                    }
                }
                catch
                {
                    // A failed send puts the request back at the tail of the queue, behind any
                    // others, and shows the failure in the form's title bar.
                    Account.consumequeue.Enqueue(cq);
                    this.Text = "服务器连接异常.....";
                }
            }

        }
    }
}
