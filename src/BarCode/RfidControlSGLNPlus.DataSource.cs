/*
 * Encodes and decodes EPC tag data for a WinForms window. One button reads the prefix, item and
 * serial text boxes, builds a 96-bit encoding for the scheme picked in crownComboBox1, and shows
 * it as binary and hex in crownTextBox3. Another button first charges the account, then decodes
 * the hex typed into crownTextBox9 and, for the two SGLN-plus formats, writes the decoded fields
 * back into the form's controls. GetProduct, called only from the decode path, charges once more
 * for a product lookup. Each successful charge is followed by cumsumequeue, which sends at most
 * one queued billing request. Shared billing state lives in static Account members rather than in
 * this form.
 */
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace BarCode
{
    /// <summary>
    /// EPC标签库编码窗口
    /// </summary>
    public partial class RfidControlSGLNPlus : LostForm
    {
        /// <summary>
        /// Storage segments at index 3 or above are allowed only when crownComboBox3 is at index
        /// 11. Any other chip choice snaps the selection back to 0 and warns the user.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox2.SelectedIndex >= 3 && crownComboBox3.SelectedIndex != 11)
            {
                // Setting SelectedIndex here raises this handler again, but index 0 fails the
                // first test, so the handler does not loop.
                crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }
        /// <summary>
        /// Builds the encoding without charging or calling the server. Every scheme case follows
        /// the same steps: encode to a BitArray, render it as a binary string and a hex string,
        /// then write both to crownTextBox3.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            string binaryString = "";
            string hexString = "";
            string Prefx = this.crownTextBox4.Text;
            string Item = this.crownTextBox5.Text;
            string Sequence = this.crownTextBox7.Text;
            // The filter passed to the encoders is the position in crownComboBox6 as text, so
            // index 2 becomes "2". Only the SGTIN, SSCC and CPI encoders receive it.
            string Filter = this.crownComboBox6.SelectedIndex.ToString();
            // Empty fields get fixed defaults so the encoders always receive a value, e.g. a blank
            // serial is encoded as 12345.
            if (this.crownTextBox4.Text == "")
            {
                Prefx = "999999999999";
            }
            if (this.crownTextBox5.Text == "")
            {
                Item = "0";
            }
            if (this.crownTextBox7.Text == "")
            {
                Sequence = "12345";
            }
            // Several list positions can share one scheme, e.g. 2, 3 and 14 all encode SGTIN.
            // Positions not listed, such as 0, 12 and 13, match no case and leave crownTextBox3 as
            // it was.
            switch (this.crownComboBox1.SelectedIndex)
            {
                // GID takes no filter argument at all.
                case 1:
                    //GID96==================================07=>GID:general identifier
                    {
                        BitArray bit = rensaRelBinaryEncoding.GID96ToBinary(Prefx, Item, Sequence);
                        binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit);
                        hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit);
                        crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine +
                                         "十六进制：" + hexString;
                    }
                    break;
                case 2:
                case 3:
                case 14:
                    //SGTIN96==================================00=>Serialized Global trade Item number
                    {
                        // Besides the combo-box filter text, a fixed AllOthers filter value is
                        // passed for this scheme.
                        BitArray bit = rensaRelBinaryEncoding.SGTIN96ToBinary(Prefx, Item, Filter, Sequence, BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue.AllOthers);
                        binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit);
                        hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit);
                        crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine +
                                         "十六进制：" + hexString;
                    }
                    break;
                case 4:
                case 5:
                    //SSCC96==================================01=>Serial shipping container code
                    {
                        BitArray bit = rensaRelBinaryEncoding.SSCC96ToBinary(Prefx, Item, Filter, Sequence, BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue.AllOthers);
                        binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit);
                        hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit);
                        crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine +
                                         "十六进制：" + hexString;
                    }
                    break;
                case 6:
                case 7:
                case 15:
                    //SGLN96==================================10=>Serialized Global Location number
                    {
                        BitArray bit = rensaRelBinaryEncoding.SGLN96ToBinary(Prefx, Item, Sequence, BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue.AllOthers);
                        binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit);
                        hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit);
                        crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine +
                                         "十六进制：" + hexString;
                    }
                    break;
                case 8:
                case 9:
                case 16:
                    //GRAI96==================================11=>Global Returnable Asset Identifier
                    {
                        BitArray bit = rensaRelBinaryEncoding.GRAI96ToBinary(Prefx, Item, Sequence, BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue.AllOthers);
                        binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit);
                        hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit);
                        crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine +
                                         "十六进制：" + hexString;
                    }
                    break;
                case 10:
                case 11:
                case 17:
                    //GIAI96==================================0011=>Global Individual Asset Identifier
                    {
                        BitArray bit = rensaRelBinaryEncoding.GIAI96ToBinary(Prefx, Item, Sequence, BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue.AllOthers);
                        binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit);
                        hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit);
                        crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine +
                                         "十六进制：" + hexString;
                    }
                    break;
                // GDTI is reached from positions 18 to 20 and takes no combo-box filter.
                case 18:
                case 19:
                case 20:
                    //GDTI96================================== 0010 1100 = GDTI Identification
                    {
                        BitArray bit = rensaRelBinaryEncoding.GDTI96ToBinary(Prefx, Item, Sequence, BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue.AllOthers);
                        binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit);
                        hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit);
                        crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine +
                                         "十六进制：" + hexString;
                    }
                    break;
                case 21:
                    //SRN96==================================0010 1101 =  SRN Identification
                    {
                        BitArray bit = rensaRelBinaryEncoding.GSRN96ToBinary(Prefx, Item, Sequence, BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
                        binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit);
                        hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit);
                        crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine +
                                         "十六进制：" + hexString;
                    }
                    break;
                case 22:
                    //GSRNP96==================================0011 0001 = GSRNP Identification
                    {
                        // This case calls GSRNPToBinary but passes the GSRN filter enum, the same
                        // one used by the SRN case above.
                        BitArray bit = rensaRelBinaryEncoding.GSRNPToBinary(Prefx, Item, Sequence, BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
                        binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit);
                        hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit);
                        crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine +
                                         "十六进制：" + hexString;
                    }
                    break;
                case 23:
                    //CPI96==================================
                    {
                        BitArray bit = rensaRelBinaryEncoding.CPI96ToBinary(Prefx, Item, Filter, Sequence,BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue.AllOthers);
                        binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit);
                        hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit);
                        crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine +
                                         "十六进制：" + hexString;
                    }
                    break;
                case 24:
                    //SGCN96==================================
                    {
                        BitArray bit = rensaRelBinaryEncoding.SGCN96ToBinary(Prefx, Item, Sequence, BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue.AllOthers);
                        binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit);
                        hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit);
                        crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine +
                                         "十六进制：" + hexString;
                    }
                    break;
            }
        }
        /// <summary>
        /// Turns each pair of hex characters into one byte, e.g. "0A1F" becomes {10, 31}. An odd
        /// length drops the last character, and an empty string gives an empty array.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] Bytes = new byte[HexString.Length / 2];
            for (int i = 0; i < Bytes.Length; i++)
            {
                // A non-hex pair makes Convert.ToInt32 throw a FormatException. In
                // crownButton5_Click the outer catch turns that into the check-your-hex message.
                int number = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);//先将16进制的转换成10进制的
                                                                                //再将10进制的 直接保存为10进制，这里不表示10进制，而是用16进制显示出的效果是一样的
                Bytes[i] = (byte)number;
            }
            return Bytes;
        }
        /// <summary>
        /// Charging comes first. Decoding only runs once consume returns true, and a network
        /// exception during the charge stops the handler before any decoding.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try //增加网络错误处理
            {
                // The charge is keyed on the current EPC text in crownTextBox3. On success, one
                // pending queued billing request is flushed.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))//收费成功
                {
                    cumsumequeue();
                }
                else
                {
                    // A refused charge shows the trial-ended notice and opens the WX dialog
                    // modally, and nothing is decoded.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:01000000000 ！！");
                    WX frmWX = new WX();
                    frmWX.ShowDialog();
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
                { string showstr = ""; byte[] datas; BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();    //十六进制数据 RensaRelBinaryDecoding类实例化;
                    // Bytes are converted from the trimmed hex text up front, because both Detect
                    // and the struct decoders below work on this array.
                    datas = HexString2Bytes(this.crownTextBox9.Text.Trim());//对 十六进制数据进行转换 TextBox1.Text=string
                    // The combo-box position is cast straight to the EPCT enum, so list order must
                    // match the enum's numeric order.
                    DeCoding(this.crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex);
                    // The message is built from crownTextBox3 as it stands after DeCoding has run.
                    showstr += "EPC代码:" + this.crownTextBox3.Text + Environment.NewLine;
                    // Product details are looked up only when the EPC text contains "gtin". The
                    // lookup key is the prefix box followed by the item box.
                    if (showstr.Contains("gtin"))
                    {
                        showstr += GetProduct(this.crownTextBox4.Text.Trim() + this.crownTextBox5.Text.Trim());
                    }
                    // The summary is shown before format detection, so the user sees it even when
                    // the data is neither SGLN-plus variant.
                    MessageBox.Show(showstr);
                    BarCodePrint.EPCT DeCoding_style = rensaRelBinaryDecoding.Detect(datas);  //检测编码格式
                    // Detect returns a single value, so at most one of the two branches below
                    // fills the form.
                    if (DeCoding_style == BarCodePrint.EPCT.SGLNPlus)
                    {
                        BarCode.drivers.RensaRelRFIDrivers.SGLNPlus sGLN96Plus = rensaRelBinaryDecoding.DeCodingSGLNPlusStruct(datas);
                        // The filter enum value is used directly as a list position. An
                        // out-of-range value throws and ends up in the catch below.
                        crownComboBox7.SelectedIndex = (int)sGLN96Plus.sGLNFilter;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox4.Text = sGLN96Plus.Prefx;
                        crownTextBox5.Text = sGLN96Plus.Item;
                        crownTextBox11.Text = sGLN96Plus.CheckNum;
                        // DataToggle maps true to position 1 and false to position 0.
                        if (sGLN96Plus.DataToggle)
                        {
                            crownComboBox11.SelectedIndex = 1;
                        }
                        else
                        {
                            crownComboBox11.SelectedIndex = 0;
                        }
                        crownTextBox7.Text = sGLN96Plus.GLNExension;
                        crownComboBox9.SelectedIndex = (int)sGLN96Plus.encodingIndicator;
                    }
                    if (DeCoding_style == BarCodePrint.EPCT.SGLNPlusPlus)
                    {
                        BarCode.drivers.RensaRelRFIDrivers.SGLNPlusPlus sGLN96PlusPlus = rensaRelBinaryDecoding.DeCodingSGLNPlusPlusStruct(datas);
                        crownComboBox7.SelectedIndex = (int)sGLN96PlusPlus.sGLNFilter;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox4.Text = sGLN96PlusPlus.Prefx;
                        crownTextBox5.Text = sGLN96PlusPlus.Item;
                        crownTextBox11.Text = sGLN96PlusPlus.CheckNum;
                        if (sGLN96PlusPlus.DataToggle)
                        {
                            crownComboBox11.SelectedIndex = 1;
                        }
                        else
                        {
                            crownComboBox11.SelectedIndex = 0;
                        }
                        crownTextBox7.Text = sGLN96PlusPlus.GLNExension;
                        // Only the PlusPlus variant carries a host name, so this branch also ticks
                        // crownCheckBox2 and fills the host-name text box and its encoding combo.
                        crownCheckBox2.Checked = true;
                        crownTextBox12.Text = sGLN96PlusPlus.hostName;
                        crownComboBox10.SelectedIndex = (int)sGLN96PlusPlus.hostNameEncodingIndicator;
                        crownComboBox9.SelectedIndex = (int)sGLN96PlusPlus.encodingIndicator;
                    }
                }
            }
            catch
            {
                // Any failure in decoding or in filling the controls shows this single message and
                // leaves the fields already written as they are.
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }
        /// <summary>
        /// Returns text to append to the decode summary. The result is either an empty string,
        /// product details, or one of several status messages; the only exception it catches is
        /// from the query-and-charge block.
        /// </summary>
        private string GetProduct(string barcode)
        {
            string showstr = "";
            // Any other input returns the empty string at the end. The length test uses the
            // untrimmed string, while the numeric test uses the trimmed one.
            if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {
                // A failed ping to the account host marks the account offline and returns without
                // querying.
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))//网络中断
                {
                    // Offline state is recorded in the shared Account.net_state, so other code
                    // reading it sees the change.
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                // This repeats the test on the untrimmed string. The else message is reached only
                // when the two numeric tests disagree.
                if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {
                    // The query is sent with the result of EAN13_CRC_TEST, not with the raw input.
                    barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                    try
                    {
                        // The query authenticates with the key id, secret and user id held in
                        // Account.info.
                        var response = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                        // A ProductCode of "-1" is the server's rate-limit signal. In that case no
                        // charge is made.
                        if (response.ProductCode == "-1")//查询频率过快
                        {
                            return "查询频率过快，您可以休息1分钟后再来查询";
                        }
                        else
                        {
                            // The lookup is charged only after a successful query, keyed on the
                            // barcode that was sent.
                            if (BraraTra.melteRia.Account.consume(barcode, 1))//收费成功
                            {

                                showstr += ("产品名称:" + response.ProductName + Environment.NewLine);
                                showstr += ("产品条码:" + response.ProductCode + Environment.NewLine);
                                showstr += ("企业名称:" + response.ProductFirmName + Environment.NewLine);
                                showstr += ("产品规格:" + response.ProductSpecifications + Environment.NewLine);
                                showstr += ("产品品牌:" + response.ProductBrand + Environment.NewLine);
                                // As after the decode charge, one queued billing request is
                                // flushed before returning.
                                cumsumequeue();
                                return showstr;
                            }
                            else
                            {
                                // When the charge is refused, the pay dialog opens modally first,
                                // and only then is the message returned.
                                pay frm = new pay();
                                frm.ShowDialog();
                                return "您的Token不足，请充值后再使用！！";
                            }
                        }
                    }
                    catch
                    {
                        // Exceptions from the query or the charge both collapse into this message.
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
                // Inputs that fail the first test give an empty string, which adds nothing to the
                // summary.
                return showstr;
            }
        }
        /// <summary>
        /// Sends at most one queued billing request per call, so a backlog drains one request per
        /// successful charge.
        /// </summary>
        private void cumsumequeue()
        {
            //计费队列处理
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)//20221001计费队列处理
            {
                // The request is removed before sending, so a non-"ok" reply without an exception
                // drops it for good.
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consumerequest = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    var backstate = BraraTra.melteRia.ServiceApi.Request_Api.consume(consumerequest);
                    // On "ok", the server's totals, used count, query count and validity period
                    // replace the values cached in Account.info.
                    if (backstate.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = backstate.AccessTotalCount;//充值数量
                        BraraTra.melteRia.Account.info.AccessUsedCount = backstate.AccessUsedCount;//已使用数量
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = backstate.AccessInquiriesNumber;//查询次数
                        BraraTra.melteRia.Account.info.ValidityPeriod = backstate.ValidityPeriod;//有效期
                    }
                }
                catch
                {
                    // On an exception, the request goes back to the tail of the queue, and the
                    // window title shows the connection problem.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(consumerequest);
                    this.Text = "服务器连接异常.....";
                }
            }
        }
    }
}
