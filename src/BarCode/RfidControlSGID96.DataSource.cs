#pragma warning disable 108

#region Using directives

using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System.Windows.Forms.Design;

using BarCode.drivers.RensaRelRFIDrivers;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System.Timers;
using BraraTra;
using System.IO.Ports;

#endregion

namespace BarCode
{
    /// <summary>
    /// Represents a Demo of SGID96
    /// </summary>
    /// <remarks>
    /// 类描述： 用于创建SGID96标签
    /// </remarks>
    public partial class RfidControlSGID96 : LostForm
    {
        /// <summary>
        /// Storage-segment rows 3 and above are kept only when crownComboBox3 is on row 11. For any
        /// other chip row the choice falls back to row 0 and a message is shown. If setting
        /// SelectedIndex raises this handler again, row 0 fails the second test, so it cannot loop.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((crownComboBox3.SelectedIndex != 11) && (crownComboBox2.SelectedIndex >= 3))
            {
                crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }

        /// <summary>
        /// Encodes the form's fields into the scheme picked by crownComboBox1 and writes the bit
        /// string and hex string to crownTextBox3. Every case uses the AllOthers filter, not the
        /// crownComboBox7 row.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {

            RensaRelBinaryEncoding encoding = new RensaRelBinaryEncoding();

            string Binary = "";
            string HexString = "";
            string GS1CompanyPrefix = crownTextBox4.Text;
            string ItemReference = crownTextBox5.Text;
            string SerialNumber = this.crownTextBox7.Text;
            string IndicatorDigit;

            // The indicator digit is the crownComboBox6 row index as text, so row n stands for
            // digit n.
            int index = crownComboBox6.SelectedIndex;
            IndicatorDigit = index.ToString();

            // Empty boxes are replaced by fixed defaults for this encoding only. The defaults are
            // not written back to the text boxes, and text made only of spaces is passed through
            // unchanged.
            if (crownTextBox4.Text == "")
            {
                GS1CompanyPrefix = "999999999999";
            }
            if (crownTextBox5.Text == "")
            {
                ItemReference = "0";
            }
            if (crownTextBox7.Text == "")
            {
                SerialNumber = "12345";
            }

            // index now holds the crownComboBox1 scheme row. Rows that share an encoder share a
            // case, so rows 2, 3 and 14 all encode SGTIN-96 here.
            index = crownComboBox1.SelectedIndex;

