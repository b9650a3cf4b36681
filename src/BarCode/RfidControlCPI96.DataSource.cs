/*
 * Turns the form's GS1 fields into a 96-bit EPC shown as binary and hex, and decodes a hex EPC
 * that the user enters. It can also look up product details for the entered company and product
 * fields. The encode button fills blank fields with fixed defaults and picks an encoder from
 * crownComboBox1's index. The decode button and the product lookup each first spend a usage credit
 * through the static `Account`, then call `cumsumequeue`. `cumsumequeue` sends one pending request
 * from the shared `Account.consumequeue` and copies the server's counters into `Account.info`. The
 * queue and account info are static, so this form shares them with any other code that uses
 * `Account`.
 */
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using BarCodePrint;
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using BraraTra.melteRia;
using BraraTra.melteRia.comm;

namespace BarCode
{
    public partial class RfidControlCPI96 : LostForm
    {
        /// <summary>
        /// Memory-bank choices at index 3 or above are accepted only while crownComboBox3 is at
        /// index 11; otherwise the selection snaps back to 0 with a warning. Setting index 0 raises
        /// this handler again, but 0 fails the `&gt;= 3` test, so it does not loop.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox3.SelectedIndex != 11 && crownComboBox2.SelectedIndex >= 3)
            {
                crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }

        /// <summary>
        /// Encodes the three input fields under the scheme chosen in crownComboBox1 and writes the
        /// binary and hex forms into crownTextBox3.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // Both strings start empty, but indices 0, 12 and 13 break before any assignment, so
            // for those crownTextBox3 keeps its previous text.
            string _BinaryString = "";
            string _HexString = "";
            //输入内容
            string GS1Company = crownTextBox4.Text;
            string IndicatedProduct = crownTextBox5.Text;
            string SerialNumber = crownTextBox7.Text;

            // Partition is crownComboBox6's index as a decimal string, so index 5 gives "5" and no
            // selection gives "-1". Only the SGTIN, SSCC and CPI encoders receive it.
            string Partition;
            int i = crownComboBox6.SelectedIndex;
            Partition = i.ToString();

