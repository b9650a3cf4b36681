using System;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{ 
    public partial class RfidControlSGRAI96 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Index 3 and above of crownComboBox2 is allowed only while crownComboBox3 sits at index
        /// 11. Any other chip choice snaps the storage area back to 0 and shows a warning. Setting
        /// the index to 0 raises this handler again, but 0 fails the test, so it does not loop.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.crownComboBox3.SelectedIndex != 11 && this.crownComboBox2.SelectedIndex >= 3)
            {
                this.crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }
        /// <summary>
        /// Encodes the form fields with the encoder picked by crownComboBox1 and shows the bits and
        /// hex in crownTextBox3. Only the listed indexes write output. Index 0, 12, 13 and anything
        /// above 24 leave crownTextBox3 as it was.
        /// </summary>
        private void crownButton4_Click(object sender, System.EventArgs e)
        {
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            string strBinary = "";
            string strHex = "";
            string arriticleCode = this.crownTextBox4.Text;
            string lot = this.crownTextBox5.Text;
            string SNorIndividualSerialNOorLocationRef = this.crownTextBox7.Text;
            // The partition reaches the encoders as the combo index in text, for example "3" for
            // the fourth item, or "-1" when nothing is selected. Only the SGTIN, SSCC and CPI
            // encoders receive it.
            string header = this.crownComboBox6.SelectedIndex.ToString();
            // The fallback values apply only to exactly empty text. A box holding only spaces is
            // passed through untrimmed.
            if (this.crownTextBox4.Text == "")
            {
                arriticleCode = "999999999999";
            }
            if (this.crownTextBox5.Text == "")
            {
                lot = "0";
            }
            if (this.crownTextBox7.Text == "")
            {
                SNorIndividualSerialNOorLocationRef = "12345";
            }
            int a = 0;
            a = this.crownComboBox1.SelectedIndex;
            switch (a)
            {
                case 1://GID-96
                    {
                        System.Collections.BitArray ba = rensaRelBinaryEncoding.GID96ToBinary(arriticleCode, lot, SNorIndividualSerialNOorLocationRef);
                        strBinary = RensaRelCommon.BitArray2BinaryString(ba);
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ba);
                        strHex = RensaRelCommon.BitArray2HexString(ba);
                        this.crownTextBox3.Text = "二进制：" + strBinary + System.Environment.NewLine + "十六进制：" + strHex;
                        break;
                    }
                case 2://SGTIN-96
                case 3:
                case 14:
                    {
                        // The filter is always AllOthers here. This handler never reads
                        // crownComboBox7.
                        System.Collections.BitArray ba = rensaRelBinaryEncoding.SGTIN96ToBinary(arriticleCode, lot, header, SNorIndividualSerialNOorLocationRef, drivers.RensaRelRFIDrivers.SGTINFilterValue.AllOthers);
                        strBinary = RensaRelCommon.BitArray2BinaryString(ba);
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ba);
                        strHex = RensaRelCommon.BitArray2HexString(ba);
                        this.crownTextBox3.Text = "二进制：" + strBinary + System.Environment.NewLine + "十六进制：" + strHex;
                        break;
                    }

                case 4://SSCC_96
                case 5:
                    {
                        System.Collections.BitArray ba = rensaRelBinaryEncoding.SSCC96ToBinary(arriticleCode, lot, header, SNorIndividualSerialNOorLocationRef, drivers.RensaRelRFIDrivers.SSCCFilterValue.AllOthers);
                        strBinary = RensaRelCommon.BitArray2BinaryString(ba);
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ba);
                        strHex = RensaRelCommon.BitArray2HexString(ba);
                        this.crownTextBox3.Text = "二进制：" + strBinary + System.Environment.NewLine + "十六进制：" + strHex;
                        break;
                    }
                case 6://SGLN-96
                case 7:
                case 15:
                    {
                        System.Collections.BitArray ba = rensaRelBinaryEncoding.SGLN96ToBinary(arriticleCode, lot, SNorIndividualSerialNOorLocationRef, drivers.RensaRelRFIDrivers.SGLNFilterValue.AllOthers);
                        strBinary = RensaRelCommon.BitArray2BinaryString(ba);
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ba);
                        strHex = RensaRelCommon.BitArray2HexString(ba);
                        this.crownTextBox3.Text = "二进制：" + strBinary + System.Environment.NewLine + "十六进制：" + strHex;
                        break;
                    }
                case 8://GRAI-96
                case 9:
                case 16:
                    {
                        System.Collections.BitArray ba = rensaRelBinaryEncoding.GRAI96ToBinary(arriticleCode, lot, SNorIndividualSerialNOorLocationRef, drivers.RensaRelRFIDrivers.GRAIFilterValue.AllOthers);
                        strBinary = RensaRelCommon.BitArray2BinaryString(ba);
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ba);
                        strHex = RensaRelCommon.BitArray2HexString(ba);
                        this.crownTextBox3.Text = "二进制：" + strBinary + System.Environment.NewLine + "十六进制：" + strHex;
                        break;
                    }

                case 10://GIAI-96
                case 11:
                case 17:
                    {
                        System.Collections.BitArray ba = rensaRelBinaryEncoding.GIAI96ToBinary(arriticleCode, lot, SNorIndividualSerialNOorLocationRef, drivers.RensaRelRFIDrivers.GIAIFilterValue.AllOthers);
                        strBinary = RensaRelCommon.BitArray2BinaryString(ba);
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ba);
                        strHex = RensaRelCommon.BitArray2HexString(ba);
                        this.crownTextBox3.Text = "二进制：" + strBinary + System.Environment.NewLine + "十六进制：" + strHex;
                        break;
                    }
                case 18://GDTI-96
                case 19:
                case 20:
                    {
                        System.Collections.BitArray ba = rensaRelBinaryEncoding.GDTI96ToBinary(arriticleCode, lot, SNorIndividualSerialNOorLocationRef, drivers.RensaRelRFIDrivers.GDTIFilterValue.AllOthers);
                        strBinary = RensaRelCommon.BitArray2BinaryString(ba);
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ba);
                        strHex = RensaRelCommon.BitArray2HexString(ba);
                        this.crownTextBox3.Text = "二进制：" + strBinary + System.Environment.NewLine + "十六进制：" + strHex;
                        break;

                    }
                case 21:
                    {
                        System.Collections.BitArray ba = rensaRelBinaryEncoding.GSRN96ToBinary(arriticleCode, lot, SNorIndividualSerialNOorLocationRef, drivers.RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
                        strBinary = RensaRelCommon.BitArray2BinaryString(ba);
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ba);
                        strHex = RensaRelCommon.BitArray2HexString(ba);
                        this.crownTextBox3.Text = "二进制：" + strBinary + System.Environment.NewLine + "十六进制：" + strHex;
                        break;
                    }
                case 22:
                    {
                        System.Collections.BitArray ba = rensaRelBinaryEncoding.GSRNPToBinary(arriticleCode, lot, SNorIndividualSerialNOorLocationRef, drivers.RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
                        strBinary = RensaRelCommon.BitArray2BinaryString(ba);
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ba);
                        strHex = RensaRelCommon.BitArray2HexString(ba);
                        this.crownTextBox3.Text = "二进制：" + strBinary + System.Environment.NewLine + "十六进制：" + strHex;
                        break;
                    }
                case 23://CPI-96
                    {
                        System.Collections.BitArray ba = rensaRelBinaryEncoding.CPI96ToBinary(arriticleCode, lot, header, SNorIndividualSerialNOorLocationRef, drivers.RensaRelRFIDrivers.CPIFilterValue.AllOthers);
                        strBinary = RensaRelCommon.BitArray2BinaryString(ba);
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ba);
                        strHex = RensaRelCommon.BitArray2HexString(ba);
                        this.crownTextBox3.Text = "二进制：" + strBinary + System.Environment.NewLine + "十六进制：" + strHex;
                        break;
                    }

                case 24://SGCN-96
                    {
                        System.Collections.BitArray ba = rensaRelBinaryEncoding.SGCN96ToBinary(arriticleCode, lot, SNorIndividualSerialNOorLocationRef, drivers.RensaRelRFIDrivers.SGCNFilterValue.AllOthers);
                        strBinary = RensaRelCommon.BitArray2BinaryString(ba);
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(ba);
                        strHex = RensaRelCommon.BitArray2HexString(ba);
                        this.crownTextBox3.Text = "二进制：" + strBinary + System.Environment.NewLine + "十六进制：" + strHex;
                        break;
                    }

            }
        }
        /// <summary>
        /// Each byte takes two hex characters, so "30A1" gives {0x30, 0xA1}. A trailing odd
        /// character is dropped ("30A" gives one byte), and an empty string gives an empty array. A
        /// non-hex pair makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] bytes = new byte[HexString.Length / 2];

            for (int i = 0; i < bytes.Length; i++)
            {
                int value = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                // Two hex digits never exceed 255, so the cast loses nothing.
                bytes[i] = unchecked((byte)value);
            }
            return bytes;
        }
        /// <summary>
        /// Charges one use against the account before decoding. A refusal shows the notice and the
        /// dialog, then stops. Any exception from the account call is reported as a server failure
        /// and also stops, so decoding runs only after a successful charge.
        /// </summary>
        private void crownButton5_Click(object sender, System.EventArgs e)
        {
     
            try
            {
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    // Sends at most one pending usage report per click.
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:13000000000 ！！");
                    WX Wxpage = new WX();
                    Wxpage.ShowDialog();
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
                    string str_result = "";
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensarelRFIDDecoder = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();

                    byte[] code = HexString2Bytes(this.crownTextBox9.Text.Trim());
                    // crownTextBox3, crownTextBox4 and crownTextBox5 are read only after this
                    // call, so they reflect any changes it makes.
                    DeCoding(this.crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex);
                    str_result += "EPC代码:" + this.crownTextBox3.Text + System.Environment.NewLine;
                    // The product lookup runs only when the text contains "gtin". The sgtin URI
                    // prefixes contain it.
                    if (str_result.Contains("gtin"))
                    {
                        str_result += GetProduct(this.crownTextBox4.Text.Trim() + this.crownTextBox5.Text.Trim());
                    }
                    MessageBox.Show(str_result);
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }
        /**
* 查询产品信息
*/
        private string GetProduct(string barcode)
        {
            string dbresult = "";
            // A barcode that fails this test yields an empty string, so the caller's message gains
            // nothing.
            if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    // The offline state is recorded before returning, so later readers of
                    // net_state see 0.
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                else
                {
                    if (!(barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode)))
                    {
                        return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                    }

                    // The check-digit helper runs on the 12 characters before the query.
                    barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                    try
                    {
                        BraraTra.melteRia.ResponseEntity.queryResponseEntity Qresult = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                        // A ProductCode of "-1" is treated as a rate-limit signal, not as a
                        // product.
                        if (Qresult.ProductCode == "-1")
                        {
                            return "查询频率过快，您可以休息1分钟后再来查询";
                        }
                        else
                        {
                            // The lookup is charged only after the query has returned. When the
                            // charge is refused, the product data is discarded and the top-up
                            // dialog is shown.
                            if (BraraTra.melteRia.Account.consume(barcode, 1))
                            {
                                dbresult += "产品名称:" + Qresult.ProductName + System.Environment.NewLine;
                                dbresult += "产品条码:" + Qresult.ProductCode + System.Environment.NewLine;
                                dbresult += "企业名称:" + Qresult.ProductFirmName + System.Environment.NewLine;
                                dbresult += "产品规格:" + Qresult.ProductSpecifications + System.Environment.NewLine;
                                dbresult += "产品品牌:" + Qresult.ProductBrand + System.Environment.NewLine;
                                cumsumequeue();
                                return dbresult;
                            }

                            pay Wxpage = new pay();
                            Wxpage.ShowDialog();
                            return "您的Token不足，请充值后再使用！！";

                        }
                    }
                    catch
                    {
                        return "服务器连接失败，请稍后再试";
                    }


                }
            }
            else
            {
                return dbresult;
            }

        }

        /// <summary>
        /// Sends the oldest queued usage request. On an exception the request goes back to the tail
        /// of the queue, so the order changes when several are pending. A reply other than "ok"
        /// drops the request and leaves the account counters as they were.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity request = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity Qresult = BraraTra.melteRia.ServiceApi.Request_Api.consume(request);
                    if (Qresult.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = Qresult.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = Qresult.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = Qresult.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = Qresult.ValidityPeriod;
                    }
                }
                catch
                {
                    BraraTra.melteRia.Account.consumequeue.Enqueue(request);
                    this.Text = "服务器连接异常.....";
                }
            }


        }
     
    }
}