            switch (index)
            {
                case 1://GID96
                    BitArray epc_c71 = encoding.GID96ToBinary(GS1CompanyPrefix, ItemReference, SerialNumber);
                    Binary = RensaRelCommon.BitArray2BinaryString(epc_c71);
                    RensaRelCommon.BitArray2Bytes(epc_c71);
                    HexString = RensaRelCommon.BitArray2HexString(epc_c71);
                    this.crownTextBox3.Text = "二进制：" + Binary + System.Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 2://SGTIN96
                case 3:
                case 14:
                    BitArray epc_c1 = encoding.SGTIN96ToBinary(GS1CompanyPrefix, ItemReference, IndicatorDigit, SerialNumber, SGTINFilterValue.AllOthers);
                    Binary = RensaRelCommon.BitArray2BinaryString(epc_c1);
                    RensaRelCommon.BitArray2Bytes(epc_c1);
                    HexString = RensaRelCommon.BitArray2HexString(epc_c1);
                    this.crownTextBox3.Text = "二进制：" + Binary + System.Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 4://SSCC96
                case 5:
                    BitArray epc_c3 = encoding.SSCC96ToBinary(GS1CompanyPrefix, ItemReference, IndicatorDigit, SerialNumber, SSCCFilterValue.AllOthers);
                    Binary = RensaRelCommon.BitArray2BinaryString(epc_c3);
                    RensaRelCommon.BitArray2Bytes(epc_c3);
                    HexString = RensaRelCommon.BitArray2HexString(epc_c3);
                    this.crownTextBox3.Text = "二进制：" + Binary + System.Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 6://SGLN96
                case 7:
                case 15:
                    BitArray epc_c4 = encoding.SGLN96ToBinary(GS1CompanyPrefix, ItemReference, SerialNumber, SGLNFilterValue.AllOthers);
                    Binary = RensaRelCommon.BitArray2BinaryString(epc_c4);
                    RensaRelCommon.BitArray2Bytes(epc_c4);
                    HexString = RensaRelCommon.BitArray2HexString(epc_c4);
                    this.crownTextBox3.Text = "二进制：" + Binary + System.Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 8://GRAI96
                case 9:
                case 16:
                    BitArray epc_c6 = encoding.GRAI96ToBinary(GS1CompanyPrefix, ItemReference, SerialNumber, GRAIFilterValue.AllOthers);
                    Binary = RensaRelCommon.BitArray2BinaryString(epc_c6);
                    RensaRelCommon.BitArray2Bytes(epc_c6);
                    HexString = RensaRelCommon.BitArray2HexString(epc_c6);
                    this.crownTextBox3.Text = "二进制：" + Binary + System.Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 10://GIAI96
                case 11:
                case 17:
                    BitArray epc_c8 = encoding.GIAI96ToBinary(GS1CompanyPrefix, ItemReference, SerialNumber, GIAIFilterValue.AllOthers);
                    Binary = RensaRelCommon.BitArray2BinaryString(epc_c8);
                    RensaRelCommon.BitArray2Bytes(epc_c8);
                    HexString = RensaRelCommon.BitArray2HexString(epc_c8);
                    this.crownTextBox3.Text = "二进制：" + Binary + System.Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 18://GDTI96
                case 19:
                case 20:
                    BitArray epc_c10 = encoding.GDTI96ToBinary(GS1CompanyPrefix, ItemReference, SerialNumber, GDTIFilterValue.AllOthers);
                    Binary = RensaRelCommon.BitArray2BinaryString(epc_c10);
                    RensaRelCommon.BitArray2Bytes(epc_c10);
                    HexString = RensaRelCommon.BitArray2HexString(epc_c10);
                    this.crownTextBox3.Text = "二进制：" + Binary + System.Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 21://GSRN96
                    BitArray epc_c12 = encoding.GSRN96ToBinary(GS1CompanyPrefix, ItemReference, SerialNumber, GSRNFilterValue.AllOthers);
                    Binary = RensaRelCommon.BitArray2BinaryString(epc_c12);
                    RensaRelCommon.BitArray2Bytes(epc_c12);
                    HexString = RensaRelCommon.BitArray2HexString(epc_c12);
                    this.crownTextBox3.Text = "二进制：" + Binary + System.Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 22://GSRNP96
                    BitArray epc_c13 = encoding.GSRNPToBinary(GS1CompanyPrefix, ItemReference, SerialNumber, GSRNFilterValue.AllOthers);
                    Binary = RensaRelCommon.BitArray2BinaryString(epc_c13);
                    RensaRelCommon.BitArray2Bytes(epc_c13);
                    HexString = RensaRelCommon.BitArray2HexString(epc_c13);
                    this.crownTextBox3.Text = "二进制：" + Binary + System.Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 23:
                    BitArray epc_c14 = encoding.CPI96ToBinary(GS1CompanyPrefix, ItemReference, IndicatorDigit, SerialNumber, CPIFilterValue.AllOthers);
                    Binary = RensaRelCommon.BitArray2BinaryString(epc_c14);
                    RensaRelCommon.BitArray2Bytes(epc_c14);
                    HexString = RensaRelCommon.BitArray2HexString(epc_c14);
                    this.crownTextBox3.Text = "二进制：" + Binary + System.Environment.NewLine + "十六进制：" + HexString;
                    break;
                case 24:
                    BitArray epc_c15 = encoding.SGCN96ToBinary(GS1CompanyPrefix, ItemReference, SerialNumber, SGCNFilterValue.AllOthers);
                    Binary = RensaRelCommon.BitArray2BinaryString(epc_c15);
                    RensaRelCommon.BitArray2Bytes(epc_c15);
                    HexString = RensaRelCommon.BitArray2HexString(epc_c15);
                    this.crownTextBox3.Text = "二进制：" + Binary + System.Environment.NewLine + "十六进制：" + HexString;
                    break;
                // Row 0, the "Plus" rows and any other row without a case leave crownTextBox3 as
                // it was.
                default:
                    break;
            }

        }


