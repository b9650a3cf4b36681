/*
 * Encodes identifiers into EPC binary and hex text, decodes hex input and looks up products,
 * charging the account for each step. The encode button takes prefix, item reference and serial
 * number from text boxes, fills in defaults for empty ones, chooses an encoder by the scheme combo
 * box index and writes both forms into crownTextBox3. The decode button first charges one unit
 * through Account.consume, sends one cached charge with cumsumequeue, then converts the hex in
 * crownTextBox9 and shows the EPC text. GetProduct queries a product service by barcode, charging
 * and sending a cached charge when the query succeeds. Account holds the shared queue of pending
 * charges and the counters their replies update.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using BraraTra.melteRia.comm;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGDTI113 : LostForm
    {
        /// <summary>
        /// Rejects memory segments at index 3 and above unless crownComboBox3 is at index 11,
        /// warning that the chosen chip has no such storage segment.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(crownComboBox3.SelectedIndex != 11 && crownComboBox2.SelectedIndex >= 3)
            {
                // Setting the index to 0 raises this handler again, but 0 fails the >= 3 test, so
                // it doesn't loop.
                crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }

        private void crownButton4_Click(object sender, EventArgs e)
        {
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string temp_BinaryResult = "";
            string temp_HexResult = "";

            string prefix = crownTextBox4.Text;
            string item_reference = crownTextBox5.Text;
            string serial_number = crownTextBox7.Text;

            // SelectedIndex is -1 when nothing is chosen, so the indicator string passed to the
            // encoders becomes "-1".
            string _Indicator = crownComboBox6.SelectedIndex.ToString();

            // Only an exactly empty Text gets a default; a box holding just spaces passes them to
            // the encoder as they are.
            if (crownTextBox4.Text == "")
            {
                prefix = "999999999999";
            }
            if (crownTextBox5.Text == "")
            {
                item_reference = "0";
            }
            if (crownTextBox7.Text == "")
            {
                serial_number = "12345";
            }
        

            // Indices without a case, such as 0, 12 or 13, leave crownTextBox3 unchanged. Grouped
            // labels share one encoder with the same arguments, so indices 2, 3 and 14 all give
            // the same SGTIN96ToBinary output.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1://GID-96
                    // Every case follows this pattern: encode to a BitArray, render it as a binary
                    // string and as a hex string, then write both, one per line, into
                    // crownTextBox3.
                    BitArray temp_GID = rensaRelBinaryEncoding.GID96ToBinary(prefix, item_reference, serial_number);
                    temp_BinaryResult = RensaRelCommon.BitArray2BinaryString(temp_GID);
                    RensaRelCommon.BitArray2Bytes(temp_GID);
                    temp_HexResult = RensaRelCommon.BitArray2HexString(temp_GID);
                    crownTextBox3.Text = "二进制：" + temp_BinaryResult + Environment.NewLine +
                                              "十六进制：" + temp_HexResult;
                    break;
                case 2://SGTIN-96
                case 3://SGTIN-198
                case 14://SGDTI
                    // Only the SGTIN, SSCC and CPI encoders receive _Indicator; every other case
                    // ignores crownComboBox6.
                    BitArray temp_SGTIN = rensaRelBinaryEncoding.SGTIN96ToBinary(prefix, item_reference, _Indicator, serial_number, SGTINFilterValue.AllOthers);
                    temp_BinaryResult = RensaRelCommon.BitArray2BinaryString(temp_SGTIN);
                    RensaRelCommon.BitArray2Bytes(temp_SGTIN);
                    temp_HexResult = RensaRelCommon.BitArray2HexString(temp_SGTIN);
                    crownTextBox3.Text = "二进制：" + temp_BinaryResult + Environment.NewLine +
                                              "十六进制：" + temp_HexResult;
                    break;
                case 4://SSCC-96
                case 5://SSCC-64
                    BitArray temp_SSCC = rensaRelBinaryEncoding.SSCC96ToBinary(prefix, item_reference, _Indicator, serial_number, SSCCFilterValue.AllOthers);
                    temp_BinaryResult = RensaRelCommon.BitArray2BinaryString(temp_SSCC);
                    RensaRelCommon.BitArray2Bytes(temp_SSCC);
                    temp_HexResult = RensaRelCommon.BitArray2HexString(temp_SSCC);
                    crownTextBox3.Text = "二进制：" + temp_BinaryResult + Environment.NewLine +
                                              "十六进制：" + temp_HexResult;
                    break;
                case 6://SGLN-96
                case 7://SGLN-195
                case 15://SGLN扩展
                    BitArray temp_SGLN = rensaRelBinaryEncoding.SGLN96ToBinary(prefix, item_reference, serial_number, SGLNFilterValue.AllOthers);
                    temp_BinaryResult = RensaRelCommon.BitArray2BinaryString(temp_SGLN);
                    RensaRelCommon.BitArray2Bytes(temp_SGLN);
                    temp_HexResult = RensaRelCommon.BitArray2HexString(temp_SGLN);
                    crownTextBox3.Text = "二进制：" + temp_BinaryResult + Environment.NewLine +
                                              "十六进制：" + temp_HexResult;
                    break;
                case 8://GRAI-96
                case 9://GRAI-170
                case 16://GRAI扩展
                    BitArray temp_GRAI = rensaRelBinaryEncoding.GRAI96ToBinary(prefix, item_reference, serial_number, GRAIFilterValue.AllOthers);
                    temp_BinaryResult = RensaRelCommon.BitArray2BinaryString(temp_GRAI);
                    RensaRelCommon.BitArray2Bytes(temp_GRAI);
                    temp_HexResult = RensaRelCommon.BitArray2HexString(temp_GRAI);
                    crownTextBox3.Text = "二进制：" + temp_BinaryResult + Environment.NewLine +
                                              "十六进制：" + temp_HexResult;
                    break;
                case 10://GIAI-96
                case 11://GIAI-202
                case 17://GIAI扩展
                    BitArray temp_GIAI = rensaRelBinaryEncoding.GIAI96ToBinary(prefix, item_reference, serial_number, GIAIFilterValue.AllOthers);
                    temp_BinaryResult = RensaRelCommon.BitArray2BinaryString(temp_GIAI);
                    RensaRelCommon.BitArray2Bytes(temp_GIAI);
                    temp_HexResult = RensaRelCommon.BitArray2HexString(temp_GIAI);
                    crownTextBox3.Text = "二进制：" + temp_BinaryResult + Environment.NewLine +
                                              "十六进制：" + temp_HexResult;
                    break;
                case 18://GDTI-96
                case 19://GDTI-113
                case 20://GDTI扩展
                    BitArray temp_GDTI = rensaRelBinaryEncoding.GDTI96ToBinary(prefix, item_reference, serial_number, GDTIFilterValue.AllOthers);
                    temp_BinaryResult = RensaRelCommon.BitArray2BinaryString(temp_GDTI);
                    RensaRelCommon.BitArray2Bytes(temp_GDTI);
                    temp_HexResult = RensaRelCommon.BitArray2HexString(temp_GDTI);
                    crownTextBox3.Text = "二进制：" + temp_BinaryResult + Environment.NewLine +
                                              "十六进制：" + temp_HexResult;
                    break;
                // Index 21 goes through GSRN96ToBinary and index 22 through GSRNPToBinary, both
                // with GSRNFilterValue.AllOthers.
                case 21:
                    BitArray temp_GSRNP = rensaRelBinaryEncoding.GSRN96ToBinary(prefix, item_reference, serial_number, GSRNFilterValue.AllOthers);
                    temp_BinaryResult = RensaRelCommon.BitArray2BinaryString(temp_GSRNP);
                    RensaRelCommon.BitArray2Bytes(temp_GSRNP);
                    temp_HexResult = RensaRelCommon.BitArray2HexString(temp_GSRNP);
                    crownTextBox3.Text = "二进制：" + temp_BinaryResult + Environment.NewLine +
                                              "十六进制：" + temp_HexResult;
                    break;
                case 22://GSRN-P
                    BitArray temp_GSRNR = rensaRelBinaryEncoding.GSRNPToBinary(prefix, item_reference, serial_number, GSRNFilterValue.AllOthers);
                    temp_BinaryResult = RensaRelCommon.BitArray2BinaryString(temp_GSRNR);
                    RensaRelCommon.BitArray2Bytes(temp_GSRNR);
                    temp_HexResult = RensaRelCommon.BitArray2HexString(temp_GSRNR);
                    crownTextBox3.Text = "二进制：" + temp_BinaryResult + Environment.NewLine +
                                              "十六进制：" + temp_HexResult;
                    break;
                case 23://CPI
                    BitArray temp_CPI = rensaRelBinaryEncoding.CPI96ToBinary(prefix, item_reference, _Indicator, serial_number, CPIFilterValue.AllOthers);
                    temp_BinaryResult = RensaRelCommon.BitArray2BinaryString(temp_CPI);
                    RensaRelCommon.BitArray2Bytes(temp_CPI);
                    temp_HexResult = RensaRelCommon.BitArray2HexString(temp_CPI);
                    crownTextBox3.Text = "二进制：" + temp_BinaryResult + Environment.NewLine +
                                              "十六进制：" + temp_HexResult;
                    break;
                case 24://CPI-SGCN
                    BitArray temp_SGCN = rensaRelBinaryEncoding.SGCN96ToBinary(prefix, item_reference, serial_number, SGCNFilterValue.AllOthers);
                    temp_BinaryResult = RensaRelCommon.BitArray2BinaryString(temp_SGCN);
                    RensaRelCommon.BitArray2Bytes(temp_SGCN);
                    temp_HexResult = RensaRelCommon.BitArray2HexString(temp_SGCN);
                    crownTextBox3.Text = "二进制：" + temp_BinaryResult + Environment.NewLine +
                                              "十六进制：" + temp_HexResult;
                    break;
            }
        }

        /// <summary>
        /// Turns each pair of hex characters into one byte, so "0AFF" gives {10, 255}. The array
        /// size is Length / 2 rounded down, so an odd length drops the last character: "0A1" gives
        /// {10}. A pair such as "G1" makes Convert.ToInt32 throw FormatException, which the caller
        /// catches.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] returnBytes = new byte[HexString.Length / 2];

            for (int i = 0; i < returnBytes.Length; i++)

                returnBytes[i] = Convert.ToByte(Convert.ToInt32(HexString.Substring(i * 2, 2), 16));
            return returnBytes;
        }

        /// <summary>
        /// Runs in two guarded stages: charging, which can end the click early, and then decoding,
        /// whose failures all show the hex-check message.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // Charging comes before any decoding, and a successful charge also sends one
                // cached charge from the queue.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    // A refused charge shows the expired-trial notice and a modal WX dialog, then
                    // stops without decoding.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();
                    return;
                }

            }
            catch (Exception)
            {
                // An exception from the charge call ends the click here, so nothing is decoded.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            try
            {
                string temp_result = "";
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                // Parsing the hex first means malformed input throws before DeCoding runs and
                // falls into the hex-check message below.
                byte[] _Gtn = HexString2Bytes(crownTextBox9.Text.Trim());
                DeCoding(crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)crownComboBox1.SelectedIndex);

                // The displayed text comes from crownTextBox3, so the gtin test below matches only
                // when that text contains lowercase "gtin".
                temp_result = temp_result + "EPC代码:" + crownTextBox3.Text + Environment.NewLine;

                if (temp_result.Contains("gtin"))
                {
                    // The lookup key is crownTextBox4 and crownTextBox5 trimmed and joined;
                    // GetProduct returns empty text unless that key is 12 characters long.
                    temp_result += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(temp_result);
            }
            catch (Exception)
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }


        }

        /// <summary>
        /// Returns either product details or a message explaining why none are shown; the caller
        /// appends either to its display text.
        /// </summary>
        private string GetProduct(string barcode)
        {
            string result = "";

            // Returns empty text when the length isn't 12 or cfunc.IsNumeric reports true for the
            // trimmed value; the same tests repeat after the network check with their own message.
            if (barcode.Length != 12 ||
            BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {
                return result;
            }
            // When the server host doesn't answer a ping, net_state is set to 0 and the offline
            // message is returned instead of product data.
            if (!ApiService.IsPingIP(Account.server_host))
            {
                Account.net_state = 0;
                string err = "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                return err;
            }
            if (barcode.Length != 12 ||
                cfunc.IsNumeric(barcode))//条码不符合12~13位长度，或者不是纯数字（中文等），则不进入检验和验证阶段，直接提示
            {
                return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
            }
            else
            {
                // The value sent to the query is whatever EAN13_CRC_TEST returns, not the raw 12
                // characters.
                barcode = BarCodeHelper.EAN13_CRC_TEST(barcode);
            }

            try
            {
                // The query uses the account's key, secret and user id, and runs before any charge
                // is taken.
                BraraTra.melteRia.ResponseEntity.queryResponseEntity queryResponse = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);

                // A ProductCode of "-1" is read as a rate-limit reply, so the method returns
                // before charging.
                if (queryResponse.ProductCode == "-1") return "查询频率过快，您可以休息1分钟后再来查询";
                // Details are shown only when this charge succeeds; the same success also sends
                // one cached charge through cumsumequeue.
                if (Account.consume(barcode, 1))
                {
                    result = result + "产品名称:" + queryResponse.ProductName + Environment.NewLine;
                    result = result + "产品条码:" + queryResponse.ProductCode + Environment.NewLine;
                    result = result + "企业名称:" + queryResponse.ProductFirmName + Environment.NewLine;
                    result = result + "产品规格:" + queryResponse.ProductSpecifications + Environment.NewLine;
                    result = result + "产品品牌:" + queryResponse.ProductBrand + Environment.NewLine;
                    cumsumequeue();
                    return result;
                }
                else
                {
                    // A refused charge opens the pay dialog modally and returns the low-token
                    // message once it closes.
                    pay pay = new pay();
                    pay.ShowDialog();
                    return "您的Token不足，请充值后再使用！！";
                }
            }
            catch
            {
                // Any exception from the query, the charge or the queued send yields this generic
                // server message.
                return "服务器连接失败，请稍后再试";
            }

        }

        /// <summary>
        /// Sends at most one queued charge per call, so a backlog shrinks by one for each
        /// successful charge elsewhere in this form.
        /// </summary>
        private void cumsumequeue()
        {
            //处理缓存的扣费任务
            if (Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consume_temp = Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity consume_ = BraraTra.melteRia.ServiceApi.Request_Api.consume(consume_temp);
                    // Only an "ok" reply copies the server's counters and validity period into
                    // Account.info; any other reply leaves them unchanged and the request isn't
                    // queued again.
                    if (consume_.consumeResult == "ok")
                    {
                        Account.info.AccessTotalCount = consume_.AccessTotalCount;
                        Account.info.AccessUsedCount = consume_.AccessUsedCount;
                        Account.info.AccessInquiriesNumber = consume_.AccessInquiriesNumber;
                        Account.info.ValidityPeriod = consume_.ValidityPeriod;
                    }
                }
                catch
                {
                    // A failed send puts the request back at the tail of the queue and shows the
                    // error in the window title, so a later call retries it.
                    Account.consumequeue.Enqueue(consume_temp);
                    this.Text = "服务器连接异常.....";
                }
            }

        }
    }
}
