/*
 * Converts between form input and 96-bit EPC encodings, and meters each decode against a remote
 * account. The encode button passes the header, company and product text boxes (with defaults for
 * blanks) to the RensaRelBinaryEncoding method chosen by the scheme combo box. It writes the
 * result into crownTextBox3 as binary and hexadecimal text. The decode button first charges one
 * use to BraraTra.melteRia.Account, then flushes one pending charge through cumsumequeue. It then
 * parses the hex text box and shows the EPC text, adding a product lookup from GetProduct when
 * that text mentions "gtin". Account state, including consumequeue and the usage counters, is
 * shared across these handlers.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Linq;
using System.Windows.Forms; 
using Newtonsoft.Json;
using System.IO.Ports;
using System.Net.Sockets;
using BarCode.drivers.RensaRelRFIDrivers;
using System.Management;
using BarCodePrint;
namespace BarCode
{
    public partial class RfidControlSGIAI96 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Rejects a storage-segment choice that the selected chip cannot hold, putting the segment
        /// combo box back to its first entry.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Segment indices 3 and above are allowed only when crownComboBox3 is at index 11;
            // every other chip entry is limited to indices 0 to 2.
            if (crownComboBox3.SelectedIndex != 11 && crownComboBox2.SelectedIndex >= 3)
            {
                crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }

        /// <summary>
        /// Encodes the three text fields with the scheme picked in crownComboBox1 and shows the
        /// bits as binary and hexadecimal text.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            RensaRelBinaryEncoding encoding = new RensaRelBinaryEncoding();
            string barcode = "";
            string hexbarcode = "";
            string txthead = crownTextBox4.Text;
            string txtcpmpany = crownTextBox5.Text;
            string txtproduct = crownTextBox7.Text;
            // The filter combo box index is passed as text, and only the SGTIN, SSCC and CPI
            // encoders receive it. For example, index 2 becomes "2".
            string txtflag = crownComboBox6.SelectedIndex.ToString();
            // Blank fields get fixed defaults, so the encoder always receives non-empty strings.
            // An all-blank form encodes header "999999999999", company "0" and product "12345".
            if (crownTextBox4.Text == "")
            {
                txthead = "999999999999";
            }
            if (crownTextBox5.Text == "")
            {
                txtcpmpany = "0";
            }
            if (crownTextBox7.Text == "")
            {
                txtproduct = "12345";
            }
            // Several combo box indices share one encoder, such as 2, 3 and 14 for SGTIN. Index 0,
            // and any index not listed, matches no case, so crownTextBox3 keeps its previous text.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    BitArray barray = encoding.GID96ToBinary(txthead, txtcpmpany, txtproduct);
                    barcode = RensaRelCommon.BitArray2BinaryString(barray);
                    byte[] bytes = RensaRelCommon.BitArray2Bytes(barray);
                    hexbarcode = RensaRelCommon.BitArray2HexString(barray);
                    // The same two-line layout is used by every case: a binary line, then a
                    // hexadecimal line, each with its Chinese label.
                    crownTextBox3.Text = "二进制：" + barcode + Environment.NewLine + "十六进制：" + hexbarcode;

                    break;
                case 2:
                case 3:
                case 14:
                    // SGTIN and SSCC take the filter text as an extra argument. All encoders here
                    // use the AllOthers filter value of their own filter enum.
                    BitArray barray3 = encoding.SGTIN96ToBinary(txthead, txtcpmpany, txtflag, txtproduct, SGTINFilterValue.AllOthers);
                    barcode = RensaRelCommon.BitArray2BinaryString(barray3);
                    byte[] bytes3 = RensaRelCommon.BitArray2Bytes(barray3);
                    hexbarcode = RensaRelCommon.BitArray2HexString(barray3);
                    crownTextBox3.Text = "二进制：" + barcode + Environment.NewLine + "十六进制：" + hexbarcode;
                    break;
                case 4:
                case 5:
                    BitArray barray4 = encoding.SSCC96ToBinary(txthead, txtcpmpany, txtflag, txtproduct, SSCCFilterValue.AllOthers);
                    barcode = RensaRelCommon.BitArray2BinaryString(barray4);
                    byte[] bytes4 = RensaRelCommon.BitArray2Bytes(barray4);
                    hexbarcode = RensaRelCommon.BitArray2HexString(barray4);
                    crownTextBox3.Text = "二进制：" + barcode + Environment.NewLine + "十六进制：" + hexbarcode;
                    break;
                case 6:
                case 7:
                case 15:
                    BitArray barray6 = encoding.SGLN96ToBinary(txthead, txtcpmpany, txtproduct, SGLNFilterValue.AllOthers);
                    barcode = RensaRelCommon.BitArray2BinaryString(barray6);
                    byte[] bytes6 = RensaRelCommon.BitArray2Bytes(barray6);
                    hexbarcode = RensaRelCommon.BitArray2HexString(barray6);
                    crownTextBox3.Text = "二进制：" + barcode + Environment.NewLine + "十六进制：" + hexbarcode;
                    break;
                case 8:
                case 9:
                case 16:
                    BitArray barray9 = encoding.GRAI96ToBinary(txthead, txtcpmpany, txtproduct, GRAIFilterValue.AllOthers);
                    barcode = RensaRelCommon.BitArray2BinaryString(barray9);
                    byte[] bytes9 = RensaRelCommon.BitArray2Bytes(barray9);
                    hexbarcode = RensaRelCommon.BitArray2HexString(barray9);
                    crownTextBox3.Text = "二进制：" + barcode + Environment.NewLine + "十六进制：" + hexbarcode;
                    break;
                case 10:
                case 11:
                case 17:
                    BitArray barray7 = encoding.GIAI96ToBinary(txthead, txtcpmpany, txtproduct, GIAIFilterValue.AllOthers);
                    barcode = RensaRelCommon.BitArray2BinaryString(barray7);
                    byte[] bytes7 = RensaRelCommon.BitArray2Bytes(barray7);
                    hexbarcode = RensaRelCommon.BitArray2HexString(barray7);
                    crownTextBox3.Text = "二进制：" + barcode + Environment.NewLine + "十六进制：" + hexbarcode;
                    break;
                case 18:
                case 19:
                case 20:
                    BitArray barray8 = encoding.GDTI96ToBinary(txthead, txtcpmpany, txtproduct, GDTIFilterValue.AllOthers);
                    barcode = RensaRelCommon.BitArray2BinaryString(barray8);
                    byte[] bytes8 = RensaRelCommon.BitArray2Bytes(barray8);
                    hexbarcode = RensaRelCommon.BitArray2HexString(barray8);
                    crownTextBox3.Text = "二进制：" + barcode + Environment.NewLine + "十六进制：" + hexbarcode;
                    break;
                case 21:
                    BitArray barray10 = encoding.GSRN96ToBinary(txthead, txtcpmpany, txtproduct, GSRNFilterValue.AllOthers);
                    barcode = RensaRelCommon.BitArray2BinaryString(barray10);
                    byte[] bytes10 = RensaRelCommon.BitArray2Bytes(barray10);
                    hexbarcode = RensaRelCommon.BitArray2HexString(barray10);
                    crownTextBox3.Text = "二进制：" + barcode + Environment.NewLine + "十六进制：" + hexbarcode;
                    break;
                case 22:
                    BitArray barray11 = encoding.GSRNPToBinary(txthead, txtcpmpany, txtproduct, GSRNFilterValue.AllOthers);
                    barcode = RensaRelCommon.BitArray2BinaryString(barray11);
                    byte[] bytes11 = RensaRelCommon.BitArray2Bytes(barray11);
                    hexbarcode = RensaRelCommon.BitArray2HexString(barray11);
                    crownTextBox3.Text = "二进制：" + barcode + Environment.NewLine + "十六进制：" + hexbarcode;
                    break;
                case 23:
                    BitArray barray12 = encoding.CPI96ToBinary(txthead, txtcpmpany, txtflag, txtproduct, CPIFilterValue.AllOthers);
                    barcode = RensaRelCommon.BitArray2BinaryString(barray12);
                    byte[] bytes12 = RensaRelCommon.BitArray2Bytes(barray12);
                    hexbarcode = RensaRelCommon.BitArray2HexString(barray12);
                    crownTextBox3.Text = "二进制：" + barcode + Environment.NewLine + "十六进制：" + hexbarcode;
                    break;
                case 24:
                    BitArray barray5 = encoding.SGCN96ToBinary(txthead, txtcpmpany, txtproduct, SGCNFilterValue.AllOthers);
                    barcode = RensaRelCommon.BitArray2BinaryString(barray5);
                    byte[] bytes5 = RensaRelCommon.BitArray2Bytes(barray5);
                    hexbarcode = RensaRelCommon.BitArray2HexString(barray5);
                    crownTextBox3.Text = "二进制：" + barcode + Environment.NewLine + "十六进制：" + hexbarcode;
                    break;
            }
        }
        /// <summary>
        /// Turns a hex string into bytes, two characters per byte. For example, "0A1F" gives {0x0A,
        /// 0x1F}. An odd length drops the last character, an empty string gives an empty array, and
        /// a non-hex pair makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] ret = new byte[HexString.Length / 2];
            for (int i = 0; i < ret.Length; i++)
            {
                int v = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                ret[i] = (byte)v;
            }
            return ret;
        }

        /// <summary>
        /// Decodes the hex EPC typed into crownTextBox9, but only after the account accepts a
        /// one-use charge keyed on crownTextBox3's current text.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {

            try
            {
                // When consume returns false, the handler shows the trial-ended message, opens the
                // WX dialog modally, and stops. Any exception from consume or the queue flush
                // shows the server-connection message instead.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:00000000000 ！！");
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
                string Response = "";
                RensaRelBinaryDecoding HDecoding = new RensaRelBinaryDecoding();
                // Malformed hex throws here, before DeCoding runs. The catch below then asks the
                // user to check the hex input.
                byte[] hexEpc = HexString2Bytes(crownTextBox9.Text.Trim());
                // The combo box index is cast straight to EPCT, so the two lists must stay in the
                // same order. The message built next reports whatever crownTextBox3 holds after
                // this call.
                this.DeCoding(crownTextBox9.Text.Trim(), (EPCT)this.crownComboBox1.SelectedIndex);
                Response += "EPC代码:" + this.crownTextBox3.Text + Environment.NewLine;
                // The product lookup key is the header and company text boxes joined together,
                // each trimmed.
                if (Response.Contains("gtin"))
                {
                    Response += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(Response);
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }
        /// <summary>
        /// Returns product details from the remote query service as labelled lines, or a message
        /// explaining why it could not. It returns an empty string when the outer length and
        /// numeric test fails.
        /// </summary>
        private string GetProduct(string barcode)
        {
            string Response = "";
            if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {
                // If the server host does not answer a ping, the account is marked offline
                // (net_state 0) before the offline message is returned.
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                else
                {
                    if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                    {
                        return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                    }
                    else
                    {
                        // The barcode is replaced by EAN13_CRC_TEST's result before querying, so
                        // the query and the later charge use that value.
                        barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                        try
                        {
                            BraraTra.melteRia.ResponseEntity.queryResponseEntity queryResponse = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                            // A ProductCode of "-1" is treated as the rate-limit signal, and no
                            // use is charged.
                            if (queryResponse.ProductCode == "-1")
                            {
                                return "查询频率过快，您可以休息1分钟后再来查询";
                            }
                            // The query result is shown only when one use is charged successfully.
                            // After that, one queued charge is flushed.
                            if (BraraTra.melteRia.Account.consume(barcode, 1))
                            {
                                Response += "产品名称:" + queryResponse.ProductName + Environment.NewLine;
                                Response += "产品条码:" + queryResponse.ProductCode + Environment.NewLine;
                                Response += "企业名称:" + queryResponse.ProductFirmName + Environment.NewLine;
                                Response += "产品规格:" + queryResponse.ProductSpecifications + Environment.NewLine;
                                Response += "产品品牌:" + queryResponse.ProductBrand + Environment.NewLine;
                                cumsumequeue();
                                return Response;
                            }
                            else
                            {
                                // When consume refuses, the pay dialog opens modally before the
                                // insufficient-token message is returned.
                                pay pay = new pay();
                                pay.ShowDialog();
                                return "您的Token不足，请充值后再使用！！";
                            }
                        }
                        catch
                        {
                            // Exceptions from the query or from consume both end up here as a
                            // generic retry-later message.
                            return "服务器连接失败，请稍后再试";
                        }
                    }
                }
            }
            return Response;
        }
        /// <summary>
        /// Sends at most one pending charge per call, taken from the head of Account.consumequeue.
        /// For example, with three entries queued, a call that returns normally leaves two.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consumeRequsetEntity = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity consumeResponse = BraraTra.melteRia.ServiceApi.Request_Api.consume(consumeRequsetEntity);
                    // Only an "ok" result copies the server's total, used, inquiry and validity
                    // values into Account.info. Any other result discards the dequeued entry
                    // without re-queuing it.
                    if (consumeResponse.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = consumeResponse.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = consumeResponse.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = consumeResponse.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = consumeResponse.ValidityPeriod;
                    }

                }
                catch
                {
                    // On an exception, the request goes back to the tail of the queue so a later
                    // call retries it, and the window title shows a connection-error notice.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(consumeRequsetEntity);
                    this.Text = "服务器连接异常.....";
                }

            }
        }
    }
}
