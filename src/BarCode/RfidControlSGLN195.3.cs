using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Controls;
using System;
using System.Collections;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGLN195 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// When crownComboBox3 is not at index 11, memory segments from index 3 upward are refused.
        /// The selection is reset to 0 before the message is shown.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((crownComboBox3.SelectedIndex != 11 && crownComboBox2.SelectedIndex >= 3))
            {
                // 显示提示消息
                crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }

        /// <summary>
        /// Encodes the entered numbers with the scheme chosen in crownComboBox1. It writes both the
        /// binary and the hex form to crownTextBox3.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            RensaRelBinaryEncoding binARY = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            string bin_Result = "";
            string hex_Result = "";
            string GTIN_NO = crownTextBox4.Text;
            string Company_Prefix = crownTextBox5.Text;
            string Filter_No = crownTextBox7.Text;
            // Unlike Filter_No, the filter value is the selected index of crownComboBox6 as text.
            // With no selection this is "-1".
            string Filter_value;
            int Binary_Index = crownComboBox6.SelectedIndex;
            Filter_value = Binary_Index.ToString();

            // Empty fields are replaced with fixed sample values, so the encoders always receive
            // non-empty input.
            if (crownTextBox4.Text == "")
                GTIN_NO = "999999999999";
            if (crownTextBox5.Text == "")
                Company_Prefix = "0";
            if (crownTextBox7.Text == "")
                Filter_No = "12345";

            // The cases compare this index with EPCT values and with literal indexes. Reordering
            // the combo items changes which encoder runs.
            int mode = crownComboBox1.SelectedIndex;

            switch (mode)
            {

                case (int)BarCodePrint.EPCT.GID96:
                    {
                        //GID96
                        System.Collections.BitArray BinEncoded = binARY.GID96ToBinary(GTIN_NO, Company_Prefix, Filter_No);
                        bin_Result = RensaRelCommon.BitArray2BinaryString(BinEncoded);
                        RensaRelCommon.BitArray2Bytes(BinEncoded);
                        hex_Result = RensaRelCommon.BitArray2HexString(BinEncoded);
                        crownTextBox3.Text = "二进制：" + bin_Result + Environment.NewLine + "十六进制：" + hex_Result;
                        break;
                    }
                // The 195-bit and partition variants share the 96-bit encoder, so their output has
                // the 96-bit layout.
                case (int)BarCodePrint.EPCT.SGTIN96:
                case (int)BarCodePrint.EPCT.SGTIN195:
                case (int)BarCodePrint.EPCT.PSGTIN195:
                    {
                        //SGTIN96
                        System.Collections.BitArray BinEncoded = binARY.SGTIN96ToBinary(GTIN_NO, Company_Prefix,Filter_value, Filter_No, SGTINFilterValue.AllOthers);
                        bin_Result = RensaRelCommon.BitArray2BinaryString(BinEncoded);
                        RensaRelCommon.BitArray2Bytes(BinEncoded);
                        hex_Result = RensaRelCommon.BitArray2HexString(BinEncoded);
                        crownTextBox3.Text = "二进制：" + bin_Result + Environment.NewLine + "十六进制：" + hex_Result;
                    }
                    break;
                case 4:
                case 5:
                    { 
                        //SSCC96
                        System.Collections.BitArray BinEncoded = binARY.SSCC96ToBinary(GTIN_NO, Company_Prefix, Filter_value, Filter_No, SSCCFilterValue.AllOthers);
                        bin_Result = RensaRelCommon.BitArray2BinaryString(BinEncoded);
                        RensaRelCommon.BitArray2Bytes(BinEncoded);
                        hex_Result = RensaRelCommon.BitArray2HexString(BinEncoded);
                        crownTextBox3.Text = "二进制：" + bin_Result + Environment.NewLine + "十六进制：" + hex_Result;
                    }
                    break;
                // All three SGLN selections produce the same 96-bit SGLN encoding.
                case (int)BarCodePrint.EPCT.SGLN96:
                case (int)BarCodePrint.EPCT.SGLN195:
                case (int)BarCodePrint.EPCT.PSGLN195:
                    {
                        //SGLN96
                        System.Collections.BitArray BinEncoded = binARY.SGLN96ToBinary(GTIN_NO, Company_Prefix, Filter_No, SGLNFilterValue.AllOthers);
                        bin_Result = RensaRelCommon.BitArray2BinaryString(BinEncoded);
                        RensaRelCommon.BitArray2Bytes(BinEncoded);
                        hex_Result = RensaRelCommon.BitArray2HexString(BinEncoded);
                        crownTextBox3.Text = "二进制：" + bin_Result + Environment.NewLine + "十六进制：" + hex_Result;
                    }
                    break;
                // All three GRAI selections use the 96-bit encoder.
                case (int)BarCodePrint.EPCT.GRAI96:
                case (int)BarCodePrint.EPCT.GRAI170:
                case (int)BarCodePrint.EPCT.PGRAI170:
                    {
                        //GRAI96
                        System.Collections.BitArray BinEncoded = binARY.GRAI96ToBinary(GTIN_NO, Company_Prefix, Filter_No, GRAIFilterValue.AllOthers);
                        bin_Result = RensaRelCommon.BitArray2BinaryString(BinEncoded);
                        RensaRelCommon.BitArray2Bytes(BinEncoded);
                        hex_Result = RensaRelCommon.BitArray2HexString(BinEncoded);
                        crownTextBox3.Text = "二进制：" + bin_Result + Environment.NewLine + "十六进制：" + hex_Result;
                    }
                    break;
                // All three GIAI selections use the 96-bit encoder.
                case (int)BarCodePrint.EPCT.GIAI96:
                case (int)BarCodePrint.EPCT.GIAI202:
                case (int)BarCodePrint.EPCT.PGIAI202:
                    {
                        //GIAI96
                        System.Collections.BitArray BinEncoded = binARY.GIAI96ToBinary(GTIN_NO, Company_Prefix, Filter_No, GIAIFilterValue.AllOthers);
                        bin_Result = RensaRelCommon.BitArray2BinaryString(BinEncoded);
                        RensaRelCommon.BitArray2Bytes(BinEncoded);
                        hex_Result = RensaRelCommon.BitArray2HexString(BinEncoded);
                        crownTextBox3.Text = "二进制：" + bin_Result + Environment.NewLine + "十六进制：" + hex_Result;
                    }
                    break;
                // All three GDTI selections use the 96-bit encoder.
                case (int)BarCodePrint.EPCT.GDTI96:
                case (int)BarCodePrint.EPCT.GDTI113:
                case (int)BarCodePrint.EPCT.PGDTI113:
                    {
                        //GDTI96
                        System.Collections.BitArray BinEncoded = binARY.GDTI96ToBinary(GTIN_NO, Company_Prefix, Filter_No, GDTIFilterValue.AllOthers);
                        bin_Result = RensaRelCommon.BitArray2BinaryString(BinEncoded);
                        RensaRelCommon.BitArray2Bytes(BinEncoded);
                        hex_Result = RensaRelCommon.BitArray2HexString(BinEncoded);
                        crownTextBox3.Text = "二进制：" + bin_Result + Environment.NewLine + "十六进制：" + hex_Result;
                    }
                    break;
                case (int)BarCodePrint.EPCT.GSRN:
                    {
                        //GSRN
                        System.Collections.BitArray BinEncoded = binARY.GSRNPToBinary(GTIN_NO, Company_Prefix, Filter_No, GSRNFilterValue.AllOthers);
                        bin_Result = RensaRelCommon.BitArray2BinaryString(BinEncoded);
                        RensaRelCommon.BitArray2Bytes(BinEncoded);
                        hex_Result = RensaRelCommon.BitArray2HexString(BinEncoded);
                        crownTextBox3.Text = "二进制：" + bin_Result + Environment.NewLine + "十六进制：" + hex_Result;
                    }
                    break;
                case (int)BarCodePrint.EPCT.GSRNP:
                    {
                        //GSRNP
                        System.Collections.BitArray BinEncoded = binARY.GSRNPToBinary(GTIN_NO, Company_Prefix, Filter_No, GSRNFilterValue.AllOthers);
                        bin_Result = RensaRelCommon.BitArray2BinaryString(BinEncoded);
                        RensaRelCommon.BitArray2Bytes(BinEncoded);
                        hex_Result = RensaRelCommon.BitArray2HexString(BinEncoded);
                        crownTextBox3.Text = "二进制：" + bin_Result + Environment.NewLine + "十六进制：" + hex_Result;
                    }
                    break;
                case 23:
                    {
                        //CPI96
                        System.Collections.BitArray BinEncoded = binARY.CPI96ToBinary(GTIN_NO, Company_Prefix,Filter_value, Filter_No, CPIFilterValue.AllOthers);
                        bin_Result = RensaRelCommon.BitArray2BinaryString(BinEncoded);
                        RensaRelCommon.BitArray2Bytes(BinEncoded);
                        hex_Result = RensaRelCommon.BitArray2HexString(BinEncoded);
                        crownTextBox3.Text = "二进制：" + bin_Result + Environment.NewLine + "十六进制：" + hex_Result;
                    }
                    break;
                case 24:
                    {
                        //SGCN96
                        System.Collections.BitArray BinEncoded = binARY.SGCN96ToBinary(GTIN_NO, Company_Prefix, Filter_No, SGCNFilterValue.AllOthers);
                        bin_Result = RensaRelCommon.BitArray2BinaryString(BinEncoded);
                        RensaRelCommon.BitArray2Bytes(BinEncoded);
                        hex_Result = RensaRelCommon.BitArray2HexString(BinEncoded);
                        crownTextBox3.Text = "二进制：" + bin_Result + Environment.NewLine + "十六进制：" + hex_Result;
                    }
                    break;
                // An unmatched mode leaves crownTextBox3 unchanged, so earlier output stays on
                // screen.
                default:
                    break;

            }
        }

        /// <summary>
        /// 将16进制的字符串转为bytes
        /// </summary>
        /// <param name="HexString"></param>
        /// <returns></returns>
        private byte[] HexString2Bytes(string HexString)
        {
            // Two hex characters make one byte, and an odd trailing character is dropped. For
            // example, "ABC" gives one byte, 0xAB.
            byte[] ret = new byte[HexString.Length / 2];
            for (int i = 0; i < ret.Length; i++)
            {
                // A non-hex pair throws a FormatException here. The caller's catch turns it into
                // the "check your hex data" message.
                int xx = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                ret[i] = (byte)xx;
            }
            return ret;
        }

        /// <summary>
        /// A credit is charged before decoding. Any exception from the charge call ends the handler
        /// before decoding, so no decode result is shown without a successful charge.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // After a successful charge, one pending charge is taken from the queue and
                    // sent to the server.
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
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
                //解码
                string result = "";
                RensaRelBinaryDecoding binDecode = new RensaRelBinaryDecoding();
                byte[] EpcBytes = HexString2Bytes(crownTextBox9.Text.Trim());

                // The combo index is cast straight to EPCT, so the items in crownComboBox1 must be
                // in the same order as the enum values.
                DeCoding(crownTextBox9.Text.Trim(), (EPCT)crownComboBox1.SelectedIndex);

                // The shown EPC text comes from crownTextBox3, not from EpcBytes.
                result += "EPC代码:" + crownTextBox3.Text + Environment.NewLine;

                // The match is case-sensitive. The product lookup runs only when the text contains
                // lower-case "gtin".
                if (result.Contains("gtin"))
                {
                    // The lookup barcode is the item number joined to the company prefix, each
                    // trimmed.
                    result += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(result);
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }

        private string GetProduct(string barcode)
        {
            string result = "";
            if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {
                // If the ping to the server host fails, the account is marked offline (net_state
                // 0) and the lookup stops before any query or charge.
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                if (barcode.Length == 12 && BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {
                    // The 12-digit code is passed through the EAN-13 helper before the query, and
                    // the returned value is what is queried and charged.
                    barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                    try
                    {
                        var Entity = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                        // A ProductCode of "-1" is the server's rate-limit reply. No credit is
                        // charged in that case.
                        if (Entity.ProductCode == "-1")
                        {
                            return "查询频率过快，您可以休息1分钟后再来查询";
                        }
                        // The charge is made only after the query succeeds, so a failed query
                        // costs nothing.
                        if (BraraTra.melteRia.Account.consume(barcode, 1))
                        {
                      
                            result += "产品名称:" + Entity.ProductName + System.Environment.NewLine;
                            result += "产品条码:" + Entity.ProductCode + System.Environment.NewLine;
                            result += "企业名称:" + Entity.ProductFirmName + System.Environment.NewLine;
                            result += "产品规格:" + Entity.ProductSpecifications + System.Environment.NewLine;
                            result += "产品品牌:" + Entity.ProductBrand + System.Environment.NewLine;
                            cumsumequeue();
                            return result;
                        }
                        else
                        {
                            // When the charge is refused, the pay dialog opens modally before the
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
                else
                {
                   
                    return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                }
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// 消耗队列中的Token
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                // The entry is dequeued before the request is sent, so it is only put back through
                // the catch below.
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consume = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    var result = BraraTra.melteRia.ServiceApi.Request_Api.consume(consume);
                    if (result.consumeResult == "ok")
                    {

                        // The local account counters are replaced with the server's figures rather
                        // than adjusted locally, so they follow the server after every confirmed
                        // charge.
                        BraraTra.melteRia.Account.info.AccessTotalCount = result.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = result.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = result.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = result.ValidityPeriod;
                    }
                }
                catch
                {
                    //消费数据服务器问题，重新归队。
                    BraraTra.melteRia.Account.consumequeue.Enqueue(consume);
                    this.Text = "服务器连接异常.....";
                }
            }
        }
    }
}
