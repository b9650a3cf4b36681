using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.IO.Ports;
using System.Speech.Synthesis;
using System.Threading; //引入线程命名空间
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlITIPPlus : LostForm
    {
       

        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the chip at index 11 of crownComboBox3 has memory banks from index 3 upward.
            // For any other chip such a choice is reset to 0 before the message shows. Setting
            // SelectedIndex here fires this handler again, but the second pass sees index 0 and
            // does nothing.
            if ((crownComboBox3.SelectedIndex != 11) && (crownComboBox2.SelectedIndex >= 3))
            {
                crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }

        /// <summary>
        /// Encodes the form's fields as an EPC of the type picked in crownComboBox1 and shows it as
        /// binary and hex in crownTextBox3. Empty fields get defaults so an encoding can still be
        /// made: prefix "999999999999", item "0", filter "12345".
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding decoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            string value = "";
            string byteString = "";
            string valuetemp;
            string iTFilter;


            valuetemp = crownTextBox4.Text;
            value = crownTextBox5.Text;
            iTFilter = crownTextBox7.Text;

            string s1;
            // s1 carries crownComboBox6's index as a string. Only the SGTIN, SSCC and CPI encoders
            // take it. index is then reused for crownComboBox1, so s1 must be read first.
            int index = crownComboBox6.SelectedIndex;
            s1 = index.ToString();

            if (crownTextBox4.Text == "")
                valuetemp = "999999999999";
            if (crownTextBox5.Text == "")
                value = "0";
            if (crownTextBox7.Text == "")
                iTFilter = "12345";
            index = crownComboBox1.SelectedIndex;
            // Several enum members share one encoder. For example, SGTIN96, SGTIN198 and MYCODE
            // all go through SGTIN96ToBinary, so every output here comes from the 96-bit path
            // whichever variant is chosen. A type with no case leaves crownTextBox3 unchanged.
            switch (index)
            {
                case (int)BarCodePrint.EPCT.GID:
                    //创建GID编码 值
                    BitArray byte_temp = decoding.GID96ToBinary(valuetemp, value, iTFilter);
                    value = RensaRelCommon.BitArray2BinaryString(byte_temp);
                    // The bytes are computed in each case but only the binary and hex strings are
                    // shown.
                    byte[] bytes = RensaRelCommon.BitArray2Bytes(byte_temp);
                    byteString = RensaRelCommon.BitArray2HexString(byte_temp);

                    crownTextBox3.Text = "二进制：" + value + Environment.NewLine + "十六进制：" + byteString;
                    break;
                case (int)BarCodePrint.EPCT.SGTIN96:
                case (int)BarCodePrint.EPCT.SGTIN198:
                case (int)BarCodePrint.EPCT.MYCODE:
                    //创建SGTIN编码
                    BitArray byte_temp_sgtin = decoding.SGTIN96ToBinary(valuetemp, value, s1, iTFilter, SGTINFilterValue.AllOthers);
                    value = RensaRelCommon.BitArray2BinaryString(byte_temp_sgtin);
                    byte[] bytes_sgtin = RensaRelCommon.BitArray2Bytes(byte_temp_sgtin);
                    byteString = RensaRelCommon.BitArray2HexString(byte_temp_sgtin);

                    crownTextBox3.Text = "二进制：" + value + Environment.NewLine + "十六进制：" + byteString;
                    break;
                case (int)BarCodePrint.EPCT.SSCC:
                case (int)BarCodePrint.EPCT.SSCCNGIS:
                    //创建BarCodePrint.EPCT.SSCC编码
                    BitArray byte_temp_sscc = decoding.SSCC96ToBinary(valuetemp, value, s1, iTFilter, SSCCFilterValue.AllOthers);
                    value = RensaRelCommon.BitArray2BinaryString(byte_temp_sscc);
                    byte[] bytes_sscc = RensaRelCommon.BitArray2Bytes(byte_temp_sscc);
                    byteString = RensaRelCommon.BitArray2HexString(byte_temp_sscc);

                    crownTextBox3.Text = "二进制：" + value + Environment.NewLine + "十六进制：" + byteString;
                    break;
                case (int)BarCodePrint.EPCT.SGLN:
                case (int)BarCodePrint.EPCT.SGLN195:
                case (int)BarCodePrint.EPCT.BRINOZO:
                    //创建BarCodePrint.EPCT.SGLN编码
                    BitArray byte_temp_sgln = decoding.SGLN96ToBinary(valuetemp, value, iTFilter, SGLNFilterValue.AllOthers);
                    value = RensaRelCommon.BitArray2BinaryString(byte_temp_sgln);
                    byte[] bytes_sgln = RensaRelCommon.BitArray2Bytes(byte_temp_sgln);
                    byteString = RensaRelCommon.BitArray2HexString(byte_temp_sgln);

                    crownTextBox3.Text = "二进制：" + value + Environment.NewLine + "十六进制：" + byteString;
                    break;
                case (int)BarCodePrint.EPCT.GRAI:
                case (int)BarCodePrint.EPCT.GRAI170:
                case (int)BarCodePrint.EPCT.ELSAFEN:
                    //创建BarCodePrint.EPCT.GRAI编码
                    BitArray byte_temp_grai = decoding.GRAI96ToBinary(valuetemp, value, iTFilter, GRAIFilterValue.AllOthers);
                    value = RensaRelCommon.BitArray2BinaryString(byte_temp_grai);
                    byte[] bytes_grai = RensaRelCommon.BitArray2Bytes(byte_temp_grai);
                    byteString = RensaRelCommon.BitArray2HexString(byte_temp_grai);

                    crownTextBox3.Text = "二进制：" + value + Environment.NewLine + "十六进制：" + byteString;
                    break;
                case (int)BarCodePrint.EPCT.GIAI96:
                case (int)BarCodePrint.EPCT.GIAI:
                case (int)BarCodePrint.EPCT.GIAI162:
                    //创建BarCodePrint.EPCT.GIAI编码
                    BitArray byte_temp_giai = decoding.GIAI96ToBinary(valuetemp, value, iTFilter, GIAIFilterValue.AllOthers);
                    value = RensaRelCommon.BitArray2BinaryString(byte_temp_giai);
                    byte[] bytes_giai = RensaRelCommon.BitArray2Bytes(byte_temp_giai);
                    byteString = RensaRelCommon.BitArray2HexString(byte_temp_giai);

                    crownTextBox3.Text = "二进制：" + value + Environment.NewLine + "十六进制：" + byteString;
                    break;
                case (int)BarCodePrint.EPCT.GDTI96:
                case (int)BarCodePrint.EPCT.GDTI:
                case (int)BarCodePrint.EPCT.GDTI174:
                    //创建BarCodePrint.EPCT.GDTI编码
                    BitArray byte_temp_gdti = decoding.GDTI96ToBinary(valuetemp, value, iTFilter, GDTIFilterValue.AllOthers);
                    value = RensaRelCommon.BitArray2BinaryString(byte_temp_gdti);
                    byte[] bytes_gdti = RensaRelCommon.BitArray2Bytes(byte_temp_gdti);
                    byteString = RensaRelCommon.BitArray2HexString(byte_temp_gdti);

                    crownTextBox3.Text = "二进制：" + value + Environment.NewLine + "十六进制：" + byteString;
                    break;
                case (int)BarCodePrint.EPCT.GSRNP:
                    //创建BarCodePrint.EPCT.GSRNP编码
                    BitArray byte_temp_gsrnp = decoding.GSRNPToBinary(valuetemp, value, iTFilter, GSRNFilterValue.AllOthers);
                    value = RensaRelCommon.BitArray2BinaryString(byte_temp_gsrnp);
                    byte[] bytes_gsrnp = RensaRelCommon.BitArray2Bytes(byte_temp_gsrnp);
                    byteString = RensaRelCommon.BitArray2HexString(byte_temp_gsrnp);

                    crownTextBox3.Text = "二进制：" + value + Environment.NewLine + "十六进制：" + byteString;
                    break;
                // GSRN goes through the same GSRNPToBinary call as GSRNP, so both give identical
                // output for the same input.
                case (int)BarCodePrint.EPCT.GSRN:
                    //创建BarCodePrint.EPCT.GSRN编码
                    BitArray byte_temp_gsrn = decoding.GSRNPToBinary(valuetemp, value, iTFilter, GSRNFilterValue.AllOthers);
                    value = RensaRelCommon.BitArray2BinaryString(byte_temp_gsrn);
                    byte[] bytes_gsrn = RensaRelCommon.BitArray2Bytes(byte_temp_gsrn);
                    byteString = RensaRelCommon.BitArray2HexString(byte_temp_gsrn);

                    crownTextBox3.Text = "二进制：" + value + Environment.NewLine + "十六进制：" + byteString;
                    break;
                case (int)BarCodePrint.EPCT.CPI:
                    //创建BarCodePrint.EPCT.CPI编码
                    BitArray byte_temp_cpi = decoding.CPI96ToBinary(valuetemp, value, s1, iTFilter, CPIFilterValue.AllOthers);
                    value = RensaRelCommon.BitArray2BinaryString(byte_temp_cpi);
                    byte[] bytes_cpi = RensaRelCommon.BitArray2Bytes(byte_temp_cpi);
                    byteString = RensaRelCommon.BitArray2HexString(byte_temp_cpi);

                    crownTextBox3.Text = "二进制：" + value + Environment.NewLine + "十六进制：" + byteString;
                    break;
                case (int)BarCodePrint.EPCT.SGCN:
                    //创建BarCodePrint.EPCT.SGCN编码
                    BitArray byte_temp_sgcn = decoding.SGCN96ToBinary(valuetemp, value, iTFilter, SGCNFilterValue.AllOthers);
                    value = RensaRelCommon.BitArray2BinaryString(byte_temp_sgcn);
                    byte[] bytes_sgcn = RensaRelCommon.BitArray2Bytes(byte_temp_sgcn);
                    byteString = RensaRelCommon.BitArray2HexString(byte_temp_sgcn);

                    crownTextBox3.Text = "二进制：" + value + Environment.NewLine + "十六进制：" + byteString;
                    break;
            }
        }

        /// <summary>
        /// Turns each pair of hex characters into one byte, e.g. "3A0F" gives { 0x3A, 0x0F }. With
        /// an odd length the last character is ignored. A character that is not hex makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] bytes = new byte[HexString.Length / 2];

            for (int i = 0; i < bytes.Length; i++)
            {
                int Value = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                bytes[i] = (byte)Value;
            }
            return bytes;
        }
      
        /// <summary>
        /// Decodes the hex in crownTextBox9 back into the form. One query is charged first; if the
        /// charge is refused or the server can't be reached, nothing is decoded.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
                try
                {
                    // consume is passed the current EPC text with a count of 1. When it succeeds,
                    // one pending charge is sent to the server at once.
                    if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                    {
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
                catch (Exception)
                {
                    MessageBox.Show("服务器连接失败...");
                    return;
                }


                try
                {

                    string tips = "";

                    drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding binaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
                    byte[] decodeBytes;
                    decodeBytes = HexString2Bytes(crownTextBox9.Text.Trim());

                    // DeCoding runs before the tips are built, so tips shows the EPC text as
                    // DeCoding leaves it in crownTextBox3.
                    DeCoding(crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)crownComboBox1.SelectedIndex);
                    tips += "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
                    // The product lookup runs only when the text contains lowercase "gtin". It
                    // uses prefix plus item, which GetProduct accepts only as exactly 12 digits.
                    if(tips.Contains("gtin"))
                    {
                        tips += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                    }
                    MessageBox.Show(tips);
                    // Detection works on the raw bytes, separately from DeCoding. Only ITIPPlus
                    // and ITIPPlusPlus fill the fields below; any other type leaves them as they
                    // are.
                    BarCodePrint.EPCT detected = binaryDecoding.Detect(decodeBytes);
                    if (detected == BarCodePrint.EPCT.ITIPPlus)
                    {
                        ITIPPlus toiplus = binaryDecoding.DeCodingITIPPlusStruct(decodeBytes);
                        // The decoded filter and encoding indicator are used directly as combo box
                        // indexes. A value outside a box's item range throws, which is then
                        // reported as bad hex input.
                        crownComboBox7.SelectedIndex = (int)toiplus.iTIPFilter;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox4.Text = toiplus.Prefx;
                        crownTextBox5.Text = toiplus.Item;
                        crownTextBox11.Text = toiplus.Piece;
                        crownTextBox12.Text = toiplus.Total;
                        if (toiplus.DataToggle == true)
                            crownComboBox11.SelectedIndex = 1;
                        if (toiplus.DataToggle == false)
                            crownComboBox11.SelectedIndex = 0;
                        crownComboBox9.SelectedIndex = (int)toiplus.encodingIndicator;
                    }

                    if (detected == BarCodePrint.EPCT.ITIPPlusPlus)
                    {
                        ITIPPlusPlus toipluspulse = binaryDecoding.DeCodingITIPPlusPlusStruct(decodeBytes);
                        crownComboBox7.SelectedIndex = (int)toipluspulse.iTIPFilter;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox4.Text = toipluspulse.Prefx;
                        crownTextBox5.Text = toipluspulse.Item;
                        crownTextBox11.Text = toipluspulse.Piece;
                        crownTextBox12.Text = toipluspulse.Total;
                        if (toipluspulse.DataToggle == true)
                            crownComboBox11.SelectedIndex = 1;
                        if (toipluspulse.DataToggle == false)
                            crownComboBox11.SelectedIndex = 0;
                        crownComboBox9.SelectedIndex = (int)toipluspulse.encodingIndicator;
                        // Only the ITIPPlusPlus layout carries a host name, so checking
                        // crownCheckBox2 marks that extra data as present.
                        crownCheckBox2.Checked = true;
                        crownTextBox13.Text = toipluspulse.hostName;
                        crownComboBox10.SelectedIndex = (int)toipluspulse.hostNameEncodingIndicator;
                    }

                }
                catch (Exception)
                {
                    MessageBox.Show("请核对输入的16进制数据是否准确");
                }
        }
        /// <summary>
        /// Looks up a product by a 12-digit code and returns text for display. For any other
        /// length, or when the code is not all digits, it returns an empty string, so the caller
        /// adds nothing.
        /// </summary>
        private string GetProduct(string barcode)
        {
            string result = "";
            if (barcode.Length == 12 && BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()) == true)
            {
                // Connectivity is checked by pinging the server host first. If that fails,
                // net_state is set to 0 and no query is made or charged.
                if (BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host) == false)
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                else
                {
                    // This repeats the outer check on the untrimmed code and so always passes
                    // here. The message in the else branch is never reached.
                    if (barcode.Length == 12 && BraraTra.melteRia.comm.cfunc.IsNumeric(barcode) == true)
                    {
                        // EAN13_CRC_TEST is given the 12-digit code and its result is what gets
                        // queried and charged.
                        barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                        try
                        {
                            var res = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                            // ProductCode "-1" signals rate limiting. That reply is not charged.
                            if (res.ProductCode == "-1")
                            {
                                return "查询频率过快，您可以休息1分钟后再来查询";
                            }
                            else if (BraraTra.melteRia.Account.consume(barcode, 1))
                            {
                                result += "产品名称:" + res.ProductName + Environment.NewLine;
                                result += "产品条码:" + res.ProductCode + Environment.NewLine;
                                result += "企业名称:" + res.ProductFirmName + Environment.NewLine;
                                result += "产品规格:" + res.ProductSpecifications + Environment.NewLine;
                                result += "产品品牌:" + res.ProductBrand + Environment.NewLine;
                                // Each successful charge is followed by sending one queued charge
                                // to the server.
                                cumsumequeue();
                                return result;
                            }
                            else
                            {
                                pay f = new pay();
                                f.ShowDialog();
                                return "您的Token不足，请充值后再使用！！";
                            }
                        }
                        catch (Exception)
                        {
                            return "服务器连接失败，请稍后再试";
                        }
                    }
                    else
                    {
                        return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                    }

                }
            }
            else
            {
                return result;
            }
        }
        /// <summary>
        /// Sends at most one pending charge from consumequeue per call. On "ok", the local balance
        /// fields are replaced with the server's figures. Any other result drops the request. An
        /// exception puts it back at the end of the queue, so it is retried later, possibly after
        /// newer entries, and the window title shows the connection error.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                var queuereqs = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    var queueres = BraraTra.melteRia.ServiceApi.Request_Api.consume(queuereqs);
                    if (queueres.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = queueres.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = queueres.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = queueres.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = queueres.ValidityPeriod;
                    }
                }
                catch (Exception)
                {
                    BraraTra.melteRia.Account.consumequeue.Enqueue(queuereqs);
                    this.Text = "服务器连接异常.....";
                }
            }
        }

    }
}
