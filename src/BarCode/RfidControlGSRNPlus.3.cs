using ReaLTaiizor.Forms;
using System;
using System.Windows.Forms;
using BarCode.drivers;
using BarCodePrint;
using System.Collections;
using Newtonsoft.Json.Linq;
using BraraTra.melteRia;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlGSRNPlus : LostForm
    {
        #region 辅助方法
        /// <summary>
        /// Only chip index 11 has memory banks from index 3 up. For any other chip, a bank choice
        /// of 3 or higher is reset to 0 and the user is warned. Setting the index to 0 raises this
        /// handler again, but the condition is then false, so it does not loop.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(crownComboBox3.SelectedIndex!= 11 && crownComboBox2.SelectedIndex >= 3 )
            {
                this.crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }

        /// <summary>
        /// EPC代码生成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelRFIDrivers.RensaRelBinaryEncoding();
            string binaryString = "";
            string HexString = "";
            string gcp = crownTextBox4.Text;
            string icr = crownTextBox5.Text;
            string serialNumber = crownTextBox7.Text;
            string filterValue;
            int indexFilterValue = this.crownComboBox6.SelectedIndex;
            // The filter value passed to the encoders is the combo box position as a decimal
            // string, so the list order must match the filter codes.
            filterValue = indexFilterValue.ToString();
            // Empty fields fall back to fixed sample values so an encoding is always produced.
            // These checks read the Text properties directly, not the local copies.
            if (this.crownTextBox4.Text == "")
            {
                gcp = "999999999999";

            }
            if (this.crownTextBox5.Text == "")
            {
                icr = "0";

            }
            if (this.crownTextBox7.Text == "")
            {
                serialNumber = "12345";
            }

            int index = this.crownComboBox1.SelectedIndex;
            // Several scheme entries share one encoder. For example, SGTIN64, SGTIN96 and EAN12
            // all go through SGTIN96ToBinary. An index that matches no case leaves crownTextBox3
            // unchanged.
            switch (index)
            {
                case (int)EPCT.GID96:
                    BitArray GID96 = rensaRelBinaryEncoding.GID96ToBinary(gcp, icr, serialNumber);
                    binaryString = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GID96);
                    byte[] byRet = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GID96);
                    HexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GID96);
                    // Output is two labelled lines, binary and then hex, in the same text box the
                    // decode path reads back.
                    this.crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case (int)EPCT.SGTIN64:
                case (int)EPCT.SGTIN96:
                case (int)EPCT.EAN12:
                    BitArray SGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(gcp, icr, filterValue, serialNumber, RensaRelRFIDrivers.SGTINFilterValue.AllOthers);
                    binaryString = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(SGTIN96);
                    byte[] byRet2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(SGTIN96);
                    HexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(SGTIN96);
                    this.crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case (int)EPCT.SSCC96:
                case (int)EPCT.SSCC64:
                    BitArray SSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(gcp, icr, filterValue, serialNumber, RensaRelRFIDrivers.SSCCFilterValue.AllOthers);
                    binaryString = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(SSCC96);
                    byte[] byRet3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(SSCC96);
                    HexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(SSCC96);
                    this.crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case (int)EPCT.SGLN96:
                case (int)EPCT.SGLN64:
                case (int)EPCT.GTIN12:
                    BitArray SGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(gcp, icr, serialNumber, RensaRelRFIDrivers.SGLNFilterValue.AllOthers);
                    binaryString = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(SGLN96);
                    byte[] byRet4 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(SGLN96);
                    HexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(SGLN96);
                    this.crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case (int)EPCT.GRAI64:
                case (int)EPCT.GRAI96:
                case (int)EPCT.GRAI36:
                    BitArray GRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(gcp, icr, serialNumber, RensaRelRFIDrivers.GRAIFilterValue.AllOthers);
                    binaryString = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GRAI96);
                    byte[] byRet5 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GRAI96);
                    HexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GRAI96);
                    this.crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case (int)EPCT.GIAI96:
                case (int)EPCT.GIAI64:
                case (int)EPCT.GIAI202:
                    BitArray GIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(gcp, icr, serialNumber, RensaRelRFIDrivers.GIAIFilterValue.AllOthers);
                    binaryString = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GIAI96);
                    byte[] byRet6 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GIAI96);
                    HexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GIAI96);
                    this.crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case (int)EPCT.GSRN96:
                case (int)EPCT.GSRN64C:
                case (int)EPCT.GSRN64:
                    BitArray GDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(gcp, icr, serialNumber, RensaRelRFIDrivers.GDTIFilterValue.AllOthers);
                    binaryString = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GDTI96);
                    byte[] byRet7 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GDTI96);
                    HexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GDTI96);
                    this.crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case (int)EPCT.GSRNP:
                    BitArray GSRNP = rensaRelBinaryEncoding.GSRNPToBinary(gcp, icr, serialNumber, RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
                    binaryString = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GSRNP);
                    byte[] byRet8 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GSRNP);
                    HexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GSRNP);
                    this.crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case (int)EPCT.GSRNPlus:
                    // GSRNPlus uses the same GSRNPToBinary call as GSRNP, so both give identical
                    // codes for the same input.
                    BitArray GSRNPP = rensaRelBinaryEncoding.GSRNPToBinary(gcp, icr, serialNumber, RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
                    binaryString = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GSRNPP);
                    byte[] byRet11 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GSRNPP);
                    HexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GSRNPP);
                    this.crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case (int)EPCT.CPI96:
                    BitArray CPI96 = rensaRelBinaryEncoding.CPI96ToBinary(gcp, icr, filterValue, serialNumber, RensaRelRFIDrivers.CPIFilterValue.AllOthers);
                    binaryString = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(CPI96);
                    byte[] byRet9 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(CPI96);
                    HexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(CPI96);
                    this.crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
                case (int)EPCT.SGCN96:
                    BitArray SGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(gcp, icr, serialNumber, RensaRelRFIDrivers.SGCNFilterValue.AllOthers);
                    binaryString = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(SGCN96);
                    byte[] byRet10 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(SGCN96);
                    HexString = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(SGCN96);
                    this.crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + HexString;
                    break;
            }
        }
        #endregion

        private byte[] HexString2Bytes(string HexString)
        {
            // Each pair of hex characters becomes one byte. An odd trailing character is dropped,
            // since the length is halved with integer division. A non-hex pair makes
            // Convert.ToInt32 throw, which the caller's catch turns into the input-check message.
            byte[] data = new byte[HexString.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {

                int value = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                data[i] = (byte)value;
            }
            return data;
        }

        /// <summary>
        /// 解析二进制编码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // One usage unit is charged before any decoding is done. If consume throws, the
                // server-failure message is shown and nothing is decoded. If it returns false, the
                // trial-ended dialogs are shown and decoding stops. On success, one queued usage
                // record is sent.
                if (Account.consume(this.crownTextBox3.Text, 1))
                {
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
                string result = "";
                byte[] bData;
                RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelRFIDrivers.RensaRelBinaryDecoding();
                // Parsing happens before DeCoding, so malformed hex throws here and nothing is
                // decoded.
                bData = HexString2Bytes(this.crownTextBox9.Text.Trim());
                // DeCoding writes into crownTextBox3, so the next line reads its result. The
                // scheme comes from the combo box index, but the field filling further down uses
                // the scheme detected from the bytes.
                DeCoding(this.crownTextBox9.Text.Trim(), (EPCT)this.crownComboBox1.SelectedIndex);
                result += "EPC代码:" + this.crownTextBox3.Text + Environment.NewLine;
                // The product lookup runs only when the decoded text contains lowercase "gtin".
                // The barcode it looks up joins the prefix and item fields as they stand at this
                // point.
                if (result.Contains("gtin"))
                {
                    result += GetProduct(this.crownTextBox4.Text.Trim() + this.crownTextBox5.Text.Trim());
                }
                MessageBox.Show(result); 
                // Detection runs on the raw bytes, independent of the selected scheme. Only the
                // two GSRN-plus types fill the form fields back in.
                EPCT epct = rensaRelBinaryDecoding.Detect(bData);
                if (epct == EPCT.GSRNPlus)
                {
                    RensaRelRFIDrivers.GSRNPlus GSRNP = rensaRelBinaryDecoding.DeCodingGSRNPlusStruct(bData);

                    // The filter enum value is used directly as a combo box index, so the list
                    // order must follow the enum.
                    this.crownComboBox7.SelectedIndex = (int)GSRNP.gSRNFilter;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox4.Text = GSRNP.Prefx;
                    this.crownTextBox5.Text = GSRNP.Item;
                    this.crownTextBox11.Text = GSRNP.CheckNum;



                    // The data toggle is shown in crownComboBox11, with index 1 for true and 0 for
                    // false.
                    if (GSRNP.DataToggle == true)
                    {
                        this.crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        this.crownComboBox11.SelectedIndex = 0;
                    }

                }
                if (epct == EPCT.GSRNPlusPlus)
                {
                    RensaRelRFIDrivers.GSRNPlusPlus GSRNP = rensaRelBinaryDecoding.DeCodingGSRNPlusPlusStruct(bData);
                    this.crownComboBox7.SelectedIndex = (int)GSRNP.gSRNFilter;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox4.Text = GSRNP.Prefx;
                    this.crownTextBox5.Text = GSRNP.Item;
                    this.crownTextBox11.Text = GSRNP.CheckNum;
                    if (GSRNP.DataToggle == true)
                    {
                        this.crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        this.crownComboBox11.SelectedIndex = 0;
                    }
                    // Only the GSRNPlusPlus layout carries a host name and its encoding indicator.
                    // Checking the box here shows that these fields are filled.
                    this.crownCheckBox2.Checked = true;
                    this.crownTextBox12.Text = GSRNP.hostName;
                    this.crownComboBox10.SelectedIndex = (int)GSRNP.hostNameEncodingIndicator;

                }
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }

        private string GetProduct(string barcode)
        {

            String result = "";
            // The online lookup branch runs only for a 12-character string for which IsNumeric
            // returns false. Any other input returns the empty string, adding nothing to the
            // result.
            if (barcode.Length == 12 && (BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()) == false))
            {
                // An unreachable server marks the account offline before returning.
                if (BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host) == false)
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }

                if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode) == true)
                {
                   return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                }
                else
                {
                    // The 12-character code is passed through EAN13_CRC_TEST before the query, so
                    // the query uses its output and not the raw input.
                    barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                }



                try
                {
                    var res = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode,
                       BraraTra.melteRia.Account.info.AccessKeyId,
                       BraraTra.melteRia.Account.info.AccessSecret,
                       BraraTra.melteRia.Account.info.UserId);

                    // A product code of "-1" signals a rate limit. No usage is charged in that
                    // case.
                    if (res.ProductCode == "-1")
                    {
                        return "查询频率过快，您可以休息1分钟后再来查询";
                    }
                    else
                    {
                        // The lookup is charged only after the server answers with a product. When
                        // consume returns false, the pay dialog opens and no product data is
                        // returned.
                        if (BraraTra.melteRia.Account.consume(barcode, 1))
                        {
                            result += "产品名称:" + res.ProductName + Environment.NewLine;
                            result += "产品条码:" + res.ProductCode + Environment.NewLine;
                            result += "企业名称:" + res.ProductFirmName + Environment.NewLine;
                            result += "产品规格:" + res.ProductSpecifications + Environment.NewLine;
                            result += "产品品牌:" + res.ProductBrand + Environment.NewLine;
                            //返消记录                                    
                            cumsumequeue();
                            return result;
                        }
                        else
                        {

                            pay bx = new pay();
                            bx.ShowDialog();
                            return "您的Token不足，请充值后再使用！！";
                        }
                    }
                }
                catch
                {
                   
                    // Any exception during the query or charge ends in a single generic message,
                    // whether the query or the charge failed.
                    return "服务器连接失败，请稍后再试";
                }
            }
            else
            {
                return result;

            }
        }


        /// <summary>
        /// 返消记录
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                var param = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    // The record has already left the queue, so it must be put back if the request
                    // fails.
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity message = BraraTra.melteRia.ServiceApi.Request_Api.consume(param);

                    if (message.consumeResult == "ok")
                    {
                        // Local account counters are replaced with the server's values only when
                        // the server answers "ok". Any other answer drops the record without
                        // putting it back.
                        BraraTra.melteRia.Account.info.AccessTotalCount = message.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = message.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = message.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = message.ValidityPeriod;
                    }
                }
                catch
                {
                    // A failed upload is re-queued at the tail, so later records may be sent
                    // before it. The failure appears only in the window title.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(param);
                    this.Text = "服务器连接异常.....";
                }
            }
        }
    }
}
