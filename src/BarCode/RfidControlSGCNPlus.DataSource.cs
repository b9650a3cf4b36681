/*
 * Encodes GS1 fields from the form's text boxes into EPC bits shown as binary and hex in
 * crownTextBox3, and decodes a hex EPC typed into crownTextBox9 back into the SGCN fields of the
 * same form. Decoding first asks the shared BraraTra.melteRia.Account to consume one unit and may
 * query a remote product service through GetProduct. The static Account state (its consumequeue
 * and info counters) is shared by the decode click, GetProduct and cumsumequeue. cumsumequeue
 * sends at most one queued consume request per call and is run after each successful consume.
 */
using System;
using System.Collections;
using BarCodePrint;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{

    public partial class RfidControlSGCNPlus : ReaLTaiizor.Forms.LostForm
    {

        /// <summary>
        /// Resets the storage-segment choice to 0 with a warning when index 3 or above is picked,
        /// unless crownComboBox3 sits at index 11. Example: crownComboBox3 at 5 and a pick of 3
        /// becomes 0. Setting the index to 0 raises this event again, but 0 is below 3, so it does
        /// not loop.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox3.SelectedIndex != 11 && crownComboBox2.SelectedIndex >= 3)
            {
                crownComboBox2.SelectedIndex = 0;
                System.Windows.Forms.MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }


        //底层解码为二进制，然后再分别转换成16进制
        private void crownButton4_Click(object sender, EventArgs e)
        {
            //使用类库：数值转换为各种格式编码
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string binaryResult = ""; //二进制：来保存结果 01101010101*******
            string hexResult = ""; //十六进制：来保存结果ABBFC

            string GS1Company = crownTextBox4.Text;         //GS1公司前缀号或UCC公司前缀号(后期调用函数需要字符串)
            string Product = crownTextBox5.Text;             //商品代码或资产代码
            string SerialNumber = crownTextBox7.Text;           //序列号
            // A missing selection gives SelectedIndex -1, so Level becomes the string "-1" rather
            // than empty.
            string Level = "" + crownComboBox6.SelectedIndex;           //级别(后期调用函数需要字符串)
            #region         给值为空的初值赋值
            // Defaults apply only when a box is exactly empty; a box holding only spaces keeps its
            // spaces and goes to the encoder as typed.
            if (crownTextBox4.Text == "")
            {
                GS1Company = "999999999999";
            }
            if (crownTextBox5.Text == "")
            {
                Product = "0";
            }
            if (crownTextBox7.Text == "")
            {
                SerialNumber = "12345";
            }
            #endregion
            // The index in crownComboBox1 picks the encoder. Several indices share one branch; for
            // example 2 and 3 both call the SGTIN-96 encoder. Indices 0, 12, 13 and any unlisted
            // index write nothing, so crownTextBox3 keeps its previous text.
            switch (crownComboBox1.SelectedIndex)
            {
                case 0:
                case 12:
                case 13:
                    break;
                case 1: //GID-96
                    // Every branch follows the same steps: encode to a BitArray, render it as a
                    // 0/1 string and as hex, then put both into crownTextBox3 on two lines.
                    BitArray gid96 = rensaRelBinaryEncoding.GID96ToBinary(GS1Company, Product, SerialNumber);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(gid96);
                    byte[] gid96Result = RensaRelCommon.BitArray2Bytes(gid96);
                    hexResult = RensaRelCommon.BitArray2HexString(gid96);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 2: //SGTIN-64
                case 3: //SGTIN-96
                case 14:
                    // SGTIN, SSCC and CPI are the only encoders that also take Level. Every branch
                    // passes its type's AllOthers filter value.
                    BitArray sgtin96 = rensaRelBinaryEncoding.SGTIN96ToBinary(GS1Company, Product, Level, SerialNumber, SGTINFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sgtin96);
                    byte[] sgtin96Result = RensaRelCommon.BitArray2Bytes(sgtin96);
                    hexResult = RensaRelCommon.BitArray2HexString(sgtin96);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 4: //SSCC-64
                case 5: //SSCC-96
                    // SSCC gets the same four text values as SGTIN, product code and level
                    // included.
                    BitArray sscc = rensaRelBinaryEncoding.SSCC96ToBinary(GS1Company, Product, Level, SerialNumber, SSCCFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sscc);
                    byte[] ssccResult = RensaRelCommon.BitArray2Bytes(sscc);
                    hexResult = RensaRelCommon.BitArray2HexString(sscc);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 6: //SGLN-64
                case 7: //SGLN-96
                case 15:
                    BitArray sgln = rensaRelBinaryEncoding.SGLN96ToBinary(GS1Company, Product, SerialNumber, SGLNFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sgln);
                    byte[] slgnResult = RensaRelCommon.BitArray2Bytes(sgln);
                    hexResult = RensaRelCommon.BitArray2HexString(sgln);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 8: //GRAI-64
                case 9: //GRAI-96
                case 16:
                    BitArray grai = rensaRelBinaryEncoding.GRAI96ToBinary(GS1Company, Product, SerialNumber, GRAIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(grai);
                    byte[] graiResult = RensaRelCommon.BitArray2Bytes(grai);
                    hexResult = RensaRelCommon.BitArray2HexString(grai);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 10: //GIAI-64
                case 11: //GIAI-96
                case 17:
                    BitArray giai = rensaRelBinaryEncoding.GIAI96ToBinary(GS1Company, Product, SerialNumber, GIAIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(giai);
                    byte[] giaiResult = RensaRelCommon.BitArray2Bytes(giai);
                    hexResult = RensaRelCommon.BitArray2HexString(giai);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 18: //GDTI-64
                case 19: //GDTI-96
                case 20:
                    BitArray gdti = rensaRelBinaryEncoding.GDTI96ToBinary(GS1Company, Product, SerialNumber, GDTIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(gdti);
                    byte[] gdtiResult = RensaRelCommon.BitArray2Bytes(gdti);
                    hexResult = RensaRelCommon.BitArray2HexString(gdti);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 21: //GSRN-96
                    // Indices 21 and 22 call different encoders (GSRN96ToBinary and GSRNPToBinary)
                    // but pass the same GSRNFilterValue.
                    BitArray gsrn64 = rensaRelBinaryEncoding.GSRN96ToBinary(GS1Company, Product, SerialNumber, GSRNFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(gsrn64);
                    byte[] gsrn64Result = RensaRelCommon.BitArray2Bytes(gsrn64);
                    hexResult = RensaRelCommon.BitArray2HexString(gsrn64);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 22: //GSRNP-96
                    BitArray gsrn96 = rensaRelBinaryEncoding.GSRNPToBinary(GS1Company, Product, SerialNumber, GSRNFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(gsrn96);
                    byte[] gsrn96Result = RensaRelCommon.BitArray2Bytes(gsrn96);
                    hexResult = RensaRelCommon.BitArray2HexString(gsrn96);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 23: //CPI-64
                    BitArray cpi = rensaRelBinaryEncoding.CPI96ToBinary(GS1Company, Product, Level, SerialNumber, CPIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(cpi);
                    byte[] cpiResult = RensaRelCommon.BitArray2Bytes(cpi);
                    hexResult = RensaRelCommon.BitArray2HexString(cpi);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 24:
                    // Index 24 is the SGCN encoder. Its output is the kind of hex the decode
                    // button can read back into the SGCN fields.
                    BitArray sgcn = rensaRelBinaryEncoding.SGCN96ToBinary(GS1Company, Product, SerialNumber, SGCNFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sgcn);
                    byte[] sgcnResult = RensaRelCommon.BitArray2Bytes(sgcn);
                    hexResult = RensaRelCommon.BitArray2HexString(sgcn);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                default: break;
            }
        }





        //16进制转换到字节
        private byte[] HexString2Bytes(string HexString)
        {
            // Reads two characters per byte and drops an odd trailing character. Example: "0A1"
            // gives one byte, 0x0A. An empty string gives an empty array. A non-hex pair makes
            // Convert.ToInt32 throw a FormatException.
            byte[] returnBytes = new byte[HexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                int x = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                returnBytes[i] = (byte)x;
            }
            return returnBytes;
        }

        /// <summary>
        /// Decoding runs in two guarded stages. The first consumes one unit from the account and
        /// stops the click if that is refused or fails. The second parses the hex and fills the
        /// form. Any exception in the second stage shows the check-your-hex message.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {

            try
            {
                // Account.consume is called with the current crownTextBox3 text and a count of 1.
                // Only a true result lets decoding continue, after one pending queued consume is
                // sent.
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    // The trial-ended path shows this modal dialog and then returns before any
                    // decoding.
                    WX wx = new WX();
                    wx.ShowDialog();
                    return;
                }
            }
            catch
            {
                // Any exception from consume or from the queue flush ends up here. The user sees a
                // connection-failure message and nothing is decoded.
                System.Windows.Forms.MessageBox.Show("服务器连接失败...");
                return;
            }
            try
            {
                string returnstr = "";
                byte[] bytes;
                RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelRFIDrivers.RensaRelBinaryDecoding();
                // The bytes come from the trimmed crownTextBox9 text. Bad hex throws here and
                // lands in the catch with the check-your-hex message.
                bytes = HexString2Bytes(this.crownTextBox9.Text.Trim());
                // The combo index is cast straight to EPCT, so the cast relies on the combo's
                // order lining up with the enum values.
                this.DeCoding(this.crownTextBox9.Text.Trim(), (EPCT)this.crownComboBox1.SelectedIndex);

                // The message reads crownTextBox3 after the DeCoding call, not the crownTextBox9
                // input.
                returnstr += "EPC代码:" + crownTextBox3.Text + Environment.NewLine;

                // The match is case-sensitive. The lookup key is the trimmed prefix text followed
                // by the trimmed product text.
                if (returnstr.Contains("gtin"))
                {
                    returnstr += GetProduct(this.crownTextBox4.Text.Trim() + this.crownTextBox5.Text.Trim());
                }

                System.Windows.Forms.MessageBox.Show(returnstr);

                // Detect works from the bytes alone, whatever crownComboBox1 says. Only SGCNPlus
                // and SGCNPlusPlus results write back into the form; any other type leaves the
                // fields unchanged.
                EPCT ecp = rensaRelBinaryDecoding.Detect(bytes);


                if (ecp == EPCT.SGCNPlus)
                {
                    RensaRelRFIDrivers.SGCNPlus sp = rensaRelBinaryDecoding.DeCodingSGCNPlusStruct(bytes);


                    // The filter enum value and the partition number are used directly as combo
                    // indices. A value outside a combo's item range throws, and the catch then
                    // shows the hex warning.
                    this.crownComboBox7.SelectedIndex = (int)sp.sGCNFilter;
                    this.crownComboBox6.SelectedIndex = sp.Partition;
                    this.crownTextBox4.Text = sp.Prefx;
                    this.crownTextBox5.Text = sp.Coupon;
                    this.crownTextBox11.Text = sp.CheckNum;
                    // DataToggle maps to combo index 0 when false and 1 when true.
                    if (sp.DataToggle == false)
                    {
                        this.crownComboBox11.SelectedIndex = 0;
                    }
                    else
                    {
                        this.crownComboBox11.SelectedIndex = 1;
                    }
                    this.crownTextBox7.Text = sp.Serial;

                }

                if (ecp == EPCT.SGCNPlusPlus)
                {
                    RensaRelRFIDrivers.SGCNPlusPlus spp = rensaRelBinaryDecoding.DeCodingSGCNPlusPlusStruct(bytes);


                    this.crownComboBox7.SelectedIndex = (int)spp.sGCNFilter;
                    this.crownComboBox6.SelectedIndex = spp.Partition;
                    this.crownTextBox4.Text = spp.Prefx;
                    this.crownTextBox5.Text = spp.Coupon;
                    this.crownTextBox11.Text = spp.CheckNum;
                    if (spp.DataToggle == false)
                    {
                        this.crownComboBox11.SelectedIndex = 0;
                    }
                    else
                    {
                        this.crownComboBox11.SelectedIndex = 1;
                    }
                    this.crownTextBox7.Text = spp.Serial;

                    // Only the PlusPlus branch ticks crownCheckBox2 and fills the host name and
                    // its encoding indicator. The Plus branch leaves those controls as they were.
                    this.crownCheckBox2.Checked = true;

                    this.crownTextBox12.Text = spp.hostName;
                    this.crownComboBox10.SelectedIndex = (int)spp.hostNameEncodingIndicator;
                }

            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("请核对输入的16进制数据是否准确");
            }




        }

        /// <summary>
        /// Returns an empty string unless the barcode is 12 characters long and IsNumeric on its
        /// trimmed form returns false. Otherwise it returns either product details or a message to
        /// show the user, and does not throw for a failed request.
        /// </summary>
        private string GetProduct(string barcode)
        {
            string returnstr = "";
            #region 条码查询
            if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {
                // If the ping to Account.server_host fails, net_state is set to 0 and the offline
                // message is returned before any request is sent.
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return ("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                }
                if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {

                    return ("输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询");
                }
                else
                {
                    //13位结尾校验计算                    
                    barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                    try
                    {
                        // The query uses the account's AccessKeyId, AccessSecret and UserId. A
                        // ProductCode of "-1" is answered with the wait-a-minute message, and no
                        // unit is consumed.
                        BraraTra.melteRia.ResponseEntity.queryResponseEntity rx = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                        if (rx.ProductCode == "-1")
                        {
                            return "查询频率过快，您可以休息1分钟后再来查询";
                        }

                        // A unit is consumed only after a query succeeds. On success, five
                        // labelled lines are built and one queued consume is sent.
                        if (BraraTra.melteRia.Account.consume(barcode, 1))
                        {

                            returnstr += "产品名称:" + rx.ProductName + Environment.NewLine;
                            returnstr += "产品条码:" + rx.ProductCode + Environment.NewLine;
                            returnstr += "企业名称:" + rx.ProductFirmName + Environment.NewLine;
                            returnstr += "产品规格:" + rx.ProductSpecifications + Environment.NewLine;
                            returnstr += "产品品牌:" + rx.ProductBrand + Environment.NewLine;
                            this.cumsumequeue();
                            return returnstr;
                        }
                        else
                        {
                            // When consume refuses, a payment form is shown modally before the
                            // insufficient-token message is returned.
                            pay wx = new pay();
                            wx.ShowDialog();
                            return ("您的Token不足，请充值后再使用！！");
                        }

                    }
                    catch
                    {
                        // Exceptions from the query, the consume or the queue flush all become
                        // this message instead of reaching the caller.
                        return ("服务器连接失败，请稍后再试");
                    }
                }
                #endregion
            }

            else
            {
                return returnstr;
            }

        }

        /// <summary>
        /// Sends at most one queued consume request per call, so a backlog drains one entry per
        /// later consume.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                // The request leaves the queue before it is sent. A reply other than "ok" is
                // therefore not requeued, and the account counters stay as they were.
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity re = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity crx = BraraTra.melteRia.ServiceApi.Request_Api.consume(re);
                    if (crx.consumeResult == "ok")
                    {
                        // On "ok", the local account info takes the server's total, used and
                        // inquiry counts and its validity period.
                        BraraTra.melteRia.Account.info.AccessTotalCount = crx.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = crx.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = crx.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = crx.ValidityPeriod;
                    }
                }
                catch
                {
                    // Only a thrown exception puts the request back, at the tail of the queue. The
                    // window title then shows the connection problem.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(re);//请求失败的请求可以重新压入队列，重新请求                
                    this.Text = "服务器连接异常.....";

                }
            }
        }



    }
}
