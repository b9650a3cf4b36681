/*
 * Takes codes scanned or typed into a text box, decides when a full code has arrived, and writes
 * it into the label layers on the shared design panel, then can speak it and print. All of this
 * runs in crownTextBox4_TextChanged on every change of the text. A 13-digit EAN13 code is checked,
 * looked up online and mapped field by field through changeItem(queryResponseEntity); a code
 * closed by an end character, or one that reaches a set length, is written as it stands through
 * changeItem(string). Each accepted scan must first pass Account.consume, and afterwards
 * cumsumequeue sends at most one queued charge to the server. State shared with the rest of the
 * program lives in Global.panel1, Global.g_fm, Account and the Form1 given to the constructor.
 */
using BarCodePrint;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using BraraTra.melteRia.RequsetEntity;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.ServiceApi;
using BraraTra.melteRia.comm;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BarCode
{
    public partial class ScanPrint : LostForm
    {
        /// <summary>
        /// Main form passed in at construction; both changeItem overloads call its saveFile and
        /// then loadFromFile after they edit the layers.
        /// </summary>
        Form1 p_fm;


        public ScanPrint(Form1 fm)
        {
            InitializeComponent();
            p_fm = fm;           
        }

        private void DY_Load(object sender, EventArgs e)
        {
           
        }
        //扣费队列的消费函数
        private void cumsumequeue()
        {
            // Takes at most one entry per call, so a backlog drains one request for each scan that
            // gets this far.
            if (Account.consumequeue.Count > 0)
            {
                consumeRequsetEntity info = Account.consumequeue.Dequeue();
                try
                {
                    consumeResponseEntity pdata = Request_Api.consume(info);
                    // Only an "ok" reply copies the usage counters and validity period into
                    // Account.info; any other reply leaves the local account data unchanged.
                    if (pdata.consumeResult == "ok")
                    {
                        Account.info.AccessTotalCount = pdata.AccessTotalCount;
                        Account.info.AccessUsedCount = pdata.AccessUsedCount;
                        Account.info.AccessInquiriesNumber = pdata.AccessInquiriesNumber;
                        Account.info.ValidityPeriod = pdata.ValidityPeriod;

                    }
                }
                catch
                {
                    // A failed request goes back to the tail of the queue, so a later scan retries
                    // it; the window title is used to show the connection error.
                    Account.consumequeue.Enqueue(info);
                    this.Text = "服务器连接异常.....";
                }
            }
        }

        /// <summary>
        /// 打印条码前的检查函数，以确保有需要自动切换的项目
        /// </summary>
        /// <returns></returns>
        private bool CheckVar()
        {
            // Counts layers whose names match one of the fixed field names exactly; only t > 0
            // matters, so a layer named ProductFirmName, which is tested twice and adds 2, gives
            // the same result as a single match.
            int t = 0;
            // Casts every child of Global.panel1 to ImageLayerBase, so the panel must hold only
            // layer controls or the cast throws.
            for (int i = 0; i < Global.panel1.Controls.Count; i++)
            {
                //文本元素
                
                        if (((ImageLayerBase)Global.panel1.Controls[i]).layerType == LayerType.Text)
                        {
                            TextLayer textLayer = (TextLayer)Global.panel1.Controls[i];
                            if (textLayer.layerName == "ProductFirmName") t++;
                            if (textLayer.layerName == "ProductAddress") t++;
                            if (textLayer.layerName == "ProductName") t++;
                            if (textLayer.layerName == "ProductSpecifications") t++;
                            if (textLayer.layerName == "ProductBrand") t++;
                            if (textLayer.layerName == "GoodsPrice") t++;
                            if (textLayer.layerName == "ProductCode") t++;
                            if (textLayer.layerName == "ProductFirmName") t++;
                        }
                        else if (((ImageLayerBase)Global.panel1.Controls[i]).layerType == LayerType.BarCode)
                        {
                            if (((BarCodeLayer)Global.panel1.Controls[i]).layerName == "GoodsCode") t++;

                        }
            }
            if (t > 0) return true;else return false;
        }

        /// <summary>
        /// Writes the raw scanned string into every barcode and text layer whose name contains
        /// "AutoPrint", e.g. "Code_AutoPrint" or "AutoPrintTitle"; layers without it keep their
        /// content.
        /// </summary>
        private void changeItem(string data)
        {
            for (int i = 0; i < Global.panel1.Controls.Count; i++)
            {

                //文本元素
            
                        if (((ImageLayerBase)Global.panel1.Controls[i]).layerType == LayerType.BarCode)
                        {
                            // Barcode layers also get IsPaint set to true, which the text layers
                            // do not.
                            BarCodeLayer barCodeLayer = (BarCodeLayer)Global.panel1.Controls[i];
                            if (barCodeLayer.layerName.Contains("AutoPrint"))
                            {
                                ((BarCodeLayer)Global.panel1.Controls[i]).Content = data;
                                ((BarCodeLayer)Global.panel1.Controls[i]).VarContent = data;
                                ((BarCodeLayer)Global.panel1.Controls[i]).IsPaint = true;
                                ((BarCodeLayer)Global.panel1.Controls[i]).Invalidate();
                            }
                        }
                        else if (((ImageLayerBase)Global.panel1.Controls[i]).layerType == LayerType.Text)
                        {
                            TextLayer textLayer = (TextLayer)Global.panel1.Controls[i];
                            if (textLayer.layerName.Contains("AutoPrint"))
                            {
                                ((TextLayer)Global.panel1.Controls[i]).Content = data;
                                ((TextLayer)Global.panel1.Controls[i]).VarContent = data;
                                ((TextLayer)Global.panel1.Controls[i]).Invalidate();
                            }
                        }
                    
                

            }
            // The save to "temp" comes before the reload of p_fm.fileName, and runs even when no
            // layer matched.
            p_fm.saveFile(null, "temp");
            p_fm.loadFromFile(p_fm.fileName);
        }

        /// <summary>
        /// Maps lookup fields onto layers by substring of the layer name, so "GoodsPrice_2" gets
        /// qre.ProductPrice and "GoodsCode_main" gets the barcode; a name holding several keys
        /// receives each in turn and keeps the last.
        /// </summary>
        private void changeItem(queryResponseEntity qre)
        {
           

            for (int i = 0; i < Global.panel1.Controls.Count; i++)
            {

                //文本元素
           
                    if (((ImageLayerBase)Global.panel1.Controls[i]).layerType == LayerType.BarCode)
                    {
                        BarCodeLayer barCodeLayer = (BarCodeLayer)Global.panel1.Controls[i];
                        if (barCodeLayer.layerName.Contains("GoodsCode"))
                        {
                            ((BarCodeLayer)Global.panel1.Controls[i]).Content = qre.ProductCode;
                            ((BarCodeLayer)Global.panel1.Controls[i]).VarContent = qre.ProductCode;
                            ((BarCodeLayer)Global.panel1.Controls[i]).IsPaint = true;
                            ((BarCodeLayer)Global.panel1.Controls[i]).Invalidate();
                        }
                    }
                    else if (((ImageLayerBase)Global.panel1.Controls[i]).layerType == LayerType.Text)
                    {
                        TextLayer textLayer = (TextLayer)Global.panel1.Controls[i];
                        if (textLayer.layerName.Contains("ProductFirmName"))
                        {
                            ((TextLayer)Global.panel1.Controls[i]).Content = qre.ProductFirmName;
                            ((TextLayer)Global.panel1.Controls[i]).VarContent = qre.ProductFirmName;
                            ((TextLayer)Global.panel1.Controls[i]).Invalidate();
                        }
                        if (textLayer.layerName.Contains("ProductAddress"))
                        {
                            ((TextLayer)Global.panel1.Controls[i]).Content = qre.ProductAddress;
                            ((TextLayer)Global.panel1.Controls[i]).VarContent = qre.ProductAddress;
                            ((TextLayer)Global.panel1.Controls[i]).Invalidate();
                        }
                        if (textLayer.layerName.Contains("ProductName"))
                        {
                            ((TextLayer)Global.panel1.Controls[i]).Content = qre.ProductName;
                            ((TextLayer)Global.panel1.Controls[i]).VarContent = qre.ProductName;
                            ((TextLayer)Global.panel1.Controls[i]).Invalidate();
                        }
                        if (textLayer.layerName.Contains("ProductSpecifications"))
                        {
                            ((TextLayer)Global.panel1.Controls[i]).Content = qre.ProductSpecifications;
                            ((TextLayer)Global.panel1.Controls[i]).VarContent = qre.ProductSpecifications;
                            ((TextLayer)Global.panel1.Controls[i]).Invalidate();
                        }
                        if (textLayer.layerName.Contains("ProductBrand"))
                        {
                            ((TextLayer)Global.panel1.Controls[i]).Content = qre.ProductBrand;
                            ((TextLayer)Global.panel1.Controls[i]).VarContent = qre.ProductBrand;
                            ((TextLayer)Global.panel1.Controls[i]).Invalidate();
                        }

                        if (textLayer.layerName.Contains("GoodsPrice"))
                        {
                            ((TextLayer)Global.panel1.Controls[i]).Content = qre.ProductPrice;
                            ((TextLayer)Global.panel1.Controls[i]).VarContent = qre.ProductPrice;
                            ((TextLayer)Global.panel1.Controls[i]).Invalidate();
                        }
                        if (textLayer.layerName.Contains("ProductCode"))
                        {
                            ((TextLayer)Global.panel1.Controls[i]).Content = qre.ProductCode;
                            ((TextLayer)Global.panel1.Controls[i]).VarContent = qre.ProductCode;
                            ((TextLayer)Global.panel1.Controls[i]).Invalidate();
                        }
                        if (textLayer.layerName.Contains("ProductFirmName"))
                        {
                            ((TextLayer)Global.panel1.Controls[i]).Content = qre.ProductFirmName;
                            ((TextLayer)Global.panel1.Controls[i]).VarContent = qre.ProductFirmName;
                            ((TextLayer)Global.panel1.Controls[i]).Invalidate();
                        }
                    }

                
            }
            p_fm.saveFile(null, "temp");
            p_fm.loadFromFile(p_fm.fileName);
        }


        /// <summary>
        /// Runs on every text change and tries three modes in a fixed order: EAN13 lookup, end
        /// character, then fixed length. The EAN13 branch always returns once entered, so with 13
        /// as the set length and EAN13 checked, the length mode only ever sees 13-character text
        /// that is not all digits.
        /// </summary>
        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {
            //EAN13码
            if (checkBox5.Checked && crownTextBox4.Text.Length == 13 && crownTextBox4.Text.Trim().IsNumeric())
            {
                //判断是否断网
                if (!ApiService.IsPingIP(Account.server_host))
                {
                    // Going offline stops the scan before the check digit is tested or any charge
                    // is made.
                    Account.net_state = 0;
                    MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                    return;
                }
                string eanStr = crownTextBox4.Text.Trim();
                // The outer test measured the untrimmed text, so a 13-character entry with spaces
                // around it passes there but is caught here after Trim.
                if (eanStr.Length != 13 || !eanStr.IsNumeric())
                {
                    MessageBox.Show("输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询");
                    return;
                }

                // If the check digit does not match, the box is set to the corrected code; setting
                // Text raises TextChanged again, so the corrected code goes through this handler
                // from the start.
                string edata = BarCodeHelper.EAN13_CRC_TEST(eanStr);
                if (edata != eanStr)
                {
                    MessageBox.Show("校验位错误，修正后的条码号为：" + edata);
                    crownTextBox4.Text = edata;

                    return;
                }
                try
                {
                    queryResponseEntity rdata = Request_Api.query(eanStr, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);
                    // A ProductCode of "-1" is handled as the rate-limit reply: the user is told
                    // to wait and no consume is attempted.
                    if (rdata.ProductCode == "-1")
                    {
                        MessageBox.Show("查询频率过快，您可以休息1分钟后再来查询");
                        return;
                    }
                    else
                    {

                        // The charge is made before any layer changes; if it fails, the layers,
                        // speech and printing are all skipped and the pay dialog opens modally.
                        if (Account.consume(eanStr, 1))
                        {//消费成功
                            changeItem(rdata);
                            // Update forces the panel to repaint the invalidated layers at once,
                            // so the print that follows uses the new content.
                            Global.panel1.Update();
                            if (checkBox2.Checked)
                            {
                                speech_dorreria speech = new speech_dorreria();
                                // Speaks the product name, a comma, the price and the currency
                                // sign.
                                speech.SpeechVideo_Read(1, 40, rdata.ProductName + "," + rdata.ProductPrice + "元");
                            }
                            if (checkBox1.Checked)
                            {
                                Global.g_fm.PrintBar(printNmu);
                            }

                            cumsumequeue();

                            // Clearing the box makes ready for the next scan; it raises
                            // TextChanged again with empty text, which fails both the EAN13 and
                            // end-character tests.
                            crownTextBox4.Text = "";

                        }
                        else
                        {//消费不成功
                            MessageBox.Show("您的Token不足，请充值后再使用！！");
                            pay pp1 = new pay();
                            pp1.ShowDialog();
                        }
                    }
                }
                catch
                {
                    // Any exception from the lookup, the charge, the layer update, speech or
                    // printing ends up here with the same message.
                    MessageBox.Show("服务器连接失败，请稍后再试");
                }
                return;
            }
            //判断是否输入了结束符
            if (checkBox3.Checked && crownTextBox4.Text != "")
            {
                //1、检查结束符
                if (crownTextBox4.Text.Substring(crownTextBox4.Text.Length - 1, 1) == crownTextBox6.Text)
                {
                    if (Account.consume(crownTextBox4.Text.Substring(0, crownTextBox4.Text.Length - 1), 1))
                    {
                        string data = crownTextBox4.Text.Substring(0, crownTextBox4.Text.Length - 1);
                        changeItem(data);
                        Global.panel1.Update();
                        if (checkBox2.Checked)
                        {
                            speech_dorreria speech = new speech_dorreria();
                            string da = crownTextBox4.Text.Substring(0, crownTextBox4.Text.Length - 1);
                            speech.SpeechVideo_Read(1, 40, da);
                        }
                        if (checkBox1.Checked)
                        {
                            Global.g_fm.PrintBar(printNmu);
                        }
                        cumsumequeue();
                        crownTextBox4.Text = "";

                    }
                    else
                    {
                        MessageBox.Show("您的Token不足，请充值后再使用！！");
                        pay pp1 = new pay();
                        pp1.ShowDialog();
                        return;
                    }
                }


            }
            //判断是否达到了设定的长度
            if (checkBox4.Checked)
            {
                // Fires when the length equals the set value exactly; with the default 13, the
                // 13th character triggers the scan and longer text never does unless it is
                // cleared.
                if (crownTextBox4.Text.Length == (int)crownNumeric1.Value)
                {
                    // Unlike the end-character mode, the whole text is charged and written, since
                    // there is no terminator to strip.
                    if (Account.consume(crownTextBox4.Text, 1))
                    {
                        //消费扫码
                        string data = crownTextBox4.Text;
                        //修改打印数据
                        changeItem(data);
                        //刷新数据
                        Global.panel1.Update();
                        //语音播报
                        if (checkBox2.Checked)
                        {
                            speech_dorreria speech = new speech_dorreria();
                            speech.SpeechVideo_Read(1, 40, crownTextBox4.Text);
                        }
                        //自动打印
                        if (checkBox1.Checked)
                        {
                            Global.g_fm.PrintBar(printNmu);
                        }
                        cumsumequeue();
                        crownTextBox4.Text = "";
                        return;
                    }
                    else
                    {
                        MessageBox.Show("您的Token不足，请充值后再使用！！");
                        pay pp1 = new pay();
                        pp1.ShowDialog();
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Copies shown in crownNumeric2; it starts at 1, which matches that control's starting
        /// value, and changes only through ValueChanged.
        /// </summary>
        int printNmu = 1;
        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            // The decimal is cast to int, so the control's range of 0 to 10000 carries over
            // unchanged.
            printNmu = (int)crownNumeric2.Value;
        }
    }

    public static class StringExtension
    {
        /// <summary>
        /// 是否为纯数字
        /// </summary>
        public static bool IsNumeric(this string value)
        {
            // Only ASCII digits 0-9 count, so an empty string, a sign, a decimal point or
            // full-width digits return false; a null value throws from Regex.IsMatch.
            return System.Text.RegularExpressions.Regex.IsMatch(value, "^[0-9]+$");
        }
    }
}
