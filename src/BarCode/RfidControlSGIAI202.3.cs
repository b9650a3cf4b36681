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
            // Only chip index 11 offers memory bank indexes 3 and above. Every other chip is
            // limited to banks 0 to 2.
            if (crownComboBox3.SelectedIndex != 11)
            {
                if (crownComboBox2.SelectedIndex >= 3)
                {
                    // The bank is reset to 0 before the message is shown, so the combo never keeps
                    // an invalid bank while the dialog is open.
                    crownComboBox2.SelectedIndex = 0;
                    MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
                }
            }
        }
        private void crownButton4_Click(object sender, EventArgs e)
        {
            RensaRelBinaryEncoding BinaryEncoding = new RensaRelBinaryEncoding();

            BitArray barray;
            String EPCString = "";
            String BinaryStr = "";

            string 序列号 = crownTextBox7.Text;

            //SGTIN-96
            string 公司前缀 = crownTextBox4.Text;
            string 商品项目参考码 = crownTextBox5.Text;
            // The separator passed to the encoders is the selected combo index as text, for
            // example "2", not the displayed label.
            string 分隔符 = crownComboBox6.SelectedIndex.ToString();

            // Empty fields fall back to fixed defaults, so encoding always receives non-empty
            // input. A prefix typed with only spaces is not replaced.
            if (crownTextBox4.Text == "")
            {
                公司前缀 = "999999999999";
            }
            if (crownTextBox5.Text == "")
            {
                商品项目参考码 = "0";
            }
            if (crownTextBox7.Text == "")
            {
                序列号 = "12345";
            }
            // The EPC type combo index is matched against EPCT values. An index with no matching
            // case leaves the output box unchanged.
            switch (crownComboBox1.SelectedIndex)
            {
                case (int)EPCT.GDI:
                    barray =BinaryEncoding.GID96ToBinary(公司前缀, 商品项目参考码, 序列号);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(barray);
                    byte[] bytearray = RensaRelCommon.BitArray2Bytes(barray);
                    EPCString = RensaRelCommon.BitArray2HexString(barray);
                    // The output is always two lines: the binary string, then the hex string of
                    // the same bits.
                    crownTextBox3.Text = "二进制：" + BinaryStr+
                                         Environment.NewLine +"十六进制："+EPCString;
                    break;
                // All three SGTIN variants produce the same SGTIN-96 encoding with the AllOthers
                // filter. The variants differ only in the combo selection.
                case (int)EPCT.SGTIN:
                case (int)EPCT.SGTIN_PC:
                case (int)EPCT.SGTIN_PC_AI:
                    barray = BinaryEncoding.SGTIN96ToBinary(公司前缀, 商品项目参考码, 分隔符, 序列号, SGTINFilterValue.AllOthers);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(barray);
                    byte[] bytearray1 = RensaRelCommon.BitArray2Bytes(barray);
                    EPCString = RensaRelCommon.BitArray2HexString(barray);
                    crownTextBox3.Text = "二进制：" + BinaryStr +
                                         Environment.NewLine + "十六进制：" + EPCString;
                    break;
                case (int)EPCT.SSCC:
                case (int)EPCT.SSCC_PC:
                    barray = BinaryEncoding.SSCC96ToBinary(公司前缀, 商品项目参考码, 分隔符, 序列号, SSCCFilterValue.AllOthers);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(barray);
                    byte[] bytearray2 = RensaRelCommon.BitArray2Bytes(barray);
                    EPCString = RensaRelCommon.BitArray2HexString(barray);
                    crownTextBox3.Text = "二进制：" + BinaryStr +
                                         Environment.NewLine + "十六进制：" + EPCString;
                    break;
                case (int)EPCT.SGLN:
                case (int)EPCT.SGLN_PC:
                case (int)EPCT.SGLN_PC_AI:
                    barray = BinaryEncoding.SGLN96ToBinary(公司前缀, 商品项目参考码, 序列号, SGLNFilterValue.AllOthers);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(barray);
                    byte[] bytearray3 = RensaRelCommon.BitArray2Bytes(barray);
                    EPCString = RensaRelCommon.BitArray2HexString(barray);
                    crownTextBox3.Text = "二进制：" + BinaryStr +
                                         Environment.NewLine + "十六进制：" + EPCString;

                    break;
                case (int)EPCT.GRAI:
                case (int)EPCT.GRAI_PC:
                case (int)EPCT.GRAI_PC_AI:
                    barray = BinaryEncoding.GRAI96ToBinary(公司前缀, 商品项目参考码, 序列号, GRAIFilterValue.AllOthers);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(barray);
                    byte[] bytearray4 = RensaRelCommon.BitArray2Bytes(barray);
                    EPCString = RensaRelCommon.BitArray2HexString(barray);
                    crownTextBox3.Text = "二进制：" + BinaryStr +
                                         Environment.NewLine + "十六进制：" + EPCString;

                    break;
                case (int)EPCT.GIAI:
                case (int)EPCT.GIAI_PC:
                case (int)EPCT.GIAI_PC_AI:
                    barray = BinaryEncoding.GIAI96ToBinary(公司前缀, 商品项目参考码, 序列号, GIAIFilterValue.AllOthers);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(barray);
                    byte[] bytearray5 = RensaRelCommon.BitArray2Bytes(barray);
                    EPCString = RensaRelCommon.BitArray2HexString(barray);
                    crownTextBox3.Text = "二进制：" + BinaryStr +
                                         Environment.NewLine + "十六进制：" + EPCString;

                    break;
                case (int)EPCT.GDTI:
                case (int)EPCT.GDTI_PC:
                case (int)EPCT.GDTI_PC_AI:
                    barray = BinaryEncoding.GDTI96ToBinary(公司前缀, 商品项目参考码, 序列号, GDTIFilterValue.AllOthers);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(barray);
                    byte[] bytearray6 = RensaRelCommon.BitArray2Bytes(barray);
                    EPCString = RensaRelCommon.BitArray2HexString(barray);
                    crownTextBox3.Text = "二进制：" + BinaryStr +
                                         Environment.NewLine + "十六进制：" + EPCString;

                    break;
                // GSRN and GSRNP both encode through GSRNPToBinary with the same filter, so they
                // produce identical output.
                case (int)EPCT.GSRN:
                    barray = BinaryEncoding.GSRNPToBinary(公司前缀, 商品项目参考码, 序列号, GSRNFilterValue.AllOthers);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(barray);
                    byte[] bytearray7 = RensaRelCommon.BitArray2Bytes(barray);
                    EPCString = RensaRelCommon.BitArray2HexString(barray);
                    crownTextBox3.Text = "二进制：" + BinaryStr +
                                         Environment.NewLine + "十六进制：" + EPCString;

                    break;
                case (int)EPCT.GSRNP:
                    barray = BinaryEncoding.GSRNPToBinary(公司前缀, 商品项目参考码, 序列号, GSRNFilterValue.AllOthers);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(barray);
                    byte[] bytearray8 = RensaRelCommon.BitArray2Bytes(barray);
                    EPCString = RensaRelCommon.BitArray2HexString(barray);
                    crownTextBox3.Text = "二进制：" + BinaryStr +
                                         Environment.NewLine + "十六进制：" + EPCString;

                    break;
                case (int)EPCT.CPI:
                    // CPI, SGTIN and SSCC are the only types whose encoder takes the separator
                    // value.
                    barray = BinaryEncoding.CPI96ToBinary(公司前缀, 商品项目参考码, 分隔符, 序列号, CPIFilterValue.AllOthers);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(barray);
                    byte[] bytearray9 = RensaRelCommon.BitArray2Bytes(barray);
                    EPCString = RensaRelCommon.BitArray2HexString(barray);
                    crownTextBox3.Text = "二进制：" + BinaryStr +
                                         Environment.NewLine + "十六进制：" + EPCString;
                    break;
                case (int)EPCT.SGCN:
                    barray = BinaryEncoding.SGCN96ToBinary(公司前缀, 商品项目参考码, 序列号, SGCNFilterValue.AllOthers);
                    BinaryStr = RensaRelCommon.BitArray2BinaryString(barray);
                    byte[] bytearray10 = RensaRelCommon.BitArray2Bytes(barray);
                    EPCString = RensaRelCommon.BitArray2HexString(barray);
                    crownTextBox3.Text = "二进制：" + BinaryStr +
                                         Environment.NewLine + "十六进制：" + EPCString;
                    break;
            }
        }

        //字符串转字节数组
        private byte[] HexString2Bytes(String HexString)
        {
            // Two hex characters make one byte, so an odd-length string silently drops its last
            // character. For example, "30A" gives one byte, 0x30.
            byte[] bytes = new byte[HexString.Length / 2];

            for (int i = 0; i < bytes.Length; i++)
            {
                // A non-hex pair makes Convert.ToInt32 throw. In the click handler this reaches
                // the catch that asks the user to check the hex input.
                int bite = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                bytes[i] = (byte)bite;
            }
            return bytes;
        }

        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // One unit is charged against the account before any decoding. If the call throws,
                // the method stops with a connection message. If it returns false, it stops after
                // showing the trial-ended dialog.
                if (Account.consume(crownTextBox3.Text, 1))
                {

                    // After a successful charge, at most one queued consume record is sent to the
                    // server.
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

                DeCoding(crownTextBox9.Text.Trim(), (EPCT)crownComboBox1.SelectedIndex);


                // The message is built from the text already in crownTextBox3, not from the byte
                // array above.
                EPCString += "EPC代码:" + (crownTextBox3.Text) + System.Environment.NewLine;

                // The product lookup runs only when that text contains the lowercase "gtin".
                if (EPCString.Contains("gtin"))
                {

                    // The lookup key is the company prefix followed directly by the item
                    // reference, with no separator. For example, "6901234" + "56789" gives
                    // "690123456789".
                    EPCString += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(EPCString);


            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }

        private string GetProduct(string barcode)
        {
            string reStr = "";
            // Every branch below applies only to a 12-character key that passes this test.
            // Otherwise the method falls through and returns an empty string.
            if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {
                    return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                }
                // The key is passed through the EAN-13 helper before querying, so the query may
                // use a value that differs from the 12 characters typed.
                barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                try
                {
                    BraraTra.melteRia.ResponseEntity.queryResponseEntity res = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);

                    // A ProductCode of "-1" marks a rate-limited reply. The method returns before
                    // charging, so no unit is spent.
                    if (res.ProductCode == "-1")
                    {
                        return "查询频率过快，您可以休息1分钟后再来查询";
                    }

                    // A unit is charged only after a successful query. If charging is refused, the
                    // payment dialog opens and no product details are returned.
                    if (Account.consume(barcode, 1))
                    {
                        reStr += "产品名称:" + res.ProductName + System.Environment.NewLine;
                        reStr += "产品条码:" + res.ProductCode + System.Environment.NewLine;
                        reStr += "企业名称:" + res.ProductFirmName + System.Environment.NewLine;
                        reStr += "产品规格:" + res.ProductSpecifications + System.Environment.NewLine;
                        reStr += "产品品牌:" + res.ProductBrand + System.Environment.NewLine;
                        // Pushes one pending consume record to the server after this charge.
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
                    return "服务器连接失败，请稍后再试";
                }
            }
            return reStr;
        }
        /// <summary>
        /// Sends at most one queued consume record per call. On failure the record goes back to the
        /// tail of the queue, so queued records can be sent out of order.
        /// </summary>
        void cumsumequeue()
        {
            if (Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity cq = Account.consumequeue.Dequeue();

                try
                {
                    var re = BraraTra.melteRia.ServiceApi.Request_Api.consume(cq);

                    // The local account counters are overwritten only when the server answers
                    // "ok". Any other answer drops the record without requeuing it.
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
                    Account.consumequeue.Enqueue(cq);
                    // The failure is shown in the window title instead of a dialog, so this call
                    // never blocks the user.
                    this.Text = "服务器连接异常.....";
                }
            }

        }
    }
}