        /// <summary>
        /// Two hex characters make one byte, so "1AFF" gives { 0x1A, 0xFF }. With an odd length the
        /// last character is dropped, so "1AF" gives { 0x1A }. A non-hex pair throws
        /// FormatException, and an empty string gives an empty array.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] result = new byte[HexString.Length / 2];
            for (int i = 0; i < result.Length; i++)
            {
                int convert = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                result[i] = (byte)convert;
            }
            return result;
        }

        /// <summary>
        /// One use is charged before anything is decoded. Any exception thrown in this first block
        /// shows the connection message and returns, so the decode below does not run.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();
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
                string strResult = "";
                RensaRelBinaryDecoding decode = new RensaRelBinaryDecoding();
                this.HexString2Bytes(this.crownTextBox9.Text.Trim());
                // The scheme is cast straight from the crownComboBox1 row, so the row order must
                // match the EPCT values. DeCoding may then move crownComboBox1 to another row for
                // the same scheme.
                DeCoding(this.crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)crownComboBox1.SelectedIndex);
                strResult += "EPC代码:" + this.crownTextBox3.Text + System.Environment.NewLine;
                // crownTextBox3 now holds the URNs written by DeCoding. The product lookup runs
                // only when that text contains lowercase "gtin", as an sgtin URN does.
                if (strResult.Contains("gtin"))
                {
                    // The lookup code is the company prefix followed by the item reference, taken
                    // from the boxes DeCoding just filled. Example: "0614141" and "12345" give
                    // "061414112345", which is 12 characters.
                    strResult += GetProduct(this.crownTextBox4.Text.Trim() + this.crownTextBox5.Text.Trim());
                }
                MessageBox.Show(strResult);
            }
            catch
            {
                // Any exception from the decode, including a bad split index or combo row inside
                // DeCoding, ends up as this same message.
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }

        private string GetProduct(string barcode)
        {
            string strResult = "";
            if ((barcode.Length == 12) && (!BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim())))
            {
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    // net_state is set to 0 when the server host does not answer the ping.
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                else if ((barcode.Length != 12) || (BraraTra.melteRia.comm.cfunc.IsNumeric(barcode)))
                {
                    return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                }
                else
                {
                    barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                    try
                    {
                        BraraTra.melteRia.ResponseEntity.queryResponseEntity qr = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode,
                            BraraTra.melteRia.Account.info.AccessKeyId,
                            BraraTra.melteRia.Account.info.AccessSecret,
                            BraraTra.melteRia.Account.info.UserId);
                        // A ProductCode of "-1" is read as a rate limit, and no use is charged for
                        // it.
                        if (qr.ProductCode == "-1")
                        {
                            return "查询频率过快，您可以休息1分钟后再来查询";
                        }
                        else
                        {
                            // A use is charged before the product details are returned. If the
                            // charge is refused, the pay dialog is shown modally and a message is
                            // returned in place of the details.
                            if (BraraTra.melteRia.Account.consume(barcode, 1))
                            {
                                strResult += "产品名称:" + qr.ProductName + System.Environment.NewLine;
                                strResult += "产品条码:" + qr.ProductCode + System.Environment.NewLine;
                                strResult += "企业名称:" + qr.ProductFirmName + System.Environment.NewLine;
                                strResult += "产品规格:" + qr.ProductSpecifications + System.Environment.NewLine;
                                strResult += "产品品牌:" + qr.ProductBrand + System.Environment.NewLine;
                                cumsumequeue();
                                return strResult;
                            }
                            else
                            {
                                pay f = new pay();
                                f.ShowDialog();
                                return "您的Token不足，请充值后再使用！！";
                            }

                        }
                    }
                    catch
                    {
                        // An exception from either the query or the charge ends up as this
                        // message.
                        return "服务器连接失败，请稍后再试";
                    }
                }
            }
            else
            {
                return strResult;
            }
        }

        /// <summary>
        /// Sends at most one queued request per call. Account info is updated only on an "ok"
        /// result, and any other result drops the request. On an exception the request goes back on
        /// the tail of the queue, behind any others, and the window title shows the error.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity cf = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity cr = BraraTra.melteRia.ServiceApi.Request_Api.consume(cf);
                    if (cr.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = cr.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = cr.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = cr.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = cr.ValidityPeriod;
                    }
                }
                catch
                {
                    BraraTra.melteRia.Account.consumequeue.Enqueue(cf);
                    this.Text = "服务器连接异常.....";
                }
            }
        }


    }
}
