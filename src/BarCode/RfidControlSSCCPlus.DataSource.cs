/*
 * Handlers on this RFID form turn typed EPC fields into binary and hex text, read a hex EPC back
 * into the SSCC controls, and fetch product details from an online service. Encoding takes
 * company, item, serial and indicator from the form, picks an encoder by the crownComboBox1 index
 * and writes both renderings to crownTextBox3. Decoding first needs Account.consume to return true
 * and then sends one queued consume request through cumsumequeue. Only after that does it parse
 * the crownTextBox9 hex and fill the controls. Account.consumequeue and Account.info are shared
 * state: cumsumequeue takes requests from the queue and copies the server's counters into info.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Controls;
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using BraraTra.melteRia.ServiceApi;
using BraraTra.melteRia;
using System.Drawing.Text;
using BraraTra;
using BarCode.drivers;
using BraraTra.melteRia.comm;

namespace BarCode
{
    public partial class RfidControlSSCCPlus : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Limits the memory-bank choice: unless crownComboBox3 is at index 11, any bank index of 3
        /// or above is reset to 0 with a warning. For example, chip index 5 with bank index 3
        /// resets to 0, while chip index 11 with bank index 3 is kept.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox3.SelectedIndex != 11)
            {
                if (crownComboBox2.SelectedIndex >= 3)
                {
                    // Setting SelectedIndex raises this handler again, but index 0 fails the >= 3
                    // test, so the second call does nothing and there is no loop.
                    crownComboBox2.SelectedIndex = 0;
                    MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
                }
            }
        }

        /// <summary>
        /// Encodes the form fields with the encoder that matches the crownComboBox1 index and shows
        /// the result in crownTextBox3 as a binary line and a hex line. Only the SGTIN, SSCC and
        /// CPI branches receive Indicator. Every branch passes the AllOthers filter value whatever
        /// crownComboBox7 shows.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string cDesc = "";
            string cHex = "";

            string company = crownTextBox4.Text;
            string item = crownTextBox5.Text;
            string checknum = crownTextBox7.Text;
            // The indicator is the combo's index as decimal text, so index 3 gives "3" and no
            // selection gives "-1".
            string Indicator = "" + crownComboBox6.SelectedIndex;

            // Defaults apply only to an exactly empty box; a box holding only spaces is passed
            // through unchanged.
            if (crownTextBox4.Text == "") { company = "999999999999"; }
            if (crownTextBox5.Text == "") { item = "0"; }
            if (crownTextBox7.Text == "") { checknum = "12345"; }

            // Indexes 0, 12, 13, anything above 24 and -1 reach default, which leaves
            // crownTextBox3 holding its previous text.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    {
                        System.Collections.BitArray bits = rensaRelBinaryEncoding.GID96ToBinary(company, item, checknum);
                        cDesc = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        cHex = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox3.Text = "二进制：" + cDesc + Environment.NewLine + "十六进制：" + cHex;
                        break;
                    }
                case 2:
                case 3:
                case 14:
                {
                        System.Collections.BitArray bits = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, Indicator, checknum, SGTINFilterValue.AllOthers);
                        cDesc = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        cHex = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox3.Text = "二进制：" + cDesc + Environment.NewLine + "十六进制：" + cHex;
                        break;
                    }
                case 4:
                case 5:
                {
                        System.Collections.BitArray bits = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, Indicator, checknum, SSCCFilterValue.AllOthers);
                        cDesc = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        cHex = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox3.Text = "二进制：" + cDesc + Environment.NewLine + "十六进制：" + cHex;
                        break;
                    }
                case 6:
                case 7:
                case 15:
                    {
                        System.Collections.BitArray bits = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, checknum, SGLNFilterValue.AllOthers);
                        cDesc = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        cHex = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox3.Text = "二进制：" + cDesc + Environment.NewLine + "十六进制：" + cHex;
                        break;
                    }
                case 8:
                case 9:
                case 16:
                    {
                        System.Collections.BitArray bits = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, checknum, GRAIFilterValue.AllOthers);
                        cDesc = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        cHex = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox3.Text = "二进制：" + cDesc + Environment.NewLine + "十六进制：" + cHex;
                        break;
                    }
                case 10:
                case 11:
                case 17:
                    {
                        System.Collections.BitArray bits = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, checknum, GIAIFilterValue.AllOthers);
                        cDesc = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        cHex = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox3.Text = "二进制：" + cDesc + Environment.NewLine + "十六进制：" + cHex;
                        break;
                    }
                case 18:
                case 19:
                case 20:
                    {
                        System.Collections.BitArray bits = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, checknum, GDTIFilterValue.AllOthers);
                        cDesc = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        cHex = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox3.Text = "二进制：" + cDesc + Environment.NewLine + "十六进制：" + cHex;
                        break;
                    }
                case 21:
                    {
                        System.Collections.BitArray bits = rensaRelBinaryEncoding.GSRN96ToBinary(company, item, checknum, GSRNFilterValue.AllOthers);
                        cDesc = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        cHex = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox3.Text = "二进制：" + cDesc + Environment.NewLine + "十六进制：" + cHex;
                        break;
                    }
                case 22:
                    {
                        System.Collections.BitArray bits = rensaRelBinaryEncoding.GSRNPToBinary(company, item, checknum, GSRNFilterValue.AllOthers);
                        cDesc = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        cHex = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox3.Text = "二进制：" + cDesc + Environment.NewLine + "十六进制：" + cHex;
                        break;
                    }
                case 23:
                    {
                        System.Collections.BitArray bits = rensaRelBinaryEncoding.CPI96ToBinary(company, item, Indicator, checknum, CPIFilterValue.AllOthers);
                        cDesc = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        cHex = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox3.Text = "二进制：" + cDesc + Environment.NewLine + "十六进制：" + cHex;
                        break;
                    }
                case 24:
                    {
                        System.Collections.BitArray bits = rensaRelBinaryEncoding.SGCN96ToBinary(company, item, checknum, SGCNFilterValue.AllOthers);
                        cDesc = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        cHex = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox3.Text = "二进制：" + cDesc + Environment.NewLine + "十六进制：" + cHex;
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Parses two characters at a time as base-16 into one byte each. An odd length drops the
        /// last character ("ABC" gives one byte, 0xAB), and an empty string gives an empty array. A
        /// non-hex pair makes Convert.ToInt32 throw, which the caller catches.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] buffer = new byte[HexString.Length / 2];
            for (int i = 0; i < buffer.Length; i++)
            {
                int num = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                buffer[i] = (byte)num;
            }
            return buffer;
        }

        /// <summary>
        /// Runs in two guarded phases. The first checks the account quota and returns early on
        /// refusal or on any exception, so nothing is decoded then. The second decodes the hex,
        /// shows a summary, and for SSCCPlus or SSCCPlusPlus data writes the decoded fields back
        /// into the encoder controls.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                //消费前查询额度
                bool ifConsume = BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1);
                if (ifConsume == true)
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    // The WX dialog is shown modally, so the handler waits until it closes before
                    // returning.
                    WX wx = new WX();
                    wx.ShowDialog();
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
                string ss = "";
                byte[] cBuffer;
                RensaRelBinaryDecoding cBitDecoding = new RensaRelBinaryDecoding();
                // The bytes are parsed before DeCoding runs, so a malformed hex string throws at
                // this point and goes to the catch at the end of the handler.
                cBuffer = HexString2Bytes(crownTextBox9.Text.Trim());
                DeCoding(crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)crownComboBox1.SelectedIndex);
                ss += "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
                // The prefix "EPC代码:" holds no "gtin", so this test is true only when
                // crownTextBox3 contains lowercase "gtin". The match is case-sensitive.
                if (ss.Contains("gtin") == true)
                {
                    // The lookup key is the trimmed company prefix followed by the trimmed item
                    // text.
                    ss += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(ss);

                // The type comes from the bytes themselves rather than from the crownComboBox1
                // selection. Any type other than the two handled below leaves the controls as they
                // were after the message.
                BarCodePrint.EPCT cType = cBitDecoding.Detect(cBuffer);
                if (cType == BarCodePrint.EPCT.SSCCPlus)
                {
                    BarCode.drivers.RensaRelRFIDrivers.SSCCPlus sscc96 = cBitDecoding.DeCodingSSCCPlusStruct(cBuffer);
                    // The decoded filter value and indicator are used directly as combo indexes. A
                    // value outside a combo's item range makes the setter throw, which shows the
                    // hex-check message, and fields that were already written stay changed.
                    this.crownComboBox7.SelectedIndex = (int)sscc96.sCCFilterValue;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(sscc96.Indicator);
                    this.crownTextBox4.Text = sscc96.Prefx;
                    this.crownTextBox5.Text = sscc96.Item;
                    // The decoded serial goes to crownTextBox11, while the encoder reads its
                    // serial from crownTextBox7.
                    this.crownTextBox11.Text = sscc96.CheckNum;
                    // DataToggle true selects index 1 and false selects index 0.
                    if (sscc96.DataToggle == true)
                    {
                        this.crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        this.crownComboBox11.SelectedIndex = 0;
                    }
                }
                if (cType == BarCodePrint.EPCT.SSCCPlusPlus)
                {
                    BarCode.drivers.RensaRelRFIDrivers.SSCCPlusPlus sscc96 = cBitDecoding.DeCodingSSCCPlusPlusStruct(cBuffer);
                    this.crownComboBox7.SelectedIndex = (int)sscc96.sCCFilterValue;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(sscc96.Indicator);
                    this.crownTextBox4.Text = sscc96.Prefx;
                    this.crownTextBox5.Text = sscc96.Item;
                    this.crownTextBox11.Text = sscc96.CheckNum;
                    if (sscc96.DataToggle == true)
                    {
                        this.crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        this.crownComboBox11.SelectedIndex = 0;
                    }
                    // The extended format also carries a host name and its encoding indicator, so
                    // the checkbox is ticked and those two controls are filled as well.
                    this.crownCheckBox2.Checked = true;
                    this.crownTextBox12.Text = sscc96.hostName;
                    this.crownComboBox10.SelectedIndex = (int)sscc96.hostNameEncodingIndicator;
                }
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }

        /// <summary>
        /// Queries the product service only when the barcode is 12 characters and cfunc.IsNumeric
        /// on the trimmed value returns false. Every other input returns an empty string, so the
        /// caller adds nothing to its message.
        /// </summary>
        private string GetProduct(string barcode)
        {
            string oStr = "";
            if (barcode.Length == 12 && BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()) == false)
            {
                //检测在线
                bool bOnlie = BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host);
                // When the server host does not answer a ping, net_state is set to 0 and a message
                // is returned without querying.
                if (bOnlie == false)
                {
                    BraraTra.melteRia.Account.net_state = 0; return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }

                if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode) == true)
                {
                    return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                }

                barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                try
                {

                    BraraTra.melteRia.ResponseEntity.queryResponseEntity query_ret;
                    // The query sends the account's AccessKeyId, AccessSecret and UserId along
                    // with the barcode value returned by EAN13_CRC_TEST.
                    query_ret = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId,
                        BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);

                    // A ProductCode of "-1" is treated as a rate-limit reply. Returning here comes
                    // before Account.consume is called.
                    if (query_ret.ProductCode == "-1")
                    {
                        return "查询频率过快，您可以休息1分钟后再来查询";
                    }

                    //消费前查询额度
                    bool ifConsume = BraraTra.melteRia.Account.consume(barcode, 1);
                    if (ifConsume == true)
                    {
                        oStr += "产品名称:" + query_ret.ProductName + Environment.NewLine;
                        oStr += "产品条码:" + query_ret.ProductCode + Environment.NewLine;
                        oStr += "企业名称:" + query_ret.ProductFirmName + Environment.NewLine;
                        oStr += "产品规格:" + query_ret.ProductSpecifications + Environment.NewLine;
                        oStr += "产品品牌:" + query_ret.ProductBrand + Environment.NewLine;
                        cumsumequeue();
                        return oStr;
                    }
                    else
                    {
                        // The pay dialog is modal, so the message is returned only after the user
                        // closes it.
                        pay f = new pay();
                        f.ShowDialog();
                        return "您的Token不足，请充值后再使用！！";
                    }
                }
                catch
                {
                    return "服务器连接失败，请稍后再试";
                }
            }
            else { return oStr; }
        }

        /// <summary>
        /// Sends at most one queued consume request per call and does nothing when the queue is
        /// empty. On an "ok" result, four account counters are copied from the reply into
        /// Account.info. Any other result drops the request, because it has already been taken off
        /// the queue.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consumeRequest = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity consume_ret = BraraTra.melteRia.ServiceApi.Request_Api.consume(consumeRequest);
                    if (consume_ret.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = consume_ret.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = consume_ret.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = consume_ret.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = consume_ret.ValidityPeriod;
                    }

                }
                catch
                {
                    // On an exception the request is put back at the tail of the queue and the
                    // form title shows the error. With a single pending item, the next call
                    // retries the same request.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(consumeRequest);
                    this.Text = "服务器连接异常.....";
                }
            }
        }
    }
}