            // Blank fields get fixed defaults so every encoder receives non-empty text. For
            // example, with only the serial field filled, the company becomes "999999999999" and
            // the product becomes "0".
            if (crownTextBox4.Text == "")
            {
                GS1Company = "999999999999";
            }
            if (crownTextBox5.Text == "")
            {
                IndicatedProduct = "0";
            }
            if (crownTextBox7.Text == "")
            {
                SerialNumber = "12345";
            }
            // Several indices share one encoder, for example 2, 3 and 14 all use SGTIN-96. Adding
            // items to crownComboBox1 means adding matching case labels here.
            i = crownComboBox1.SelectedIndex;
            switch (i)
            {
                case 0:
                case 12:
                case 13:
                    break;
                case 1:
                    
                    // Each branch follows the same pattern: encode to a BitArray, then render it
                    // once as a bit string and once as a hex string. Both go into crownTextBox3 on
                    // two lines.
                    System.Collections.BitArray Binaryarray1 = rensaRelBinaryEncoding.GID96ToBinary(GS1Company, IndicatedProduct, SerialNumber);
                    _BinaryString = RensaRelCommon.BitArray2BinaryString(Binaryarray1);
                    byte[] Bytes1 = RensaRelCommon.BitArray2Bytes(Binaryarray1);

                    _HexString = RensaRelCommon.BitArray2HexString(Binaryarray1);
                    crownTextBox3.Text = ("二进制：" + _BinaryString + System.Environment.NewLine + "十六进制：" + _HexString);
                    break;
                case 2:
                case 3:
                case 14:
                    System.Collections.BitArray Binaryarray = rensaRelBinaryEncoding.SGTIN96ToBinary(GS1Company, IndicatedProduct, Partition, SerialNumber, SGTINFilterValue.AllOthers);
                    _BinaryString = RensaRelCommon.BitArray2BinaryString(Binaryarray);
                    byte[] Bytes = RensaRelCommon.BitArray2Bytes(Binaryarray);
                   
                    _HexString = RensaRelCommon.BitArray2HexString(Binaryarray);
                    crownTextBox3.Text = ("二进制：" + _BinaryString + System.Environment.NewLine + "十六进制：" + _HexString);
                    break;
                //SSCC
                case 4:
                case 5:
                    System.Collections.BitArray Binaryarray2 = rensaRelBinaryEncoding.SSCC96ToBinary(GS1Company, IndicatedProduct, Partition, SerialNumber, SSCCFilterValue.AllOthers);
                    _BinaryString = RensaRelCommon.BitArray2BinaryString(Binaryarray2);
                    byte[] Bytes2 = RensaRelCommon.BitArray2Bytes(Binaryarray2);

                    _HexString = RensaRelCommon.BitArray2HexString(Binaryarray2);
                    crownTextBox3.Text = ("二进制：" + _BinaryString + System.Environment.NewLine + "十六进制：" + _HexString);
                    break;
                //SGLN
                case 6:
                case 7:
                case 15:
                    System.Collections.BitArray Binaryarray3 = rensaRelBinaryEncoding.SGLN96ToBinary(GS1Company, IndicatedProduct, SerialNumber, SGLNFilterValue.AllOthers);
                    _BinaryString = RensaRelCommon.BitArray2BinaryString(Binaryarray3);
                    byte[] Bytes3 = RensaRelCommon.BitArray2Bytes(Binaryarray3);

                    _HexString = RensaRelCommon.BitArray2HexString(Binaryarray3);
                    crownTextBox3.Text = ("二进制：" + _BinaryString + System.Environment.NewLine + "十六进制：" + _HexString);
                    break;
                //GRAI
                case 8:
                case 9:
                case 16:
                    System.Collections.BitArray Binaryarray4 = rensaRelBinaryEncoding.GRAI96ToBinary(GS1Company, IndicatedProduct, SerialNumber, GRAIFilterValue.AllOthers);
                    _BinaryString = RensaRelCommon.BitArray2BinaryString(Binaryarray4);
                    byte[] Bytes4 = RensaRelCommon.BitArray2Bytes(Binaryarray4);

                    _HexString = RensaRelCommon.BitArray2HexString(Binaryarray4);
                    crownTextBox3.Text = ("二进制：" + _BinaryString + System.Environment.NewLine + "十六进制：" + _HexString);
                    break;
                //GIAI
                case 10:
                case 11:
                case 17:
                    System.Collections.BitArray Binaryarray5 = rensaRelBinaryEncoding.GIAI96ToBinary(GS1Company, IndicatedProduct, SerialNumber, GIAIFilterValue.AllOthers);
                    _BinaryString = RensaRelCommon.BitArray2BinaryString(Binaryarray5);
                    byte[] Bytes5 = RensaRelCommon.BitArray2Bytes(Binaryarray5);

                    _HexString = RensaRelCommon.BitArray2HexString(Binaryarray5);
                    crownTextBox3.Text = ("二进制：" + _BinaryString + System.Environment.NewLine + "十六进制：" + _HexString);
                    break;
                case 18:
                case 19:
                case 20:
                    System.Collections.BitArray Binaryarray6 = rensaRelBinaryEncoding.GDTI96ToBinary(GS1Company, IndicatedProduct, SerialNumber, GDTIFilterValue.AllOthers);
                    _BinaryString = RensaRelCommon.BitArray2BinaryString(Binaryarray6);
                    byte[] Bytes6 = RensaRelCommon.BitArray2Bytes(Binaryarray6);

                    _HexString = RensaRelCommon.BitArray2HexString(Binaryarray6);
                    crownTextBox3.Text = ("二进制：" + _BinaryString + System.Environment.NewLine + "十六进制：" + _HexString);
                    break;
                case 21:
                    // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                    System.Collections.BitArray Binaryarray7 = rensaRelBinaryEncoding.GSRN96ToBinary(GS1Company, IndicatedProduct, SerialNumber, GSRNFilterValue.AllOthers);
                    _BinaryString = RensaRelCommon.BitArray2BinaryString(Binaryarray7);
                    byte[] Bytes7 = RensaRelCommon.BitArray2Bytes(Binaryarray7);

                    _HexString = RensaRelCommon.BitArray2HexString(Binaryarray7);
                    crownTextBox3.Text = ("二进制：" + _BinaryString + System.Environment.NewLine + "十六进制：" + _HexString);
                    break;
                //GSRNP
                case 22:
                    System.Collections.BitArray Binaryarray8 = rensaRelBinaryEncoding.GSRNPToBinary(GS1Company, IndicatedProduct, SerialNumber, GSRNFilterValue.AllOthers);
                    _BinaryString = RensaRelCommon.BitArray2BinaryString(Binaryarray8);
                    byte[] Bytes8 = RensaRelCommon.BitArray2Bytes(Binaryarray8);

                    _HexString = RensaRelCommon.BitArray2HexString(Binaryarray8);
                    crownTextBox3.Text = ("二进制：" + _BinaryString + System.Environment.NewLine + "十六进制：" + _HexString);
                    break;
                case 23:
                    // Like SGTIN and SSCC, the CPI encoder also takes the Partition string from
                    // crownComboBox6.
                    System.Collections.BitArray Binaryarray81 = rensaRelBinaryEncoding.CPI96ToBinary(GS1Company, IndicatedProduct, Partition, SerialNumber, CPIFilterValue.AllOthers);
                    _BinaryString = RensaRelCommon.BitArray2BinaryString(Binaryarray81);
                    byte[] Bytes81 = RensaRelCommon.BitArray2Bytes(Binaryarray81);

                    _HexString = RensaRelCommon.BitArray2HexString(Binaryarray81);
                    crownTextBox3.Text = ("二进制：" + _BinaryString + System.Environment.NewLine + "十六进制：" + _HexString);
                    break;
                
                case 24:
                    System.Collections.BitArray Binaryarray9 = rensaRelBinaryEncoding.SGCN96ToBinary(GS1Company, IndicatedProduct, SerialNumber, SGCNFilterValue.AllOthers);
                    _BinaryString = RensaRelCommon.BitArray2BinaryString(Binaryarray9);
                    byte[] Bytes9 = RensaRelCommon.BitArray2Bytes(Binaryarray9);

                    _HexString = RensaRelCommon.BitArray2HexString(Binaryarray9);
                    crownTextBox3.Text = ("二进制：" + _BinaryString + System.Environment.NewLine + "十六进制：" + _HexString);
                    break;                
           }
        }
        /// <summary>
        /// Reads two characters per byte, so the output length is the input length divided by 2
        /// with the remainder dropped. "ABC" gives one byte, 0xAB, and the trailing "C" is ignored.
        /// An empty string gives an empty array, and any non-hex pair makes Convert.ToInt32 throw a
        /// FormatException.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] MyBytes = new byte[HexString.Length / 2];
            for (int index = 0; index < MyBytes.Length; index++)
            {
                int byteValue = Convert.ToInt32(HexString.Substring(index * 2, 2), 16);
                MyBytes[index] = (byte)byteValue;
            }
            return MyBytes;
        }

        /// <summary>
        /// Decodes the hex EPC in crownTextBox9, but only after a usage credit has been consumed
        /// for crownTextBox3's current text.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // A true result flushes one queued request. A false result shows the trial-ended
                // notice and a dialog, then stops. Any exception here is reported as a server
                // connection failure and also stops before decoding.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX mobile = new WX();
                    mobile.ShowDialog();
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
                string prolist = "";
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                // Converting the trimmed text to bytes also checks it, because non-hex input
                // throws and the catch below asks the user to check the hex data.
                byte[] bytes1 = HexString2Bytes(crownTextBox9.Text.Trim());
                string epc = crownTextBox9.Text.Trim();
                // The combo box index is cast straight to EPCT, so the order of crownComboBox1's
                // items and the enum's numeric values must stay aligned.
                this.DeCoding(epc, (EPCT)crownComboBox1.SelectedIndex);
                // The message uses crownTextBox3 as it stands after DeCoding returns.
                prolist = prolist + "EPC代码:" + crownTextBox3.Text + System.Environment.NewLine;
                // Product details are added only when the message text contains "gtin". The lookup
                // key is the trimmed company field followed by the trimmed product field.
                if (prolist.Contains("gtin"))
                {
                    prolist += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(prolist);
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
                return;
            }
        }
        /// <summary>
        /// Returns product details as display text, or a status or error message. When the opening
        /// condition does not hold, it returns an empty string and makes no network call.
        /// </summary>
        private string GetProduct(string barcode)
        {
            string prolist = "";

            if (barcode.Length == 12 && !cfunc.IsNumeric(barcode.Trim()))
            {

                // If the server host does not answer a ping, this records `net_state` as 0 and
                // returns the offline message without querying.
                if (!ApiService.IsPingIP(Account.server_host))
                {
                    Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                if (barcode.Length != 12 || cfunc.IsNumeric(barcode))
                {
                    return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                }
                // The 12-character code is replaced by the result of EAN13_CRC_TEST before it is
                // sent, and that result is the value queried and charged.
                barcode = BarCodeHelper.EAN13_CRC_TEST(barcode);
                try
                {
                    BraraTra.melteRia.ResponseEntity.queryResponseEntity response = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);
                    // A ProductCode of "-1" means the request was throttled. The method returns
                    // before `consume`, so no credit is spent.
                    if (response.ProductCode == "-1")
                    {
                        return "查询频率过快，您可以休息1分钟后再来查询";
                    }

                    // A credit is spent only after a query that was not throttled. On success,
                    // five labelled lines are built and one queued request is flushed. On failure,
                    // the pay dialog opens and an insufficient-token message is returned.
                    if (BraraTra.melteRia.Account.consume(barcode, 1))
                    {

                        prolist = prolist + "产品名称:" + response.ProductName + System.Environment.NewLine;
                        prolist = prolist + "产品条码:" + response.ProductCode + System.Environment.NewLine;
                        prolist = prolist + "企业名称:" + response.ProductFirmName + System.Environment.NewLine;
                        prolist = prolist + "产品规格:" + response.ProductSpecifications + System.Environment.NewLine;
                        prolist = prolist + "产品品牌:" + response.ProductBrand + System.Environment.NewLine;
                        cumsumequeue();
                        return prolist;
                    }
                    else
                    {
                        pay mobile = new pay();
                        mobile.ShowDialog();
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
                return prolist;
            }
        }

        /// <summary>
        /// Sends at most one pending consume request per call, so a backlog drains one item at a
        /// time across later button clicks.
        /// </summary>
        private void cumsumequeue()
        {
            // The Count check matters because Dequeue on an empty Queue throws
            // InvalidOperationException.
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consumeRequsetEntity = new BraraTra.melteRia.RequsetEntity.consumeRequsetEntity();
                consumeRequsetEntity = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity response = BraraTra.melteRia.ServiceApi.Request_Api.consume(consumeRequsetEntity);
                    // Only an "ok" result copies the four counters into `Account.info`. Any other
                    // result without an exception drops the request, which is not re-queued.
                    if (response.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = response.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = response.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = response.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = response.ValidityPeriod;
                    }
                }
                catch
                {
                    // On a transport exception the request goes back to the tail of the queue and
                    // the window title shows the error. With several pending items, the failed one
                    // then moves behind the others.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(consumeRequsetEntity);
                    this.Text = "服务器连接异常.....";
                    return;
                }

            }
        }
    }
}
