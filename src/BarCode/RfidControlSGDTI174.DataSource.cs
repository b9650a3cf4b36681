/*
 * Builds EPC tag codes from form inputs, checks usage credit before decoding a hex EPC, looks up
 * product details on a server and sends queued usage records to it. crownButton4_Click reads the
 * company, item and serial text boxes and a scheme index from crownComboBox1, then writes the
 * binary and hex encodings into crownTextBox3. crownButton5_Click charges one unit against that
 * crownTextBox3 text and then decodes crownTextBox9. Both that handler and GetProduct call
 * cumsumequeue after a successful Account.consume, so queued records drain one per charge. Shared
 * state is Account.consumequeue and the counters in Account.info, which cumsumequeue overwrites
 * from the server reply.
 */
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using BraraTra.melteRia.comm;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGDTI174 : LostForm

    {
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When crownComboBox3 is at index 11, any storage index in crownComboBox2 is kept. Any
            // other chip index allows only indices 0 to 2.
            if (crownComboBox3.SelectedIndex !=11)
            {
                if (crownComboBox2.SelectedIndex >= 3)
                { 
                    // Resetting the index raises SelectedIndexChanged again. The nested call sees
                    // index 0 and does nothing, so the message box appears only once.
                    crownComboBox2.SelectedIndex = 0;
                    MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
                }
            }
       
        }

        private void crownButton4_Click(object sender, EventArgs e)
        {
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string binaryStr = "";
            string hexStr = "";
            string company = crownTextBox4.Text;
            string item = crownTextBox5.Text;
            string serNo = crownTextBox7.Text;
            // Empty fields fall back to fixed sample values, so the encoders always receive
            // non-empty strings. Whitespace-only text is not empty here and is passed through
            // unchanged.
            if (crownTextBox4.Text == "")
            {
                company = "999999999999";
            }
            if (crownTextBox5.Text == "")
            {
                item = "0";
            }
            if (crownTextBox7.Text == "")
            {
                serNo = "12345";
            }
            // The selected scheme index chooses the encoder. Several indices share one encoder,
            // for example 2, 3 and 14 all use SGTIN96. Indices with no case (0, 12, 13 and
            // anything above 24) leave crownTextBox3 unchanged.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    {
                        // 将GID96二进制数组转成字符串
                        BitArray ds = rensaRelBinaryEncoding.GID96ToBinary(company, item, serNo);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(ds);

                        // 将GID96二进制数组转换成16进制数组
                        byte[]   bytes = RensaRelCommon.BitArray2Bytes(ds);
                        hexStr = RensaRelCommon.BitArray2HexString(ds);

                        // 显示EPC
                        crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;

                        break;
                    }
                case 2:
                case 3:
                case 14:
                    {
                        // The third encoder argument is the position selected in crownComboBox6,
                        // written as a decimal string. For example, position 5 becomes "5". A
                        // combo box with nothing selected gives "-1".
                        int xx = crownComboBox6.SelectedIndex;
                        string serial = xx.ToString();
                        BitArray ds = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, serial, serNo, SGTINFilterValue.AllOthers);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(ds);


                        // 将二进制数组转换成16进制数组
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ds);
                        hexStr = RensaRelCommon.BitArray2HexString(ds);
                        // 显示EPC
                        crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                        break;
                    }
                case 4:
                case 5:
                    {
                      
                        // Same pattern as the SGTIN case: crownComboBox6's position, as text, is
                        // passed before serNo.
                        int xx = crownComboBox6.SelectedIndex;
                        string serial = xx.ToString();
                        BitArray ds = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, serial, serNo, SSCCFilterValue.AllOthers);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(ds);


                        // 将二进制数组转换成16进制数组
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ds);
                        hexStr = RensaRelCommon.BitArray2HexString(ds);
                        // 显示EPC
                        crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                        break;
                    }
                case 6:
                case 7:
                case 15:
                    {
                        // Unlike the SGTIN, SSCC and CPI branches, this encoder takes no
                        // crownComboBox6 value. Only company, item and serNo are passed, with the
                        // AllOthers filter.
                        BitArray ds = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo, SGLNFilterValue.AllOthers);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(ds);


                        // 将二进制数组转换成16进制数组
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ds);
                        hexStr = RensaRelCommon.BitArray2HexString(ds);
                        // 显示EPC
                        crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                        break;
                    }
                case 8:
                case 9:
                case 16:
                    {
                        BitArray ds = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo, GRAIFilterValue.AllOthers);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(ds);


                        // 将二进制数组转换成16进制数组
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ds);
                        hexStr = RensaRelCommon.BitArray2HexString(ds);
                        // 显示EPC
                        crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                        break;
                    }
                case 10:
                case 11:
                case 17:
                    {
                        BitArray ds = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo, GIAIFilterValue.AllOthers);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(ds);


                        // 将二进制数组转换成16进制数组
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ds);
                        hexStr = RensaRelCommon.BitArray2HexString(ds);
                        // 显示EPC
                        crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                        break;
                    }
                case 18:
                case 19:
                case 20:
                        {
                            // Indices 18, 19 and 20 all produce the same GDTI96 encoding from the
                            // same inputs.
                            BitArray ds = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, serNo, GDTIFilterValue.AllOthers);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ds);


                        // 将二进制数组转换成16进制数组
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ds);
                        hexStr = RensaRelCommon.BitArray2HexString(ds);
                        // 显示EPC
                        crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                            break;
                        }
                
                case 21:
                    {
                        BitArray ds = rensaRelBinaryEncoding.GSRN96ToBinary(company, item, serNo, GSRNFilterValue.AllOthers);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(ds);

                        // 将二进制数组转换成16进制数组
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ds);
                        hexStr = RensaRelCommon.BitArray2HexString(ds);
                        // 显示EPC
                        crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                        break;
                    }
                case 22:
                    {
                        // GSRNP reuses the GSRNFilterValue enumeration for its filter argument.
                        BitArray ds = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, GSRNFilterValue.AllOthers);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(ds);


                        // 将二进制数组转换成16进制数组
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ds);
                        hexStr = RensaRelCommon.BitArray2HexString(ds);
                        // 显示EPC
                        crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                        break;
                    }
                case 23:
                    {
                        int xx = crownComboBox6.SelectedIndex;
                        string serial = xx.ToString();
                        // CPI96 is the only scheme after index 5 that also takes crownComboBox6's
                        // position as its third argument.
                        BitArray ds = rensaRelBinaryEncoding.CPI96ToBinary(company, item, serial, serNo, CPIFilterValue.AllOthers);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(ds);


                        // 将二进制数组转换成16进制数组
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ds);
                        hexStr = RensaRelCommon.BitArray2HexString(ds);
                        // 显示EPC
                        crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                        break;
                    }
                   
                case 24:
                    {
                        BitArray ds = rensaRelBinaryEncoding.SGCN96ToBinary(company, item, serNo, SGCNFilterValue.AllOthers);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(ds);


                        // 将二进制数组转换成16进制数组
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ds);
                        hexStr = RensaRelCommon.BitArray2HexString(ds);
                        // 显示EPC
                        crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
                        break;
                    }
            }
        }

        private byte[] HexString2Bytes(string HexString)
        {
            // Each pair of hex characters becomes one byte, and an odd trailing character is
            // ignored. "0A1F" gives {0x0A, 0x1F}, and "ABC" gives {0xAB}. Empty input gives an
            // empty array, and a null argument throws on Length.
            byte[] buffer = new byte[HexString.Length / 2];
            for (int i = 0; i < buffer.Length; i++)
            {
                // Convert.ToInt32 with base 16 throws FormatException on a non-hex pair such as
                // "G1". The exception propagates to the caller.
                int byteValue = Convert.ToInt32(HexString.Substring(i * 2, 2), 0x10);
                buffer[i] = (byte)byteValue;
            }
            return buffer;
        }

        private void crownButton5_Click(object sender, EventArgs e)
        {


            try
            {
                // The charge is keyed by the EPC text in crownTextBox3, not by the hex in
                // crownTextBox9. A successful charge also triggers one queued-record upload.
                if (Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    // A refused charge opens the WX dialog modally and stops here, so nothing is
                    // decoded.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:00000000000 ！！");
                    WX FW = new WX();
                    FW.ShowDialog();
                    return;
                }
            }
            catch
            {
                // Any exception from the charge or the upload lands here and also skips decoding.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            try
            {
                string showprod = "";
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();

                // If crownTextBox9 contains a non-hex pair, this throws before DeCoding runs, and
                // the catch below shows the check-your-hex message. The returned array is not read
                // afterwards.
                byte[] bytes = HexString2Bytes((crownTextBox9.Text.Trim()));
                // The scheme index from crownComboBox1 is cast directly to BarCodePrint.EPCT, so
                // the two orderings must match.
                DeCoding((crownTextBox9.Text.Trim()), (BarCodePrint.EPCT)crownComboBox1.SelectedIndex);
                showprod += "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
                // showprod contains only the fixed label and crownTextBox3's text. The lookup
                // therefore runs only when that text contains lowercase "gtin", since Contains is
                // case-sensitive.
                if (showprod.Contains("gtin"))
                {
                    // The lookup key is the trimmed company text followed by the trimmed item
                    // text.
                    showprod += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(showprod);

            }
            catch 
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }

        }


        //查询产品相关信息
        private string GetProduct(string barcode)
        {
            string returns = "";
            // The method continues past this block only when barcode has exactly 12 characters and
            // cfunc.IsNumeric returns false for the trimmed value. Every other input returns the
            // empty string.
            if (barcode.Length == 12)
            {
                if (cfunc.IsNumeric(barcode.Trim()) == true)
                {
                    return returns;
                }
            }
            else
            {
                return returns;
            }



            // A failed ping records net_state 0 and returns an offline message without contacting
            // the query service.
            if (ApiService.IsPingIP(Account.server_host) == false)
            {
                Account.net_state = 0;
                return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
            }


            if (barcode.Length != 12 || cfunc.IsNumeric(barcode) == true)
            {
                barcode = "";
                return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
            }
            else
            {

                // The value sent to the query is whatever BarCodeHelper.EAN13_CRC_TEST returns for
                // the 12-character input.
                barcode = BarCodeHelper.EAN13_CRC_TEST(barcode);
                try
                {
                    BraraTra.melteRia.ResponseEntity.queryResponseEntity result = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);
                    // A ProductCode of "-1" is read as the service's rate-limit answer, and a wait
                    // message is returned.
                    if (result.ProductCode == "-1")
                    {
                        return "查询频率过快，您可以休息1分钟后再来查询";
                    }
                   
                        // One unit is charged against the barcode only after the query has
                        // succeeded. Product lines are added only when the charge is accepted.
                        if (Account.consume(barcode, 1))
                        {
                            returns += "产品名称:" + result.ProductName + Environment.NewLine;
                            returns += "产品条码:" + result.ProductCode + Environment.NewLine;
                            returns += "企业名称:" + result.ProductFirmName + Environment.NewLine;
                            returns += "产品规格:" + result.ProductSpecifications + Environment.NewLine;
                            returns += "产品品牌:" + result.ProductBrand + Environment.NewLine;
                            // Each successful lookup also uploads at most one queued usage record.
                            cumsumequeue();
                        }
                        else
                        {
                            // When the charge is refused, the pay dialog opens modally before the
                            // no-token message is returned.
                            pay pay = new pay();
                            pay.ShowDialog();
                            return "您的Token不足，请充值后再使用！！";
                        }
                }
                catch 
                {
                    // Any exception from the query or the charge returns this message instead of
                    // partial product details.
                    return "服务器连接失败，请稍后再试";
                }


            }

            return returns;

        }
        private void cumsumequeue()
        {
            // At most one record is sent per call. With an empty queue the method does nothing.
            if (Account.consumequeue.Count>0)
            {
                var compel = Account.consumequeue.Dequeue();
                try
                {
                    var do_task = BraraTra.melteRia.ServiceApi.Request_Api.consume(compel);
                    // Only an "ok" result copies the four server counters into Account.info. Any
                    // other result leaves the counters unchanged, and the dequeued record is not
                    // put back.
                    if (do_task.consumeResult == "ok")
                    {
                        Account.info.AccessTotalCount = do_task.AccessTotalCount;
                        Account.info.AccessUsedCount = do_task.AccessUsedCount;
                        Account.info.AccessInquiriesNumber = do_task.AccessInquiriesNumber;
                        Account.info.ValidityPeriod = do_task.ValidityPeriod;
                    }
                }
                catch
                {
                    // On an exception the record goes back to the tail of the queue. With several
                    // queued records, the retry then comes after the others, and the form title
                    // changes to show the connection error.
                    Account.consumequeue.Enqueue(compel);
                    this.Text = "服务器连接异常.....";
                }
             
            }
          
        }

    }
}
