using System;
using System.Collections;
using BarCodePrint;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{

    public partial class RfidControlSGCNPlus : ReaLTaiizor.Forms.LostForm
    {

        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Memory segments from index 3 onward are only allowed when chip type 11 is selected.
            // For any other chip, the segment resets to 0 before the message is shown.
            if (crownComboBox3.SelectedIndex != 11 && crownComboBox2.SelectedIndex >= 3)
            {
                // Setting SelectedIndex to 0 fires this handler again. It passes the check because
                // 0 is below 3.
                crownComboBox2.SelectedIndex = 0;
                System.Windows.Forms.MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }


        //底层解码为二进制，然后再分别转换成16进制
        private void crownButton4_Click(object sender, EventArgs e)
        {

            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding hbe = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            string binaryCode = "";
            string HexCode = "";
            string GS1_CompanyPrefix = crownTextBox4.Text;
            string AI_VlaueHeader = crownTextBox5.Text;
            string serialNumberstr = crownTextBox7.Text;
            // The partition is the combo's index as a string. With nothing selected this is "-1",
            // which is passed to the encoders unchanged.
            string partion = crownComboBox6.SelectedIndex.ToString();
            // An empty field is replaced with a fixed default, so encoding always produces output.
            // A value typed into a field is passed on as is, with no length or digit check.
            if (crownTextBox4.Text == "")
            {
                GS1_CompanyPrefix = "999999999999";

            }
            if (crownTextBox5.Text == "")
            {
                AI_VlaueHeader = "0";
            }
            if (crownTextBox7.Text == "")
            {
                serialNumberstr = "12345";
            }

            // crownComboBox1's index is compared against EPCT values, so the list items must stay
            // in enum order. An index that matches no case leaves crownTextBox3 unchanged.
            switch (crownComboBox1.SelectedIndex)
            {

                #region EPC_GID96

                case (int)EPCT.GID96:
                    {
                        BitArray encodeData = hbe.GID96ToBinary(GS1_CompanyPrefix, AI_VlaueHeader, serialNumberstr);
                        binaryCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(encodeData);
                        byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(encodeData);
                        HexCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(encodeData);
                        crownTextBox3.Text = "二进制：" + binaryCode + Environment.NewLine + "十六进制：" + HexCode;
                    }
                    break;

                #endregion

                #region EPC_SGTIN96

                // The 96-bit encoder also handles the _Y and 198 variants, so those choices
                // produce the same bits as SGTIN96.
                case (int)EPCT.SGTIN96:
                case (int)EPCT.SGTIN96_Y:
                case (int)EPCT.SGTIN198:
                    {
                        BitArray encodeData1 = hbe.SGTIN96ToBinary(GS1_CompanyPrefix, AI_VlaueHeader, partion, serialNumberstr, RensaRelRFIDrivers.SGTINFilterValue.AllOthers);
                        binaryCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(encodeData1);
                        byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(encodeData1);
                        HexCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(encodeData1);
                        crownTextBox3.Text = "二进制：" + binaryCode + Environment.NewLine + "十六进制：" + HexCode;
                    }
                    break;
                #endregion

                #region EPC_SSCC96
                case (int)EPCT.SSCC96:
                case (int)EPCT.SSCC96_N:
                    {
                        BitArray encodeData2 = hbe.SSCC96ToBinary(GS1_CompanyPrefix, AI_VlaueHeader, partion, serialNumberstr, RensaRelRFIDrivers.SSCCFilterValue.AllOthers);

                        binaryCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(encodeData2);
                        byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(encodeData2);
                        HexCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(encodeData2);
                        crownTextBox3.Text = "二进制：" + binaryCode + Environment.NewLine + "十六进制：" + HexCode;
                    }
                    break;


                #endregion

                #region EPC_SGLN96
                case (int)EPCT.SGLN96:
                case (int)EPCT.SGLN96_Y:
                case (int)EPCT.SGLN195:
                    {
                        BitArray encodeData3 = hbe.SGLN96ToBinary(GS1_CompanyPrefix, AI_VlaueHeader, serialNumberstr, RensaRelRFIDrivers.SGLNFilterValue.AllOthers);
                        binaryCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(encodeData3);
                        byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(encodeData3);
                        HexCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(encodeData3);
                        crownTextBox3.Text = "二进制：" + binaryCode + Environment.NewLine + "十六进制：" + HexCode;
                    }
                    break;

                #endregion

                #region EPC_GRAI96
                case (int)EPCT.GRAI96:
                case (int)EPCT.GRAI96_Y:
                case (int)EPCT.GRAI170:
                    {
                        BitArray encodeData4 = hbe.GRAI96ToBinary(GS1_CompanyPrefix, AI_VlaueHeader, serialNumberstr, RensaRelRFIDrivers.GRAIFilterValue.AllOthers);
                        binaryCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(encodeData4);
                        byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(encodeData4);
                        HexCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(encodeData4);
                        crownTextBox3.Text = "二进制：" + binaryCode + Environment.NewLine + "十六进制：" + HexCode;
                    }
                    break;

                #endregion

                #region EPC_GIAI96
                case (int)EPCT.GIAI96:
                case (int)EPCT.GIAI96_Y:
                case (int)EPCT.GIAI202:
                    {
                        BitArray encodeData5 = hbe.GIAI96ToBinary(GS1_CompanyPrefix, AI_VlaueHeader, serialNumberstr, RensaRelRFIDrivers.GIAIFilterValue.AllOthers);
                        binaryCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(encodeData5);
                        byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(encodeData5);
                        HexCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(encodeData5);
                        crownTextBox3.Text = "二进制：" + binaryCode + Environment.NewLine + "十六进制：" + HexCode;
                    }
                    break;
                #endregion

                #region EPC_GDTI96
                case (int)EPCT.GDTI96:
                case (int)EPCT.GDTI113:
                case (int)EPCT.GDTI174:
                    {
                        BitArray encodeData6 = hbe.GDTI96ToBinary(GS1_CompanyPrefix, AI_VlaueHeader, serialNumberstr, RensaRelRFIDrivers.GDTIFilterValue.AllOthers);
                        binaryCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(encodeData6);
                        byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(encodeData6);
                        HexCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(encodeData6);
                        crownTextBox3.Text = "二进制：" + binaryCode + Environment.NewLine + "十六进制：" + HexCode;
                    }
                    break;

                #endregion

                #region EPC_GSRN96
                // GSRN96 and GSRNP both call GSRNPToBinary, so they give the same output for the
                // same input.
                case (int)EPCT.GSRN96:
                    {
                        BitArray encodeData7 = hbe.GSRNPToBinary(GS1_CompanyPrefix, AI_VlaueHeader, serialNumberstr, RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
                        binaryCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(encodeData7);
                        byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(encodeData7);
                        HexCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(encodeData7);
                        crownTextBox3.Text = "二进制：" + binaryCode + Environment.NewLine + "十六进制：" + HexCode;
                    }
                    break;

                #endregion

                #region EPC_GSRNP
                case (int)EPCT.GSRNP:
                    {
                        BitArray encodeData7 = hbe.GSRNPToBinary(GS1_CompanyPrefix, AI_VlaueHeader, serialNumberstr, RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
                        binaryCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(encodeData7);
                        byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(encodeData7);
                        HexCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(encodeData7);
                        crownTextBox3.Text = "二进制：" + binaryCode + Environment.NewLine + "十六进制：" + HexCode;
                    }
                    break;
                #endregion

                #region EPC_CPI96
                case (int)EPCT.CPI96:
                    {
                        BitArray encodeData8 = hbe.CPI96ToBinary(GS1_CompanyPrefix, AI_VlaueHeader, partion, serialNumberstr, RensaRelRFIDrivers.CPIFilterValue.AllOthers);
                        binaryCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(encodeData8);
                        byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(encodeData8);
                        HexCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(encodeData8);
                        crownTextBox3.Text = "二进制：" + binaryCode + Environment.NewLine + "十六进制：" + HexCode;
                    }
                    break;

                #endregion

                #region EPC-SGCN96

                //SGCN-16进制                    
                case (int)EPCT.SGCN96:
                    {

                        BitArray encodeData9;
                        // No partition is passed here, unlike the SGTIN, SSCC and CPI cases.
                        encodeData9 = hbe.SGCN96ToBinary(GS1_CompanyPrefix, AI_VlaueHeader, serialNumberstr, RensaRelRFIDrivers.SGCNFilterValue.AllOthers);

                        binaryCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(encodeData9);
                        byte[] bytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(encodeData9);
                        HexCode = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(encodeData9);
                        crownTextBox3.Text = "二进制：" + binaryCode + Environment.NewLine + "十六进制：" + HexCode;
                    }
                    break;

                #endregion

            }
        }





        //16进制转换到字节
        private byte[] HexString2Bytes(string HexString)
        {
            // Each output byte takes two hex characters. For example, "0A1" gives 1 byte, 0x0A,
            // and the odd last character is ignored. An empty string gives an empty array.
            byte[] returnBytes = new byte[HexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                // Convert.ToInt32 with base 16 throws FormatException on any character that is not
                // a hex digit.
                int x = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                returnBytes[i] = (byte)x;
            }
            return returnBytes;
        }

        private void crownButton5_Click(object sender, EventArgs e)
        {

            try
            {
                // One unit is charged for each decode before any parsing happens, so a decode that
                // later fails on bad hex has already been charged. Any exception from the account
                // call is reported as a connection failure and stops the decode.
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    // After a successful charge, one queued consume request is sent so the local
                    // counters can catch up.
                    cumsumequeue();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX wx = new WX();
                    wx.ShowDialog();
                    return;
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("服务器连接失败...");
                return;
            }
            try
            {
                string returnstr = "";
                byte[] bytes;
                RensaRelRFIDrivers.RensaRelBinaryDecoding hcd = new RensaRelRFIDrivers.RensaRelBinaryDecoding();
                // The hex text is converted to bytes once here, and Detect and the struct decoders
                // below work on these bytes. An odd trailing character is dropped by
                // HexString2Bytes, and any non-hex pair throws into the catch below.
                bytes = HexString2Bytes(this.crownTextBox9.Text.Trim());
                // DeCoding runs with the format picked in crownComboBox1, while the SGCN field
                // fill below depends on what Detect finds in the bytes. The two can differ.
                this.DeCoding(this.crownTextBox9.Text.Trim(), (EPCT)this.crownComboBox1.SelectedIndex);

                returnstr += "EPC代码:" + crownTextBox3.Text + Environment.NewLine;

                // GetProduct is only appended when the text built so far contains "gtin". That
                // text holds only the label and crownTextBox3, so this depends on what DeCoding
                // left in that box.
                if (returnstr.Contains("gtin"))
                {
                    returnstr += GetProduct(this.crownTextBox4.Text.Trim() + this.crownTextBox5.Text.Trim());
                }

                System.Windows.Forms.MessageBox.Show(returnstr);

                // Detect runs after the message box has been closed. Only the SGCNPlus and
                // SGCNPlusPlus results write back into the form, and any other format leaves the
                // fields as DeCoding set them.
                EPCT ecp = hcd.Detect(bytes);


                if (ecp == EPCT.SGCNPlus)
                {
                    RensaRelRFIDrivers.SGCNPlus sp = hcd.DeCodingSGCNPlusStruct(bytes);


                    // The filter enum value is used directly as the list index, so the combo items
                    // must stay in the same order as the enum. An index out of range throws and
                    // shows the hex-check message.
                    this.crownComboBox7.SelectedIndex = (int)sp.sGCNFilter;
                    this.crownComboBox6.SelectedIndex = sp.Partition;
                    this.crownTextBox4.Text = sp.Prefx;
                    this.crownTextBox5.Text = sp.Coupon;
                    this.crownTextBox11.Text = sp.CheckNum;
                    // The toggle maps false to index 0 and true to index 1 of crownComboBox11.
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
                    RensaRelRFIDrivers.SGCNPlusPlus spp = hcd.DeCodingSGCNPlusPlusStruct(bytes);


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

                    // Only the PlusPlus layout carries a host name, so the checkbox is set and the
                    // host name fields are filled here. The Plus branch never clears them.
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

        private string GetProduct(string barcode)
        {
            string returnstr = "";
            #region 条码查询
            // Anything other than 12 characters returns an empty string, so nothing is added to
            // the decode message.
            if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {
                // A failed ping marks the account offline by setting net_state to 0, and returns a
                // message with no query made.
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
                        BraraTra.melteRia.ResponseEntity.queryResponseEntity rx = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                        // A ProductCode of "-1" is the rate-limit reply. It returns before any
                        // charge is made.
                        if (rx.ProductCode == "-1")
                        {
                            return "查询频率过快，您可以休息1分钟后再来查询";
                        }

                        // The query is charged only after a usable reply comes back. If the charge
                        // is refused, the pay dialog opens and no product data is returned.
                        if (BraraTra.melteRia.Account.consume(barcode, 1))
                        {

                            returnstr += "产品名称:" + rx.ProductName + Environment.NewLine;
                            returnstr += "产品条码:" + rx.ProductCode + Environment.NewLine;
                            returnstr += "企业名称:" + rx.ProductFirmName + Environment.NewLine;
                            returnstr += "产品规格:" + rx.ProductSpecifications + Environment.NewLine;
                            returnstr += "产品品牌:" + rx.ProductBrand + Environment.NewLine;
                            // A successful charge also sends one queued consume request, as the
                            // decode button does.
                            this.cumsumequeue();
                            return returnstr;
                        }
                        else
                        {
                            pay wx = new pay();
                            wx.ShowDialog();
                            return ("您的Token不足，请充值后再使用！！");
                        }

                    }
                    catch
                    {
                        // Any exception from the query, the charge or the queue flush ends up in
                        // this single message.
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
        /// Sends at most one queued consume request per call. On "ok" the local account counters
        /// are overwritten with the server's values. Any other result drops the request.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity re = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity crx = BraraTra.melteRia.ServiceApi.Request_Api.consume(re);
                    if (crx.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = crx.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = crx.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = crx.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = crx.ValidityPeriod;
                    }
                }
                catch
                {
                    // A request that throws is put back at the tail of the queue, so it is retried
                    // on a later call behind any newer requests. Only the window title signals the
                    // failure.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(re);//请求失败的请求可以重新压入队列，重新请求                
                    this.Text = "服务器连接异常.....";

                }
            }
        }



    }
}
