/*
 * Part of an RFID tag form that turns the typed prefix, item and serial fields into EPC bit
 * patterns shown as binary and hexadecimal text, and turns a hex string back into GIAI form
 * fields. Encoding runs entirely on local data, while decoding first charges one use through
 * Account.consume and stops if that charge fails or throws. After each successful charge,
 * cumsumequeue sends at most one pending request from Account.consumequeue to the server and
 * copies the returned counters into Account.info. GetProduct can add a product lookup to the
 * decode message, and it is billed the same way.
 */
using BarCodePrint;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    #region GIAIPlus键定长10+有字母
    public partial class RfidControlSGIAIPlus : LostForm
    {
        /// <summary>
        /// Unless crownComboBox3 is at index 11, only indices 0 to 2 of crownComboBox2 are
        /// accepted. Resetting to 0 raises this handler again, but index 0 fails the inner check,
        /// so it does not loop or show the message twice.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox3.SelectedIndex !=11)
            {
                if (crownComboBox2.SelectedIndex >= 3)
                {
                    crownComboBox2.SelectedIndex = 0;
                    MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
                }
            }

        }
        //编码
        private void crownButton4_Click(object sender, EventArgs e)
        {
            // Each case below follows the same chain: encoder, then BitArray, then binary and hex
            // strings, then one two-line text in crownTextBox3. The result of BitArray2Bytes is
            // not kept.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string BinaryString = "";
            string HexString = "";

            string sP = crownTextBox4.Text;
            string sC = crownTextBox5.Text;
            string sN = crownTextBox7.Text;
            // nF is the selected index of the combo box as text, not its label, so nothing
            // selected gives "-1". Only the SGTIN, SSCC and CPI encoders receive it.
            string nF = crownComboBox6.SelectedIndex.ToString();

            // Empty fields get default values before encoding. With all three fields empty, the
            // encoders receive prefix "999999999999", item "0" and serial "12345".
            if (crownTextBox4.Text == "") { sP = "999999999999"; }
            if (crownTextBox5.Text == "") { sC = "0"; }
            if (crownTextBox7.Text == "") { sN = "12345"; }

            // The case number is the position of the scheme in crownComboBox1. Indices 0, 12, 13
            // and anything above 24 match no case and leave crownTextBox3 unchanged. Some pairs
            // call the same encoder with the same arguments, for example 2 and 3, or 10 and 11, so
            // both entries of a pair give identical output.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    // GID-96
                    BitArray baRes1 = rensaRelBinaryEncoding.GID96ToBinary(sP, sC, sN);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes1);
                    RensaRelCommon.BitArray2Bytes(baRes1);
                    HexString = RensaRelCommon.BitArray2HexString(baRes1);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 2:
                    //SGTIN-96 有汉字格式
                    BitArray baRes21 =
                            rensaRelBinaryEncoding.SGTIN96ToBinary(sP, sC, nF, sN, SGTINFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes21);
                    RensaRelCommon.BitArray2Bytes(baRes21);
                    HexString = RensaRelCommon.BitArray2HexString(baRes21);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 3:
                    //SGTIN-96 无汉字格式
                    BitArray baRes22 =
                            rensaRelBinaryEncoding.SGTIN96ToBinary(sP, sC, nF, sN, SGTINFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes22);
                    RensaRelCommon.BitArray2Bytes(baRes22);
                    HexString = RensaRelCommon.BitArray2HexString(baRes22);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 4:
                    //SSCC-96 有汉字
                    BitArray baRes31 = rensaRelBinaryEncoding.SSCC96ToBinary(sP, sC, nF, sN, SSCCFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes31);
                    RensaRelCommon.BitArray2Bytes(baRes31);
                    HexString = RensaRelCommon.BitArray2HexString(baRes31);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 5:
                    //SSCC-96 无汉字
                    BitArray baRes32 = rensaRelBinaryEncoding.SSCC96ToBinary(sP, sC, nF, sN, SSCCFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes32);
                    RensaRelCommon.BitArray2Bytes(baRes32);
                    HexString = RensaRelCommon.BitArray2HexString(baRes32);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 6:
                    //GLN-96
                    BitArray baRes4 = rensaRelBinaryEncoding.SGLN96ToBinary(sP, sC, sN, SGLNFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes4);
                    RensaRelCommon.BitArray2Bytes(baRes4);
                    HexString = RensaRelCommon.BitArray2HexString(baRes4);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 7:
                    //GLN-96
                    BitArray baRes42 =
                            rensaRelBinaryEncoding.SGLN96ToBinary(sP, sC, sN, SGLNFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes42);
                    RensaRelCommon.BitArray2Bytes(baRes42);
                    HexString = RensaRelCommon.BitArray2HexString(baRes42);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 8:
                    //GRAI-96
                    BitArray baRes51 = rensaRelBinaryEncoding.GRAI96ToBinary(sP, sC, sN, GRAIFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes51);
                    RensaRelCommon.BitArray2Bytes(baRes51);
                    HexString = RensaRelCommon.BitArray2HexString(baRes51);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 9:
                    //GRAI-96
                    BitArray baRes52 = rensaRelBinaryEncoding.GRAI96ToBinary(sP, sC, sN, GRAIFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes52);
                    RensaRelCommon.BitArray2Bytes(baRes52);
                    HexString = RensaRelCommon.BitArray2HexString(baRes52);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 10:
                    //GIAI-96 有汉字
                    BitArray baRes61 = rensaRelBinaryEncoding.GIAI96ToBinary(sP, sC, sN, GIAIFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes61);
                    RensaRelCommon.BitArray2Bytes(baRes61);
                    HexString = RensaRelCommon.BitArray2HexString(baRes61);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 11:
                    //GIAI-96 无汉字
                    BitArray baRes62 = rensaRelBinaryEncoding.GIAI96ToBinary(sP, sC, sN, GIAIFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes62);
                    RensaRelCommon.BitArray2Bytes(baRes62);
                    HexString = RensaRelCommon.BitArray2HexString(baRes62);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 14:
                    //SGTIN-96
                    BitArray baRes23 =
                            rensaRelBinaryEncoding.SGTIN96ToBinary(sP, sC, nF, sN, SGTINFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes23);
                    RensaRelCommon.BitArray2Bytes(baRes23);
                    HexString = RensaRelCommon.BitArray2HexString(baRes23);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 15:
                    //GLN-96
                    BitArray baRes421 =
                            rensaRelBinaryEncoding.SGLN96ToBinary(sP, sC, sN, SGLNFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes421);
                    RensaRelCommon.BitArray2Bytes(baRes421);
                    HexString = RensaRelCommon.BitArray2HexString(baRes421);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 16:
                    //GRAI-96
                    BitArray baRes521 = rensaRelBinaryEncoding.GRAI96ToBinary(sP, sC, sN, GRAIFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes521);
                    RensaRelCommon.BitArray2Bytes(baRes521);
                    HexString = RensaRelCommon.BitArray2HexString(baRes521);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 17:
                    //GIAI-96
                    BitArray baRes621 = rensaRelBinaryEncoding.GIAI96ToBinary(sP, sC, sN, GIAIFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes621);
                    RensaRelCommon.BitArray2Bytes(baRes621);
                    HexString = RensaRelCommon.BitArray2HexString(baRes621);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 18:
                    //GDTI-96
                    BitArray baRes711 = rensaRelBinaryEncoding.GDTI96ToBinary(sP, sC, sN, GDTIFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes711);
                    RensaRelCommon.BitArray2Bytes(baRes711);
                    HexString = RensaRelCommon.BitArray2HexString(baRes711);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 19:
                    //GDTI-96
                    BitArray baRes712 = rensaRelBinaryEncoding.GDTI96ToBinary(sP, sC, sN, GDTIFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes712);
                    RensaRelCommon.BitArray2Bytes(baRes712);
                    HexString = RensaRelCommon.BitArray2HexString(baRes712);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 20:
                    //GDTI-96 
                    BitArray baRes713 = rensaRelBinaryEncoding.GDTI96ToBinary(sP, sC, sN, GDTIFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes713);
                    RensaRelCommon.BitArray2Bytes(baRes713);
                    HexString = RensaRelCommon.BitArray2HexString(baRes713);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 21:
                    //GSRN-96 GSRN自定义长度段
                    BitArray baR721 =
                            rensaRelBinaryEncoding.GSRN96ToBinary(sP, sC, sN, GSRNFilterValue.AllOthers);

                    BinaryString = RensaRelCommon.BitArray2BinaryString(baR721);
                    RensaRelCommon.BitArray2Bytes(baR721);
                    HexString = RensaRelCommon.BitArray2HexString(baR721);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 22:
                    //GSRNP-96 GSRN自定义长度段
                    BitArray baR72 =
                            rensaRelBinaryEncoding.GSRNPToBinary(sP, sC, sN, GSRNFilterValue.AllOthers);

                    BinaryString = RensaRelCommon.BitArray2BinaryString(baR72);
                    RensaRelCommon.BitArray2Bytes(baR72);
                    HexString = RensaRelCommon.BitArray2HexString(baR72);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 23:
                    //CPI-96
                    BitArray baRes34 =
                            rensaRelBinaryEncoding.CPI96ToBinary(sP, sC, nF, sN, CPIFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes34);
                    RensaRelCommon.BitArray2Bytes(baRes34);
                    HexString = RensaRelCommon.BitArray2HexString(baRes34);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 24:
                    //SGCN-96
                    BitArray baRes231 = rensaRelBinaryEncoding.SGCN96ToBinary(sP, sC, sN, SGCNFilterValue.AllOthers);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(baRes231);
                    RensaRelCommon.BitArray2Bytes(baRes231);
                    HexString = RensaRelCommon.BitArray2HexString(baRes231);
                    crownTextBox3.Text = "二进制：" + BinaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
            }
        }
        /// <summary>
        /// Reads two hex characters per byte, so "3A0F" becomes {0x3A, 0x0F}. An odd length drops
        /// the last character, and "ABC" gives {0xAB}. A non-hex pair makes Convert.ToInt32 throw
        /// FormatException, which the caller's catch reports as bad input.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] Bytes = new byte[HexString.Length / 2];
            for (int i = 0; i < Bytes.Length; ++i)
            {
                int num = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                Bytes[i] = (Byte)num;
            }

            return Bytes;
        }

        /// <summary>
        /// Decodes the hex in crownTextBox9 into the form, but only after one use has been charged.
        /// Both stages have their own catch, so a server failure stops before decoding, and a
        /// decoding failure shows the input-check message.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {

            try
            {
                // The charge is keyed on the current encoded text. On success, one queued consume
                // request is flushed; on failure, the trial-ended message and the WX dialog are
                // shown and decoding is skipped.
                if (Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:00000000000 ！！");
                    WX window = new WX();
                    window.ShowDialog();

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
                string EPCinformation = "";//说明结果，调用完消费接口

                byte[] srcBytes;

                RensaRelBinaryDecoding rensarelBinaryDecoding = new RensaRelBinaryDecoding();

                // The bytes are parsed first, so malformed hex throws before DeCoding runs or any
                // message box is shown. The same bytes are reused below by Detect.
                srcBytes = HexString2Bytes(crownTextBox9.Text.Trim());
                // The selected index of crownComboBox1 is cast directly to EPCT, so the order of
                // the combo items must match that enum.
                DeCoding(crownTextBox9.Text.Trim(), (EPCT)crownComboBox1.SelectedIndex);

                EPCinformation = EPCinformation + "EPC代码:" + crownTextBox3.Text + Environment.NewLine;

                // The product lookup is added only when the text being built contains lowercase
                // "gtin". The barcode passed in is the trimmed prefix and item fields joined
                // together.
                if (EPCinformation.Contains("gtin"))
                {
                    EPCinformation = EPCinformation + GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }

                MessageBox.Show(EPCinformation);

                #region GIAIPlus解析

                // After the message box closes, the same bytes are inspected again, and only
                // GIAIPlus and GIAIPlusPlus results write back to the controls. Any other detected
                // type leaves the fields as they are.
                EPCT epct = rensarelBinaryDecoding.Detect(srcBytes);

                if (epct == EPCT.GIAIPlus)
                {
                    GIAIPlus gIAIPlus = rensarelBinaryDecoding.DeCodingGIAIPlusStruct(srcBytes);

                    // The filter enum value is used as a combo index. A value beyond the item
                    // count throws ArgumentOutOfRangeException, which is reported by the catch at
                    // the end as bad hex input.
                    crownComboBox7.SelectedIndex = (Int32)(gIAIPlus.gIAIFilter);
                    crownComboBox6.SelectedIndex = 0;

                    #region Editchange事件无法接收到文本值，所以直接赋值即可
                    crownTextBox4.Text = gIAIPlus.Prefx;
                    crownTextBox5.Text = gIAIPlus.Item;
                    #endregion
                    // DataToggle maps to index 1 when true and index 0 when false.
                    if (gIAIPlus.DataToggle == true)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                }
                // GIAIPlusPlus fills the same fields as GIAIPlus, then also ticks crownCheckBox2
                // and fills the host name and its encoding indicator.
                if (epct == EPCT.GIAIPlusPlus)
                {
                    GIAIPlusPlus gIAIPlusPlus = rensarelBinaryDecoding.DeCodingGIAIPlusPlusStruct(srcBytes);

                    crownComboBox7.SelectedIndex = (Int32)(gIAIPlusPlus.gIAIFilter);
                    crownComboBox6.SelectedIndex = 0;
                    #region Editchange事件无法接收到文本值，所以直接赋值即可
                    crownTextBox4.Text = gIAIPlusPlus.Prefx;
                    crownTextBox5.Text = gIAIPlusPlus.Item;
                    #endregion
                    if (gIAIPlusPlus.DataToggle == true)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                    crownCheckBox2.Checked = true;
                    crownTextBox12.Text = gIAIPlusPlus.hostName;
                    // As with the filter, the indicator enum value is used as a combo index.
                    crownComboBox10.SelectedIndex = (Int32)(gIAIPlusPlus.hostNameEncodingIndicator);
                }
                #endregion


            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }




        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        private string GetProduct(string barcode)
        {
            // Returns an empty string, a user-facing error text, or five labelled product lines,
            // so the caller can always append the result. Only the path that returns product lines
            // both queries the server and charges a use.
            string EPCinformation = "";

            // Any barcode that is not 12 characters long, or that IsNumeric accepts, returns the
            // empty string here without touching the network.
            if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {

                return EPCinformation;
            }
            else
            {
                // Reachability is tested before any request; when the host is unreachable,
                // net_state is set to 0 and a message is returned instead of throwing.
                if (BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host) == false)
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                else
                {
                    // This repeats the first length and IsNumeric check and can only be reached
                    // when that check has already passed.
                    if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                    {
                        return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                    }
                    // The query is sent with the value returned by EAN13_CRC_TEST, not the raw 12
                    // characters, and the same value is then used for the charge.
                    barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                    try
                    {
                        BraraTra.melteRia.ResponseEntity.queryResponseEntity data_response = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode
                            , BraraTra.melteRia.Account.info.AccessKeyId,
                          BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                        // A ProductCode of "-1" is treated as the server's rate-limit answer and
                        // returns before any charge is made.
                        if (data_response.ProductCode == "-1")
                        {
                            return "查询频率过快，您可以休息1分钟后再来查询";
                        }
                        //检查是否消费成功
                        if (Account.consume(barcode, 1) == true)
                        {
                            EPCinformation = EPCinformation + "产品名称:" + data_response.ProductName + Environment.NewLine;
                            EPCinformation = EPCinformation + "产品条码:" + data_response.ProductCode + Environment.NewLine;
                            EPCinformation = EPCinformation + "企业名称:" + data_response.ProductFirmName + Environment.NewLine;
                            EPCinformation = EPCinformation + "产品规格:" + data_response.ProductSpecifications + Environment.NewLine;
                            EPCinformation = EPCinformation + "产品品牌:" + data_response.ProductBrand + Environment.NewLine;

                            // As in crownButton5_Click, each successful charge flushes one queued
                            // consume request.
                            cumsumequeue();

                            return EPCinformation;
                        }
                        else
                        {
                            pay vipView = new pay();
                            vipView.ShowDialog();
                            return "您的Token不足，请充值后再使用！！";
                        }


                    }
                    catch
                    {
                        return "服务器连接失败，请稍后再试";

                    }
                }


            }
        }


        /// <summary>
        /// Sends only the oldest pending consume request per call, so a backlog of n requests needs
        /// n successful calls to drain. The Count check keeps Dequeue from throwing on an empty
        /// queue.
        /// </summary>
        private void cumsumequeue()
        {
            if (Account.consumequeue.Count > 0)
            {

                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity requset_test = Account.consumequeue.Dequeue();
                try
                {
                    //转发给服务器，并等待返回 
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity response_test = BraraTra.melteRia.ServiceApi.Request_Api.consume(requset_test);
                    // Only an "ok" result updates the four account counters. Any other result
                    // leaves them unchanged, and the dequeued request is not put back.
                    if (response_test.consumeResult == "ok")
                    {
                        Account.info.AccessTotalCount = response_test.AccessTotalCount;
                        Account.info.AccessUsedCount = response_test.AccessUsedCount;
                        Account.info.AccessInquiriesNumber = response_test.AccessInquiriesNumber;
                        Account.info.ValidityPeriod = response_test.ValidityPeriod;

                    }

                }
                catch
                {
                    Account.consumequeue.Enqueue(requset_test);
                    this.Text = "服务器连接异常.....";
                }
            }
        }
    }
    #endregion
}
