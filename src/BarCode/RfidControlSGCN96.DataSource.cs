/*
 * Handles several actions on an RFID tag form: limiting the storage segment choice, encoding EPC
 * values typed into text boxes, decoding a hex entry and looking up product details online. The
 * encode button reads vendor, product and serial fields, fills fallbacks for empty ones, picks an
 * encoder by the selected scheme index and writes binary and hexadecimal text into crownTextBox3.
 * The decode button first charges one use through Account.consume, then shows the EPC text and may
 * append GetProduct's lookup. Each successful charge is followed by cumsumequeue, which sends one
 * queued consume request and copies the returned counters into Account.info, re-queuing the
 * request if the call throws.
 */
using System;
using System.IO.Ports;
using System.Collections;
using System.Windows.Forms;
using Barcoder;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using Barcoder.Renderer.Svg;
using BarCodePrint;
using BraraTra.melteRia.ResponseEntity;
using static System.Resources.ResXFileRef;
using static System.Resources.ResXDataNode;

namespace BarCode
{
    public partial class RfidControlSGCN96 : LostForm
    {
        /// <summary>
        /// Runs whenever the storage segment changes; unless crownComboBox3 is at index 11, only
        /// indexes 0 to 2 of crownComboBox2 are accepted.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: chip index 5 with segment index 3 fails the check and is reset, while chip
            // index 11 with segment index 3 is kept.
            if (crownComboBox3.SelectedIndex != 11 && crownComboBox2.SelectedIndex >= 3)
            {
                // If setting SelectedIndex raises this handler again, index 0 passes the check, so
                // the message is shown only once.
                crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }

        /// <summary>
        /// Encodes the entered fields into a bit sequence with the encoder matching
        /// crownComboBox1's index, then shows it as binary and hex; indexes not listed in the
        /// switch, including 0, leave crownTextBox3 unchanged.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            //调用电子标签编码类型
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string tagData_value = "";
            string tagIdenty_Char = "";
            string fs;//厂商识别码（公司）
            string ps;//产品识别码（产品）
            string sn;//序列号
            string zt;

            fs = crownTextBox4.Text;
            ps = crownTextBox5.Text;
            sn = crownTextBox7.Text;

            // zt is the zero-based position chosen in crownComboBox6 as text, so the third entry
            // gives "2" and no selection gives "-1"; only the SGTIN, SSCC and CPI encoders receive
            // it.
            zt = crownComboBox6.SelectedIndex.ToString();

            // Empty fields get fixed fallback values so an encoding can still be produced; a field
            // holding only spaces is not empty and is passed on as typed.
            if (crownTextBox4.Text == "")
            {
                fs = "999999999999";
            }

            if (crownTextBox5.Text == "")
            {
                ps = "0";
            }
            if (crownTextBox7.Text == "")
            {
                sn = "12345";
            }

