/*
 * Builds EPC tag codes from form fields and reads them back from hex, with per-use charging
 * against a server account. The encode button sends the selected scheme's fields to a
 * RensaRelBinaryEncoding encoder and writes the binary and hex text into crownTextBox3. The decode
 * button first charges one unit through Account.consume and sends one queued request through
 * cumsumequeue. It then parses the hex in crownTextBox9, detects its type and refills the form for
 * the DSGTIN+ and DSGTIN++ variants. GetProduct and cumsumequeue share the account state and
 * Account.consumequeue, and GetProduct charges a unit of its own after a successful product query.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Web;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlDSgtinPlus : LostForm
    {
       
        /// <summary>
        /// Keeps the storage-area choice within what the selected chip offers. Unless
        /// crownComboBox3 is at index 11, any crownComboBox2 index of 3 or higher is reset to 0 and
        /// a warning is shown. Resetting SelectedIndex raises this handler again, but index 0
        /// passes the check, so there is no loop.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox3.SelectedIndex != 11)
            {
                if (crownComboBox2.SelectedIndex >= 3)
                {
                    crownComboBox2.SelectedIndex = 0;
                    MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
                }
            }

        }

        /// <summary>
        /// Encodes the form fields as the scheme picked in crownComboBox1 and shows the bit string
        /// and hex together in crownTextBox3. Several combo indices share one encoder; for example
        /// 2, 3 and 14 all use SGTIN-96. An index with no case, such as 0, 12 or 13, leaves the
        /// output box unchanged. Every call here passes AllOthers as the filter value.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string binaryString = "", hexString = "";
            string GS1Prefix = crownTextBox4.Text, ItemCode = crownTextBox5.Text,serial= crownTextBox7.Text;
            string Indicator;
            // The indicator is the raw selected index as text, so index 0 gives "0" and no
            // selection (-1) gives "-1". Only the SGTIN, SSCC and CPI encoders receive it.
            Indicator =  crownComboBox6.SelectedIndex.ToString();
            // Empty fields fall back to fixed sample values so the encoders always get input. A
            // field holding only spaces is not empty here and is passed through as is.
            if (crownTextBox4.Text == "")
            {
                GS1Prefix = "999999999999";
            }
            if (crownTextBox5.Text == "")
            {
                ItemCode = "0";
            }
            if (crownTextBox7.Text == "")
            {
                serial = "12345";
            }
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    BitArray bitArray11 = rensaRelBinaryEncoding.GID96ToBinary(GS1Prefix, ItemCode, serial);
                    binaryString = RensaRelCommon.BitArray2BinaryString(bitArray11);
                    RensaRelCommon.BitArray2Bytes(bitArray11);
                    hexString = RensaRelCommon.BitArray2HexString(bitArray11);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 2://'urn:epc:tag:sgtin-96:
                case 3:
                case 14:
                    BitArray bitArray = rensaRelBinaryEncoding.SGTIN96ToBinary(GS1Prefix, ItemCode, Indicator, serial, SGTINFilterValue.AllOthers);
                    binaryString = RensaRelCommon.BitArray2BinaryString(bitArray);
                    RensaRelCommon.BitArray2Bytes(bitArray);
                    hexString = RensaRelCommon.BitArray2HexString(bitArray);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 4://'urn:epc:tag:sscc-96:
                case 5:
                    BitArray bitArray1 = rensaRelBinaryEncoding.SSCC96ToBinary(GS1Prefix, ItemCode, Indicator, serial, SSCCFilterValue.AllOthers);
                    binaryString = RensaRelCommon.BitArray2BinaryString(bitArray1);
                    RensaRelCommon.BitArray2Bytes(bitArray1);
                    hexString = RensaRelCommon.BitArray2HexString(bitArray1);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 6:
                case 7:
                case 15://'urn:epc:tag:sgln-96:
                    BitArray bitArray2 = rensaRelBinaryEncoding.SGLN96ToBinary(GS1Prefix, ItemCode, serial, SGLNFilterValue.AllOthers);
                    binaryString = RensaRelCommon.BitArray2BinaryString(bitArray2);
                    RensaRelCommon.BitArray2Bytes(bitArray2);
                    hexString = RensaRelCommon.BitArray2HexString(bitArray2);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 8://'urn:epc:tag:grai-96:
                case 9:
                case 16:
                    BitArray bitArray3 = rensaRelBinaryEncoding.GRAI96ToBinary(GS1Prefix, ItemCode, serial, GRAIFilterValue.AllOthers);
                    binaryString = RensaRelCommon.BitArray2BinaryString(bitArray3);
                    RensaRelCommon.BitArray2Bytes(bitArray3);
                    hexString = RensaRelCommon.BitArray2HexString(bitArray3);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 10://'urn:epc:tag:giai-96:
                case 11:
                case 17:
                    BitArray bitArray4 = rensaRelBinaryEncoding.GIAI96ToBinary(GS1Prefix, ItemCode, serial, GIAIFilterValue.AllOthers);
                    binaryString = RensaRelCommon.BitArray2BinaryString(bitArray4);
                    RensaRelCommon.BitArray2Bytes(bitArray4);
                    hexString = RensaRelCommon.BitArray2HexString(bitArray4);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 18:
                case 19:
                case 20://'urn:epc:tag:gdti-96:
                    BitArray bitArray5 = rensaRelBinaryEncoding.GDTI96ToBinary(GS1Prefix, ItemCode, serial, GDTIFilterValue.AllOthers);
                    binaryString = RensaRelCommon.BitArray2BinaryString(bitArray5);
                    RensaRelCommon.BitArray2Bytes(bitArray5);
                    hexString = RensaRelCommon.BitArray2HexString(bitArray5);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                // Index 21 calls the GSRN-96 encoder and index 22 calls the GSRNP encoder.
                case 21://'urn:epc:tag:gsrn-96:
                    BitArray bitArray6 = rensaRelBinaryEncoding.GSRN96ToBinary(GS1Prefix, ItemCode, serial, GSRNFilterValue.AllOthers);
                    binaryString = RensaRelCommon.BitArray2BinaryString(bitArray6);
                    RensaRelCommon.BitArray2Bytes(bitArray6);
                    hexString = RensaRelCommon.BitArray2HexString(bitArray6);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 22://gsrnp
                    BitArray bitArray13 = rensaRelBinaryEncoding.GSRNPToBinary(GS1Prefix, ItemCode, serial, GSRNFilterValue.AllOthers);
                    binaryString = RensaRelCommon.BitArray2BinaryString(bitArray13);
                    RensaRelCommon.BitArray2Bytes(bitArray13);
                    hexString = RensaRelCommon.BitArray2HexString(bitArray13);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                // CPI is the third scheme, after SGTIN and SSCC, that also takes the indicator
                // digit.
                case 23:
                    BitArray bitArray12 = rensaRelBinaryEncoding.CPI96ToBinary(GS1Prefix, ItemCode, Indicator, serial, CPIFilterValue.AllOthers);
                    binaryString = RensaRelCommon.BitArray2BinaryString(bitArray12);
                    RensaRelCommon.BitArray2Bytes(bitArray12);
                    hexString = RensaRelCommon.BitArray2HexString(bitArray12);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 24://'urn:epc:tag:sgcn-96:
                    BitArray bitArray7 = rensaRelBinaryEncoding.SGCN96ToBinary(GS1Prefix, ItemCode, serial, SGCNFilterValue.AllOthers);
                    binaryString = RensaRelCommon.BitArray2BinaryString(bitArray7);
                    RensaRelCommon.BitArray2Bytes(bitArray7);
                    hexString = RensaRelCommon.BitArray2HexString(bitArray7);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
            }
        }
        /// <summary>
        /// Turns a hex string into bytes two characters at a time, so "3074" becomes {0x30, 0x74}.
        /// An odd length drops the last character because Length / 2 truncates. A non-hex pair
        /// makes Convert.ToInt32 throw FormatException, and an empty string yields an empty array.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] tempEPCHeadCode = new byte[HexString.Length / 2];
            for (int i = 0; i < tempEPCHeadCode.Length; i++)
            {
                int tempInt = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                tempEPCHeadCode[i] = (byte)tempInt;
            }
            return tempEPCHeadCode;
        }

        /// <summary>
        /// Runs the decode only after a successful charge. If Account.consume returns false, the
        /// handler shows the end-of-trial message and a modal dialog and stops. Any exception from
        /// the account call shows a connection-failure message and also stops, before crownTextBox9
        /// is read.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // Right after a successful charge, one pending consume request is sent to the
                    // server.
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:400-000-0000 ！！");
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
                string tempstr = "";
                byte[] tempEPCCode;
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                // Trimming matters because HexString2Bytes reads fixed character pairs, and a
                // leading space would shift every pair. A parse failure here jumps straight to the
                // catch below, so nothing is decoded or shown.
                tempEPCCode = HexString2Bytes(crownTextBox9.Text.Trim());
                // The combo index is cast to EPCT directly, so the combo's item order must match
                // that enum's numeric values.
                DeCoding(crownTextBox9.Text.Trim(), (EPCT)crownComboBox1.SelectedIndex);
                // The summary quotes crownTextBox3's current text, not the hex just parsed.
                // Product details are appended only when that text contains the lowercase
                // substring "gtin", using prefix plus item code as the barcode.
                tempstr += "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
                if (tempstr.Contains("gtin"))
                {
                    tempstr += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(tempstr);
                // Detect decides the scheme from the bytes alone, independent of the combo
                // selection. Only the DSGTIN+ and DSGTIN++ results refill the form; any other type
                // leaves the fields as they were after the message box.
                EPCT epc_type = rensaRelBinaryDecoding.Detect(tempEPCCode);
                if (epc_type == EPCT.DSGTINPlus)
                {
                    DSGTINPuls epc_info = rensaRelBinaryDecoding.DeCodingDSGTINPlusStruct(tempEPCCode);
                    // Combo indices are set straight from enum and string values, so each combo's
                    // items must line up with those numeric values. An out-of-range index, or a
                    // non-numeric Indicator in Convert.ToInt32, throws into the catch with the
                    // check-your-hex message. Fields assigned before the throw keep their new
                    // values.
                    crownComboBox7.SelectedIndex = (int)epc_info.sGTINFilterValue;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(epc_info.Indicator); ;
                    crownTextBox4.Text = epc_info.Prefx;
                    crownTextBox5.Text = epc_info.Item;
                    crownTextBox12.Text = epc_info.CheckNum;
                    crownTextBox7.Text = epc_info.SerialNumber;
                    crownTextBox11.Text = epc_info.DateValue;
                    // A DataToggle of true selects item 1 and false selects item 0.
                    if(epc_info.DataToggle==true)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                    crownComboBox9.SelectedIndex = (int)epc_info.encodingIndicator;
                    crownComboBox10.SelectedIndex = (int)epc_info.dateTypeIndicator;
                    crownTextBox11.Text = epc_info.DateValue;
                }
                // Detect returns one type, so at most one of the two refill blocks runs.
                if (epc_type == EPCT.DSGTINPlusPlus)
                {
                    DSGTINPulsPuls epc_info = rensaRelBinaryDecoding.DeCodingDSGTINPlusPlusStruct(tempEPCCode);
                    crownComboBox7.SelectedIndex = (int)epc_info.sGTINFilterValue;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(epc_info.Indicator); ;
                    crownTextBox4.Text = epc_info.Prefx;
                    crownTextBox5.Text = epc_info.Item;
                    crownTextBox12.Text = epc_info.CheckNum;
                    crownTextBox7.Text = epc_info.SerialNumber;
                    crownTextBox11.Text = epc_info.DateValue;
                    if (epc_info.DataToggle == true)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                    crownComboBox9.SelectedIndex = (int)epc_info.encodingIndicator;
                    crownComboBox10.SelectedIndex = (int)epc_info.dateTypeIndicator;
                    // The ++ variant also carries a host name and its encoding indicator.
                    // crownCheckBox2 is ticked whenever this variant is decoded.
                    crownCheckBox2.Checked = true;
                    crownTextBox13.Text = epc_info.hostName;
                    crownComboBox12.SelectedIndex = (int)epc_info.hostNameEncodingIndicator;

                }
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }

        

        /// <summary>
        /// Looks up product details for a barcode and returns them as text lines or as a one-line
        /// message. Input that fails the outer length and content check returns an empty string, so
        /// the decode summary gets nothing appended. A ping to the account's server host comes
        /// first. On failure it sets net_state to 0 and returns an offline notice without querying.
        /// </summary>
        string GetProduct(string barcode)
        {
            string temp = "";
             if (barcode.Length == 12 && BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()) == false)
            {
                if (BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host) == false)
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                else
                {
                    if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                    {
                        return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                    }
                    else
                    {						
                        // The code is passed through EAN13_CRC_TEST, and the value it returns is
                        // what gets queried and charged.
                        barcode= BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                        try
                        {
                            BraraTra.melteRia.ResponseEntity.queryResponseEntity info = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                            // A ProductCode of "-1" is treated as rate limiting. It returns a wait
                            // message without charging a unit.
                            if (info.ProductCode == "-1")
                            {
                                return "查询频率过快，您可以休息1分钟后再来查询";
                            }
                            else
                            {
                                // A unit is charged only after a successful query. On success, the
                                // five product fields are formatted one per line and a queued
                                // consume request is sent. When the charge fails, the payment
                                // dialog opens modally before the low-balance message is returned.
                                if (BraraTra.melteRia.Account.consume(barcode, 1))
                                {
                                    temp += "产品名称:" + info.ProductName + System.Environment.NewLine;
                                    temp += "产品条码:" + info.ProductCode + System.Environment.NewLine;
                                    temp += "企业名称:" + info.ProductFirmName + System.Environment.NewLine;
                                    temp += "产品规格:" + info.ProductSpecifications + System.Environment.NewLine;
                                    temp += "产品品牌:" + info.ProductBrand + System.Environment.NewLine;
                                    cumsumequeue();
                                    return temp;
                                }
                                else
                                {
                                    pay p = new pay();
                                    p.ShowDialog();
                                    return "您的Token不足，请充值后再使用！！";
                                }
                            }
                        }
                        catch
                        {
                            return "服务器连接失败，请稍后再试";
                        }
                    }
                }
            }
            return temp;
        }



        /// <summary>
        /// Sends at most one queued consume request per call, oldest first, and does nothing on an
        /// empty queue. On an "ok" result, the account's total, used and inquiry counts and its
        /// validity period are replaced with the server's values. Any other result drops the
        /// dequeued request. If sending throws, the request goes back at the tail, behind newer
        /// ones, and the form title shows a connection-error text.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity entity = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {

                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity entityresult = BraraTra.melteRia.ServiceApi.Request_Api.consume(entity);
                    if (entityresult.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = entityresult.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = entityresult.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = entityresult.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = entityresult.ValidityPeriod;
                    }
                }
                catch
                {
                    BraraTra.melteRia.Account.consumequeue.Enqueue(entity);
                    Text = "服务器连接异常.....";
                }
            }
        }
    }
}
