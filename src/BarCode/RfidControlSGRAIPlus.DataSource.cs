using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGRAIPlus : LostForm
    {
        /// <summary>
        /// Keeps crownComboBox2 below index 3 unless crownComboBox3 is at index 11. If setting the
        /// index back to 0 raises this handler again, index 0 passes the check, so the reset cannot
        /// loop.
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
        /// Encodes the three boxes under the scheme at crownComboBox1's index and shows the binary
        /// and hex in crownTextBox3. Indices without a case, which are 0, 12, 13 and everything
        /// above 24, leave crownTextBox3 unchanged.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding binaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            string binaryString = "";
            string binaryHex = "";
            string myManager = crownTextBox4.Text;
            string myProduct = crownTextBox5.Text;
            string mySerial = crownTextBox7.Text;
            string textType;
            // The indicator digit is the combo index as text, so index 3 gives "3". Only the
            // SGTIN, SSCC and CPI encoders take it. With no selection the index is -1 and the text
            // is "-1".
            textType = crownComboBox6.SelectedIndex.ToString();
            // These defaults change only the values passed to the encoder, and the boxes stay
            // empty. Only an exactly empty box is replaced, so text made of spaces reaches the
            // encoder unchanged.
            if (crownTextBox4.Text == "")
            {
                myManager = "999999999999";
            }
            if (crownTextBox5.Text == "")
            {
                myProduct = "0";
            }
            if (crownTextBox7.Text == "")
            {
                mySerial = "12345";
            }
            // The case labels use the same index numbering as the URI switches in DeCoding. When
            // an index is added, keep both in step.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    System.Collections.BitArray bitPrefix1 = binaryEncoding.GID96ToBinary(myManager, myProduct, mySerial);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitPrefix1);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitPrefix1);
                    binaryHex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitPrefix1);
                    // This replaces crownTextBox3, and crownButton5_Click later passes that text
                    // to Account.consume as its first argument.
                    crownTextBox3.Text = "二进制：" +
                    binaryString + Environment.NewLine + "十六进制：" + binaryHex;
                    break;
                case 2:     //SGTIN 
                case 3:
                case 14:
                    // The filter is always AllOthers here. This method never reads crownComboBox7.
                    System.Collections.BitArray bitPrefix2 = binaryEncoding.SGTIN96ToBinary(myManager, myProduct, textType
                            , mySerial,
                            BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue.AllOthers
                        );
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitPrefix2);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitPrefix2);
                    binaryHex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitPrefix2);
                    crownTextBox3.Text = "二进制：" +
                    binaryString + Environment.NewLine + "十六进制：" + binaryHex;
                    break;
                case 4: //SSCC
                case 5:
                    System.Collections.BitArray bitPrefix3 = binaryEncoding.SSCC96ToBinary(myManager, myProduct, textType
                            , mySerial,
                            BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue.AllOthers
                        );
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitPrefix3);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitPrefix3);
                    binaryHex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitPrefix3);
                    crownTextBox3.Text = "二进制：" +
                    binaryString + Environment.NewLine + "十六进制：" + binaryHex;
                    break;
                case 6:
                case 7: //SGLN
                case 15:
                    System.Collections.BitArray bitPrefix4 = binaryEncoding.SGLN96ToBinary(myManager, myProduct
                            , mySerial,
                            BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue.AllOthers
                        );
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitPrefix4);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitPrefix4);
                    binaryHex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitPrefix4);
                    crownTextBox3.Text = "二进制：" +
                    binaryString + Environment.NewLine + "十六进制：" + binaryHex;
                    break;
                case 8:         //GRAI
                case 9:
                case 16:
                    System.Collections.BitArray bitPrefix5 = binaryEncoding.GRAI96ToBinary(myManager, myProduct
                            , mySerial,
                            BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue.AllOthers
                        );
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitPrefix5);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitPrefix5);
                    binaryHex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitPrefix5);
                    crownTextBox3.Text = "二进制：" +
                    binaryString + Environment.NewLine + "十六进制：" + binaryHex;
                    break;
                case 10:     //GIAI
                case 11:
                case 17:
                    System.Collections.BitArray bitPrefix6 = binaryEncoding.GIAI96ToBinary(myManager, myProduct
                            , mySerial,
                            BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue.AllOthers
                        );
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitPrefix6);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitPrefix6);
                    binaryHex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitPrefix6);
                    crownTextBox3.Text = "二进制：" +
                    binaryString + Environment.NewLine + "十六进制：" + binaryHex;
                    break;
                case 18:  //GDTI
                case 19:
                case 20:
                    System.Collections.BitArray bitPrefix7 = binaryEncoding.GDTI96ToBinary(myManager, myProduct
                            , mySerial,
                            BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue.AllOthers
                        );
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitPrefix7);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitPrefix7);
                    binaryHex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitPrefix7);
                    crownTextBox3.Text = "二进制：" +
                    binaryString + Environment.NewLine + "十六进制：" + binaryHex;
                    break;
                case 21: //GSRN
                    System.Collections.BitArray bitPrefix8 = binaryEncoding.GSRN96ToBinary(myManager, myProduct
                            , mySerial,
                            BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue.AllOthers
                        );
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitPrefix8);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitPrefix8);
                    binaryHex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitPrefix8);
                    crownTextBox3.Text = "二进制：" +
                    binaryString + Environment.NewLine + "十六进制：" + binaryHex;
                    break;
                case 22:
                    System.Collections.BitArray bitPrefix9 = binaryEncoding.GSRNPToBinary(myManager, myProduct
                            , mySerial,
                            BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue.AllOthers
                        );
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitPrefix9);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitPrefix9);
                    binaryHex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitPrefix9);
                    crownTextBox3.Text = "二进制：" +
                    binaryString + Environment.NewLine + "十六进制：" + binaryHex;
                    break;
                case 23:  //CPI
                    System.Collections.BitArray bitPrefix10 = binaryEncoding.CPI96ToBinary(myManager, myProduct, textType
                            , mySerial,
                            BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue.AllOthers
                        );
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitPrefix10);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitPrefix10);
                    binaryHex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitPrefix10);
                    crownTextBox3.Text = "二进制：" +
                    binaryString + Environment.NewLine + "十六进制：" + binaryHex;
                    break;
                case 24:
                    System.Collections.BitArray bitPrefix11 = binaryEncoding.SGCN96ToBinary(myManager, myProduct
                            , mySerial,
                            BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue.AllOthers
                        );
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitPrefix11);
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitPrefix11);
                    binaryHex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitPrefix11);
                    crownTextBox3.Text = "二进制：" +
                    binaryString + Environment.NewLine + "十六进制：" + binaryHex;
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Converts hex text two characters per byte, so "3A0F" gives { 0x3A, 0x0F }. An odd length
        /// drops the last character, and an empty string gives an empty array. A non-hex pair or an
        /// embedded space makes Convert.ToInt32 throw a FormatException, and null throws on Length.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] retB = new byte[HexString.Length / 2];
            for (int i = 0; i < retB.Length; i++)
            {
                int r = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                retB[i] = (byte)r;
            }
            return retB;
        }
        /// <summary>
        /// Spends one token before decoding. A false result shows the trial message and the WX
        /// dialog, then stops. Any exception from the consume call stops with the connection
        /// message. Decoding therefore runs only after consume returned true.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // The key passed to consume is crownTextBox3's current text. That is the output of
                // the previous encode or decode, not the hex being decoded now.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {   //token消费
                    // One queued consume record is sent per click. See cumsumequeue.
                    cumsumequeue();
                }
                else
                {

                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:13800000000 ！！");
                    WX wxform = new WX();
                    wxform.ShowDialog();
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
                string message = "";
                byte[] readbyte;
                BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding binaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
                // Only leading and trailing whitespace is trimmed. readbyte is kept for Detect
                // below, while DeCoding converts the same text again.
                readbyte = HexString2Bytes(crownTextBox9.Text.Trim());
                // The combo index is cast straight to EPCT, so the scheme tried depends on the
                // enum's numeric values matching the combo's item order. DeCoding then moves
                // crownComboBox1 to its own index for that scheme.
                DeCoding(crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)crownComboBox1.SelectedIndex);
                message = "EPC代码:" + crownTextBox3.Text + System.Environment.NewLine;
                // The test is case-sensitive and matches the "sgtin" in the sgtin-96 and sgtin-198
                // URIs that DeCoding writes.
                if (message.Contains("gtin"))
                {
                    // DeCoding has just rewritten both boxes, so this joins the decoded
                    // crownTextBox4 and crownTextBox5 values.
                    message += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(message);



                // Detect works from the bytes alone, independent of the combo selection. Its
                // fields are filled only after the message box above is closed.
                BarCodePrint.EPCT et = binaryDecoding.Detect(readbyte);
                if (et == BarCodePrint.EPCT.GRAIPlus)
                {
                    BarCode.drivers.RensaRelRFIDrivers.GRAIPlus grai = binaryDecoding.DeCodingGRAIPlusStruct(readbyte);
                    // The decoded filter enum value is used directly as a combo index, so
                    // crownComboBox7 must list filters in enum order from 0.
                    crownComboBox7.SelectedIndex = (int)grai.gRAIFilter;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox4.Text = grai.Prefx;
                    crownTextBox5.Text = grai.Item;
                    crownTextBox11.Text = grai.CheckNum;
                    if (grai.DataToggle)
                        crownComboBox11.SelectedIndex = 1;
                    else
                        crownComboBox11.SelectedIndex = 0;
                    // The same index rule applies to the encoding indicator in crownComboBox9.
                    crownComboBox9.SelectedIndex = (int)grai.encodingIndicator;

                }
                // Detect returns one value, so at most one of these two blocks runs.
                if (et == BarCodePrint.EPCT.GRAIPlusPlus)
                {
                    BarCode.drivers.RensaRelRFIDrivers.GRAIPlusPlus grai = binaryDecoding.DeCodingGRAIPlusPlusStruct(readbyte);
                    crownComboBox7.SelectedIndex = (int)grai.gRAIFilter;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox4.Text = grai.Prefx;
                    crownTextBox5.Text = grai.Item;
                    crownTextBox11.Text = grai.CheckNum;
                    if (grai.DataToggle)
                        crownComboBox11.SelectedIndex = 1;
                    else
                        crownComboBox11.SelectedIndex = 0;
                    crownComboBox9.SelectedIndex = (int)grai.encodingIndicator;
                    // The GRAIPlus block above leaves crownCheckBox2 as it was.
                    crownCheckBox2.Checked = true;
                    crownTextBox12.Text = grai.hostName;
                    crownComboBox10.SelectedIndex = (int)grai.hostNameEncodingIndicator;

                }
            }
            catch
            { MessageBox.Show("请核对输入的16进制数据是否准确"); }
        }
        /// <summary>
        /// Queries product data for a barcode and spends one token on success. Only a 12-character
        /// barcode for which IsNumeric on the trimmed text is false reaches the lookup. Every other
        /// input returns an empty string, so the caller appends nothing.
        /// </summary>
        private string GetProduct(string barcode)
        {
            string message = "";

            //回溯查询

            if (barcode.Length == 12 && !(BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim())))
            {
                // The connectivity check runs before any other step and records net_state 0 when
                // the host does not answer.
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }

                if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode)) { return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询"; }

                // The returned value replaces barcode, so both the query and the token key below
                // use the converted code.
                barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);//转换成EAN13码
                try
                {
                    BraraTra.melteRia.ResponseEntity.queryResponseEntity queryResponseEntity = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);

                    // A ProductCode of "-1" marks the rate limit. This returns before consume, so
                    // no token is spent.
                    if (queryResponseEntity.ProductCode == "-1")//查询接口访问频率控制
                    {
                        return "查询频率过快，您可以休息1分钟后再来查询";
                    }
                    // A token is spent only after a query that did not hit the rate limit.
                    if (BraraTra.melteRia.Account.consume(barcode, 1))
                    {
                        message += "产品名称:" + queryResponseEntity.ProductName + System.Environment.NewLine;
                        message += "产品条码:" + queryResponseEntity.ProductCode + System.Environment.NewLine;
                        message += "企业名称:" + queryResponseEntity.ProductFirmName + System.Environment.NewLine;
                        message += "产品规格:" + queryResponseEntity.ProductSpecifications + System.Environment.NewLine;
                        message += "产品品牌:" + queryResponseEntity.ProductBrand + System.Environment.NewLine;
                        //token消费日志队列消耗
                        cumsumequeue();
                        return message;
                    }
                    else
                    {
                        // The pay dialog is modal, so this message returns only after the dialog
                        // is closed.
                        pay payform = new pay();
                        payform.ShowDialog();
                        return "您的Token不足，请充值后再使用！！";
                    }
                }
                catch
                {
                    // Exceptions from the query or the consume call end here as a returned
                    // message, so they never reach the caller's hex-format message.
                    return "服务器连接失败，请稍后再试";
                }
            }
            else
            {
                return message;
            }
        }
        /// <summary>
        /// token消费日志队列消耗
        /// </summary>
        private void cumsumequeue()
        {
            // Sends at most one queued consume record per call. An empty queue makes this a no-op.
            if (BraraTra.melteRia.Account.consumequeue.Count > 0) //token消费队列是否为空
            {
                // The record is removed before sending. If sending throws, it goes back on at the
                // tail, so the order changes when other records are waiting. A reply other than
                // "ok" neither re-queues the record nor updates the counters.
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consumeRequsetEntity = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity consumeResponseEntity = BraraTra.melteRia.ServiceApi.Request_Api.consume(consumeRequsetEntity);
                    if (consumeResponseEntity.consumeResult == "ok")
                    {
                        // The four account figures are replaced with the server's values, not
                        // adjusted locally.
                        BraraTra.melteRia.Account.info.AccessTotalCount = consumeResponseEntity.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = consumeResponseEntity.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = consumeResponseEntity.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = consumeResponseEntity.ValidityPeriod;
                    }
                }
                catch
                {
                    BraraTra.melteRia.Account.consumequeue.Enqueue(consumeRequsetEntity);//token消费日志队列入队
                    // Only this failure path changes the form title, and this method never
                    // restores it.
                    this.Text = "服务器连接异常.....";
                }
            }
        }
    }
}