            // Several indexes share one encoder, for example 2, 3 and 14 all go through
            // SGTIN96ToBinary, so they produce the same output for the same input.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1://EPC-GID-96
                    // Every branch follows the same steps: encode to a BitArray, render it as a
                    // string of 0s and 1s, render it as hex, and show both on two lines.
                    BitArray m_binary_GID96 = rensaRelBinaryEncoding.GID96ToBinary(fs, ps, sn);
                    //获得二进制数据字符
                    tagData_value = RensaRelCommon.BitArray2BinaryString(m_binary_GID96);
                    RensaRelCommon.BitArray2Bytes(m_binary_GID96);
                    tagIdenty_Char = RensaRelCommon.BitArray2HexString(m_binary_GID96);
                    crownTextBox3.Text = "二进制：" + tagData_value + System.Environment.NewLine + "十六进制：" + tagIdenty_Char;
                    break;
                case 2://EPC-SGTIN-96
                case 3://EPC-SGTIN-64
                case 14://EPC-SGTIN-64
                    BitArray m_binary_SGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(fs, ps, zt, sn, SGTINFilterValue.AllOthers);
                    tagData_value = RensaRelCommon.BitArray2BinaryString(m_binary_SGTIN96);
                    RensaRelCommon.BitArray2Bytes(m_binary_SGTIN96);
                    tagIdenty_Char = RensaRelCommon.BitArray2HexString(m_binary_SGTIN96);
                    crownTextBox3.Text = "二进制：" + tagData_value + System.Environment.NewLine + "十六进制：" + tagIdenty_Char;
                    break;
                case 4://EPC-SSCC-64
                case 5://EPC-SSCC-96
                    BitArray m_binary_SSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(fs, ps, zt, sn, SSCCFilterValue.AllOthers);
                    tagData_value = RensaRelCommon.BitArray2BinaryString(m_binary_SSCC96);
                    RensaRelCommon.BitArray2Bytes(m_binary_SSCC96);
                    tagIdenty_Char = RensaRelCommon.BitArray2HexString(m_binary_SSCC96);
                    crownTextBox3.Text = "二进制：" + tagData_value + System.Environment.NewLine + "十六进制：" + tagIdenty_Char;
                    break;
                case 6://EPC-SGLN-96
                case 7://EPC-SGLN-64
                case 15://EPC-SGLN-64
                    BitArray m_binary_SGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(fs, ps, sn, SGLNFilterValue.AllOthers);
                    tagData_value = RensaRelCommon.BitArray2BinaryString(m_binary_SGLN96);
                    RensaRelCommon.BitArray2Bytes(m_binary_SGLN96);
                    tagIdenty_Char = RensaRelCommon.BitArray2HexString(m_binary_SGLN96);
                    crownTextBox3.Text = "二进制：" + tagData_value + System.Environment.NewLine + "十六进制：" + tagIdenty_Char;
                    break;
                case 8://EPC-GRAI-64
                case 9://EPC-GRAI-96
                case 16://EPC-GRAI-64
                    BitArray m_binary_GRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(fs, ps, sn, GRAIFilterValue.AllOthers);
                    tagData_value = RensaRelCommon.BitArray2BinaryString(m_binary_GRAI96);
                    RensaRelCommon.BitArray2Bytes(m_binary_GRAI96);
                    tagIdenty_Char = RensaRelCommon.BitArray2HexString(m_binary_GRAI96);
                    crownTextBox3.Text = "二进制：" + tagData_value + System.Environment.NewLine + "十六进制：" + tagIdenty_Char;
                    break;
                case 10://EPC-GIAI-64
                case 11://EPC-GIAI-GID-96
                case 17://EPC-GIAI-64
                    BitArray m_binary_GIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(fs, ps, sn, GIAIFilterValue.AllOthers);
                    tagData_value = RensaRelCommon.BitArray2BinaryString(m_binary_GIAI96);
                    RensaRelCommon.BitArray2Bytes(m_binary_GIAI96);
                    tagIdenty_Char = RensaRelCommon.BitArray2HexString(m_binary_GIAI96);
                    crownTextBox3.Text = "二进制：" + tagData_value + System.Environment.NewLine + "十六进制：" + tagIdenty_Char;
                    break;
                case 18://EPC-GDTI-GID-96
                case 19://EPC-GDTI-176
                case 20://EPC-GDTI-64
                    BitArray m_binary_GDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(fs, ps, sn, GDTIFilterValue.AllOthers);
                    tagData_value = RensaRelCommon.BitArray2BinaryString(m_binary_GDTI96);
                    RensaRelCommon.BitArray2Bytes(m_binary_GDTI96);
                    tagIdenty_Char = RensaRelCommon.BitArray2HexString(m_binary_GDTI96);
                    crownTextBox3.Text = "二进制：" + tagData_value + System.Environment.NewLine + "十六进制：" + tagIdenty_Char;
                    break;
                case 21://EPC-GSRN-96
                    // Index 21 uses GSRN96ToBinary while index 22 uses GSRNPToBinary; both take
                    // the same arguments and the same filter type.
                    BitArray m_binary_GSRNP96 = rensaRelBinaryEncoding.GSRN96ToBinary(fs, ps, sn, GSRNFilterValue.AllOthers);
                    tagData_value = RensaRelCommon.BitArray2BinaryString(m_binary_GSRNP96);
                    RensaRelCommon.BitArray2Bytes(m_binary_GSRNP96);
                    tagIdenty_Char = RensaRelCommon.BitArray2HexString(m_binary_GSRNP96);
                    crownTextBox3.Text = "二进制：" + tagData_value + System.Environment.NewLine + "十六进制：" + tagIdenty_Char;
                    break;
                case 22://EPC-GSRN-GID-96
                    BitArray m_binary_GSRN96 = rensaRelBinaryEncoding.GSRNPToBinary(fs, ps, sn, GSRNFilterValue.AllOthers);
                    tagData_value = RensaRelCommon.BitArray2BinaryString(m_binary_GSRN96);
                    RensaRelCommon.BitArray2Bytes(m_binary_GSRN96);
                    tagIdenty_Char = RensaRelCommon.BitArray2HexString(m_binary_GSRN96);
                    crownTextBox3.Text = "二进制：" + tagData_value + System.Environment.NewLine + "十六进制：" + tagIdenty_Char;
                    break;
                case 23://EPC-CPI-64
                    BitArray m_binary_CPI96 = rensaRelBinaryEncoding.CPI96ToBinary(fs, ps, zt, sn, CPIFilterValue.AllOthers);
                    tagData_value = RensaRelCommon.BitArray2BinaryString(m_binary_CPI96);
                    RensaRelCommon.BitArray2Bytes(m_binary_CPI96);
                    tagIdenty_Char = RensaRelCommon.BitArray2HexString(m_binary_CPI96);
                    crownTextBox3.Text = "二进制：" + tagData_value + System.Environment.NewLine + "十六进制：" + tagIdenty_Char;
                    break;
                case 24://EPC-SGCN-96 
                    BitArray m_binary_SGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(fs, ps, sn, SGCNFilterValue.AllOthers);
                    tagData_value = RensaRelCommon.BitArray2BinaryString(m_binary_SGCN96);
                    RensaRelCommon.BitArray2Bytes(m_binary_SGCN96);
                    tagIdenty_Char = RensaRelCommon.BitArray2HexString(m_binary_SGCN96);
                    crownTextBox3.Text = "二进制：" + tagData_value + System.Environment.NewLine + "十六进制：" + tagIdenty_Char;
                    break;
            }
        }
        /// <summary>
        /// Turns each pair of hex digits into one byte, so "0A1F" gives 0x0A and 0x1F. An odd
        /// trailing digit is dropped because the length is halved with integer division, and a
        /// non-hex pair makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] bytes = new byte[HexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                int val = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                bytes[i] = (byte)val;
            }

            return bytes;
        }

        /// <summary>
        /// Charges one use before decoding; the service call and the decoding have separate
        /// catches, so a connection failure stops before any decoding and a decoding failure shows
        /// the hex-input message.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // When consume returns false, a message and then a modal WX dialog are shown and
                // the handler returns without decoding.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1)) { cumsumequeue(); }
                else { MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:13800000000 ！！"); WX wx = new WX(); wx.ShowDialog(); return; }
            }
            catch { MessageBox.Show("服务器连接失败..."); return; }

            try
            {
                string str = "";
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                // Invalid hex text makes this call throw, which sends control to the catch below
                // before DeCoding runs.
                HexString2Bytes(crownTextBox9.Text.Trim());
                // The combo index is cast straight to EPCT, so the order of crownComboBox1's
                // entries must line up with that enum's values.
                DeCoding(crownTextBox9.Text.Trim(), (EPCT)crownComboBox1.SelectedIndex);
                str += "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
                // The product lookup is appended only when the composed text contains the
                // lowercase "gtin"; GetProduct receives the trimmed vendor and product fields
                // joined together.
                if (str.Contains("gtin"))
                {
                    str += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(str);
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }
        /// <summary>
        /// Returns either product details from the remote query or a message saying why none were
        /// fetched; it returns an empty string unless the code is 12 characters long and IsNumeric
        /// reports false for it.
        /// </summary>
        private string GetProduct(string barcode)
        {
            string str = "";
            if (barcode.Length == 12 && !(BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim())))
            {
                // A failed ping sets Account.net_state to 0 and returns an offline message without
                // querying or charging.
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host)) { BraraTra.melteRia.Account.net_state = 0; return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！"; }

                else
                {
                    if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                    {
                        string tmpbarCode;
                        //补全12位数
                        tmpbarCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);

                        try
                        {
                            queryResponseEntity querycode = BraraTra.melteRia.ServiceApi.Request_Api.query(tmpbarCode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                            // A ProductCode of "-1" is treated as rate limiting and returns before
                            // any charge is made.
                            if (querycode.ProductCode == "-1") return "查询频率过快，您可以休息1分钟后再来查询";
                            else
                            {
                                // Details are built only after consume succeeds, and cumsumequeue
                                // then sends one pending consume request.
                                if (BraraTra.melteRia.Account.consume(tmpbarCode, 1))
                                {
                                    str += "产品名称:" + querycode.ProductName + Environment.NewLine;
                                    str += "产品条码:" + querycode.ProductCode + Environment.NewLine;
                                    str += "企业名称:" + querycode.ProductFirmName + Environment.NewLine;
                                    str += "产品规格:" + querycode.ProductSpecifications + Environment.NewLine;
                                    str += "产品品牌:" + querycode.ProductBrand + Environment.NewLine;
                                    cumsumequeue();
                                    return str;
                                }
                                else
                                {
                                    //跳转至充值界面
                                    pay pay = new pay();
                                    // The recharge dialog is modal, so the message is returned
                                    // only after it closes.
                                    pay.ShowDialog();
                                    return "您的Token不足，请充值后再使用！！";

                                }

                            }

                        }
                        catch
                        {
                            // Any exception from the query, the charge or the dialogs in this
                            // block ends here with a retry message.
                            return "服务器连接失败，请稍后再试";
                        }
                    }
                    else { return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询"; }
                }
            }
            else return str;
        }
        /// <summary>
        /// Sends at most one queued consume request per call. An "ok" result replaces the four
        /// account counters with the server's values, any other result drops the request, and an
        /// exception puts it back in the queue and shows a notice in the form title.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consumRequsetcode = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity consumeResponsecode = BraraTra.melteRia.ServiceApi.Request_Api.consume(consumRequsetcode);
                    if (consumeResponsecode.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = consumeResponsecode.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = consumeResponsecode.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = consumeResponsecode.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = consumeResponsecode.ValidityPeriod;
                    }

                }
                catch
                {
                    // Re-queuing adds the request at the tail, so it is retried only after the
                    // requests already waiting.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(consumRequsetcode);
                    this.Text = "服务器连接异常.....";
                }
            }
        }
    }
}
