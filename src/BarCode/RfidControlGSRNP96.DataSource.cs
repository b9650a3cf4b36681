/*
 * Form logic that turns typed fields into a 96-bit EPC, decodes a hex EPC, and looks up product
 * data. Decoding and lookups each need a successful charge through the shared Account.
 * crownButton4_Click picks an encoder by crownComboBox1's index and writes binary and hex text
 * into crownTextBox3. crownButton5_Click charges against that text, parses crownTextBox9 with
 * HexString2Bytes, hands it to DeCoding and may call GetProduct. After every successful charge,
 * cumsumequeue sends one pending request from Account.consumequeue and copies the server's
 * counters into Account.info.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia;
using BraraTra.melteRia.RequsetEntity;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlGSRNP96 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Runs only when crownComboBox2 changes, testing the new bank index against whatever
        /// crownComboBox3 holds at that moment.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 11 of crownComboBox3 is the only chip choice that allows indexes 3 and above
            // in crownComboBox2; e.g. chip index 4 with bank index 3 resets the bank to 0, and the
            // message tells the user the chip has no such memory area.
            if (this.crownComboBox3.SelectedIndex != 11 && this.crownComboBox2.SelectedIndex >= 3)
            {
                // The index is set back to 0 before the message box; if that raises this handler
                // again, 0 passes the check.
                this.crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }

        /// <summary>
        /// Builds a 96-bit EPC from up to four inputs and writes it to crownTextBox3 as binary plus
        /// hex; crownButton5_Click later sends that same text to Account.consume.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            //创建默认帮助类
            RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelRFIDrivers.RensaRelBinaryEncoding();
            //定义七种不同类型参数
            string HBinary = "";
            string HHexString = "";
            // crownTextBox4, crownTextBox5 and crownTextBox7 feed the encoders' first, second and
            // last string arguments in every case below.
            string stringValue1 = this.crownTextBox4.Text;
            string stringValue2 = this.crownTextBox5.Text;
            string stringValue3 = this.crownTextBox7.Text;
            string fieldvalue4;
            // With nothing selected the index is -1, so "-1" is passed on; only the SGTIN, SSCC
            // and CPI encoders take this value.
            int mmmm1 = this.crownComboBox6.SelectedIndex;
            fieldvalue4 = Convert.ToString(mmmm1);
          
            // Empty boxes fall back to fixed defaults so each encoder always gets a value; the
            // test is an exact match with "", so whitespace-only text is passed as typed.
            if (this.crownTextBox4.Text == "")
            {
                stringValue1 = "999999999999";
            }

            if (this.crownTextBox5.Text == "")
            {
                stringValue2 = "0";
            }

            if (this.crownTextBox7.Text == "")
            {
                stringValue3 = "12345";
            }

            // Several combo indexes share one encoder; index 0 and any index with no case here
            // (12, 13, or above 24) leave crownTextBox3 unchanged.
            int idx = this.crownComboBox1.SelectedIndex;
            switch (idx)
            {
                case 0:
                    break;

                //GID-96 Encoding
                case 1:
                    // Each case follows one pattern: the encoder returns a BitArray, which is
                    // rendered once as a binary string and once as hex, and both go into the
                    // output box.
                    BitArray GID96dataBits1 = rensaRelBinaryEncoding.GID96ToBinary(stringValue1, stringValue2, stringValue3);
                    HBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GID96dataBits1);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GID96dataBits1);
                    HHexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GID96dataBits1);
                    this.crownTextBox3.Text = "二进制：" + @HBinary + Environment.NewLine + "十六进制：" + @HHexString;
                    break;

                //SGTIN-96 EPC encoding
                case 2:
                case 3:
                case 14:
                    // The filter value is fixed to AllOthers for every scheme; no control in this
                    // method changes it.
                    BitArray SGTIN96dataBits1 = rensaRelBinaryEncoding.SGTIN96ToBinary(stringValue1, stringValue2, fieldvalue4, stringValue3, RensaRelRFIDrivers.SGTINFilterValue.AllOthers);
                    HBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(SGTIN96dataBits1);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(SGTIN96dataBits1);
                    HHexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(SGTIN96dataBits1);
                    this.crownTextBox3.Text = "二进制：" + @HBinary + Environment.NewLine + "十六进制：" + @HHexString;
                    break;

                //SSCC-96 EPC encoding
                case 4:
                case 5:
                    BitArray SSCC96dataBits1 = rensaRelBinaryEncoding.SSCC96ToBinary(stringValue1, stringValue2, fieldvalue4, stringValue3, RensaRelRFIDrivers.SSCCFilterValue.AllOthers);
                    HBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(SSCC96dataBits1);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(SSCC96dataBits1);
                    HHexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(SSCC96dataBits1);
                    this.crownTextBox3.Text = "二进制：" + @HBinary + Environment.NewLine + "十六进制：" + @HHexString;
                    break;

                //SGLN-96 EPC encoding
                case 6:
                case 7:
                case 15:
                    BitArray SGLN96dataBits1 = rensaRelBinaryEncoding.SGLN96ToBinary(stringValue1, stringValue2, stringValue3, RensaRelRFIDrivers.SGLNFilterValue.AllOthers);
                    HBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(SGLN96dataBits1);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(SGLN96dataBits1);
                    HHexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(SGLN96dataBits1);
                    this.crownTextBox3.Text = "二进制：" + @HBinary + Environment.NewLine + "十六进制：" + @HHexString;
                    break;

                //GRAI-96 EPC encodin
                case 8:
                case 9:
                case 16:
                    BitArray GRAI96dataBits1 = rensaRelBinaryEncoding.GRAI96ToBinary(stringValue1, stringValue2, stringValue3, RensaRelRFIDrivers.GRAIFilterValue.AllOthers);
                    HBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GRAI96dataBits1);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GRAI96dataBits1);
                    HHexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GRAI96dataBits1);
                    this.crownTextBox3.Text = "二进制：" + @HBinary + Environment.NewLine + "十六进制：" + @HHexString;
                    break;

                //GIAI-96 EPC encoding
                case 10:
                case 11:
                case 17:
                    BitArray GIAI96dataBits1 = rensaRelBinaryEncoding.GIAI96ToBinary(stringValue1, stringValue2, stringValue3, RensaRelRFIDrivers.GIAIFilterValue.AllOthers);
                    HBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GIAI96dataBits1);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GIAI96dataBits1);
                    HHexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GIAI96dataBits1);
                    this.crownTextBox3.Text = "二进制：" + @HBinary + Environment.NewLine + "十六进制：" + @HHexString;
                    break;

                //GDTI-96 EPC encoding
                case 18:
                case 19:
                case 20:
                    BitArray GDTI96dataBits1 = rensaRelBinaryEncoding.GDTI96ToBinary(stringValue1, stringValue2, stringValue3, RensaRelRFIDrivers.GDTIFilterValue.AllOthers);
                    HBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GDTI96dataBits1);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GDTI96dataBits1);
                    HHexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GDTI96dataBits1);
                    this.crownTextBox3.Text = "二进制：" + @HBinary + Environment.NewLine + "十六进制：" + @HHexString;
                    break;

                //GSRN EPC encoding
                case 21:
                    BitArray GSRN96dataBits1 = rensaRelBinaryEncoding.GSRN96ToBinary(stringValue1, stringValue2, stringValue3, RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
                    HBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GSRN96dataBits1);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GSRN96dataBits1);
                    HHexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GSRN96dataBits1);
                    this.crownTextBox3.Text = "二进制：" + @HBinary + Environment.NewLine + "十六进制：" + @HHexString;
                    break;

                //GSRN Rxx-xxx EPC encoding
                case 22:
                    // Index 21 uses GSRN96ToBinary and index 22 GSRNPToBinary; both receive the
                    // same three strings and the same GSRN filter.
                    BitArray GSRN96dataBits2 = rensaRelBinaryEncoding.GSRNPToBinary(stringValue1, stringValue2, stringValue3, RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
                    HBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GSRN96dataBits2);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GSRN96dataBits2);
                    HHexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GSRN96dataBits2);
                    this.crownTextBox3.Text = "二进制：" + @HBinary + Environment.NewLine + "十六进制：" + @HHexString;
                    break;

                //CPI-96 EPC encoding
                case 23:
                    // CPI is the third scheme, with SGTIN and SSCC, that also receives the
                    // crownComboBox6 index as text.
                    BitArray CPI96dataBits1 = rensaRelBinaryEncoding.CPI96ToBinary(stringValue1, stringValue2, fieldvalue4, stringValue3, RensaRelRFIDrivers.CPIFilterValue.AllOthers);
                    HBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(CPI96dataBits1);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(CPI96dataBits1);
                    HHexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(CPI96dataBits1);
                    this.crownTextBox3.Text = "二进制：" + @HBinary + Environment.NewLine + "十六进制：" + @HHexString;
                    break;

                //SGCN-96 EPC encoding
                case 24:
                    BitArray SGCN96dataBits1 = rensaRelBinaryEncoding.SGCN96ToBinary(stringValue1, stringValue2, stringValue3, RensaRelRFIDrivers.SGCNFilterValue.AllOthers);
                    HBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(SGCN96dataBits1);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(SGCN96dataBits1);
                    HHexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(SGCN96dataBits1);
                    this.crownTextBox3.Text = "二进制：" + @HBinary + Environment.NewLine + "十六进制：" + @HHexString;
                    break;
            }
        }
        /// <summary>
        /// Turns each pair of hex digits into one byte, e.g. "0A1F" gives {10, 31}; an odd trailing
        /// digit is ignored ("0A1" gives one byte), and an empty string gives an empty array.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            int NumberChars = HexString.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                // A pair that is not hex makes Convert.ToInt32 throw FormatException, which leaves
                // this method at once.
                int temp = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                bytes[i] = (byte)temp;
            }
            return bytes;
        }

        /// <summary>
        /// Decode button: a charge through Account.consume must succeed before anything is decoded;
        /// the two try blocks keep a server failure apart from a bad-input failure, each with its
        /// own message.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // The charge is keyed on the current text of crownTextBox3; when it succeeds, any
                // queued charge is sent right away.
                if (Account.consume(this.crownTextBox3.Text, 1))
                {
                    this.cumsumequeue();
                }
                else
                {
                    // A refused charge shows a message and then the WX dialog modally, and the
                    // method returns without decoding.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX AdvanceForm131 = new WX();
                    AdvanceForm131.ShowDialog();
                    return;

                }
            }
            catch
            {
                // Any exception thrown by the charge call or by cumsumequeue is reported as a
                // connection failure, and decoding is skipped.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            try
            {
                string Outstr = "";
                //得到二进制流字符
                new RensaRelRFIDrivers.RensaRelBinaryDecoding();
                // The hex is parsed before DeCoding runs; a non-hex pair throws here and jumps to
                // the catch below.
                this.HexString2Bytes(this.crownTextBox9.Text.Trim());
                // The combo index is cast straight to BarCodePrint.EPCT, so each combo position is
                // read as the EPCT value with the same number.
                this.DeCoding(this.crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex);
                Outstr = Outstr + "EPC代码:" + this.crownTextBox3.Text + System.Environment.NewLine;
                // The product lookup runs only when the text in crownTextBox3 contains lowercase
                // "gtin"; Contains is case-sensitive here.
                if (Outstr.Contains("gtin"))
                {
                    // The lookup key is crownTextBox4 and crownTextBox5 joined after trimming,
                    // e.g. " 1234" and "5678 " give "12345678".
                    Outstr += GetProduct(this.crownTextBox4.Text.Trim()+this.crownTextBox5.Text.Trim());
                }

                MessageBox.Show(Outstr);
            }
            catch
            {

                // Any exception in this block, including one from DeCoding or GetProduct, shows
                // the message asking the user to check the hex input.
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }
        /// <summary>
        /// 查询条码信息
        /// </summary>
        /// <param name="barcode"></param>
        private string GetProduct(string barcode)
        {
            // Starts empty and is returned unchanged when the guard below fails, so the caller
            // then appends an empty string rather than an error text.
            string outs = "";
            //先对分享的经销商条码进行解密
            if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {
                //首先检查网络连接

                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    // Records the offline state on the shared Account before returning the offline
                    // message.
                    BraraTra.melteRia.Account.net_state = 0;
                    return ("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                }

                if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {
                    return ("输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询");
                }
                else
                {

                    // The barcode is replaced by what EAN13_CRC_TEST returns, and that value is
                    // what gets queried and charged below.
                    barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);

                }
                //普通查询
                try
                {
                    // Credentials come from the shared Account.info; a null Account.info or a
                    // network error throws into the catch below.
                    BraraTra.melteRia.ResponseEntity.queryResponseEntity Res = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                    // ProductCode "-1" is treated as the rate-limit reply and returns before any
                    // charge is made.
                    if (Res.ProductCode == "-1")
                    {
                        return ("查询频率过快，您可以休息1分钟后再来查询");
                    }
                    //消费者扣费
                    if (BraraTra.melteRia.Account.consume(barcode, 1))
                    {
                        // Only after a successful charge are the five product fields formatted,
                        // one per line, and the queue flushed.
                        outs = outs + "产品名称:" + Res.ProductName + System.Environment.NewLine;
                        outs = outs + "产品条码:" + Res.ProductCode + System.Environment.NewLine;
                        outs = outs + "企业名称:" + Res.ProductFirmName + System.Environment.NewLine;
                        outs = outs + "产品规格:" + Res.ProductSpecifications + System.Environment.NewLine;
                        outs = outs + "产品品牌:" + Res.ProductBrand + System.Environment.NewLine;
                        this.cumsumequeue();
                        return outs;
                    }
                    else
                    {
                        // A refused charge opens the pay dialog modally and returns the token
                        // message instead of product data.
                        pay AdvanceForm2409 = new pay();
                        AdvanceForm2409.ShowDialog();
                        return ("您的Token不足，请充值后再使用！！");
                    }
                }
                catch
                {
                    // Exceptions from the query, the charge or cumsumequeue all become this
                    // message.
                    return ("服务器连接失败，请稍后再试");
                }


            }
            else
            {
                return (outs);
            }
        }

        /// <summary>
        /// 队列消费：如果有扣费任务，立即执行
        /// </summary>
        private void cumsumequeue()
        {
            //消费者扣费
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                //出队操作
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity execu = BraraTra.melteRia.Account.consumequeue.Dequeue();
                // Only one queued request is sent per call, even if more are waiting; it is
                // already off the queue, so the catch below must put it back.
                try
                {

                    //请求消费操作
                    consumeResponseEntity rconsume = BraraTra.melteRia.ServiceApi.Request_Api.consume(execu);
                    // Any result other than "ok" drops the request without retry; only a thrown
                    // exception puts it back on the queue.
                    if (rconsume.consumeResult == "ok")
                    {
                        // The server's four counters replace the local values in Account.info.
                        BraraTra.melteRia.Account.info.AccessTotalCount = rconsume.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = rconsume.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = rconsume.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = rconsume.ValidityPeriod;
                    }
                }
                catch
                {
                    // Enqueue puts the request at the back, so when others are waiting it is sent
                    // after them; the error shows in the form title rather than in a message box.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(execu);
                    this.Text = "服务器连接异常.....";

                }


            }
        }
    }
}
