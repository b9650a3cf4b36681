/*
 * A settings dialog for one barcode layer on the label canvas, focused on GS1 content for pallet
 * labels. Load copies the layer's size, rotation, text display, type and content into the
 * controls. It also splits the content at each '(' to fill the GS1 fields for GTIN, lot, serial
 * number, production and expiry dates, and internal information. After that, the handlers write
 * every change straight back to the layer: the GTIN parts and application-identifier fields are
 * rebuilt into one content string, which crownTextBox3 pushes into gbcl.Content. Other paths
 * switch the layer to a data-source binding, generate a serial-number data source into the shared
 * Global lists, export an SVG, or delete the layer. The OK and export paths first go through the
 * account's token consumption and its pending-request queue.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using BarCode.melteRia;
using BraraTra;
using BraraTra.melteRia.comm;
using BarCodePrint;
using Barcoder;
using Barcoder.Qr;
using Barcoder.Code128;
using Barcoder.Ean;
using Barcoder.TwoToFive;
using Barcoder.DataMatrix;
using Barcoder.Code93;
using Barcoder.Code39;
using Barcoder.Kix;
using Barcoder.Aztec;
using Barcoder.Codebar;
using Barcoder.RoyalMail;
using Barcoder.Pdf417;
using Barcoder.Renderer.Svg;
using System.Diagnostics;

using ZXing;
using System.Globalization;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;
using Microsoft.Win32;

namespace BarCode
{
    public partial class TrayGS1BarSetting : LostForm
    {
        /// <summary>
        /// The layer being edited. The handlers write to it as values change, so the canvas
        /// reflects edits while the dialog is still open.
        /// </summary>
        BarCodeLayer gbcl;
        /// <summary>
        /// The same object as gbcl.attr, cast once in the constructor. The numeric handlers change
        /// it in place and hand it back through PropertyChange.
        /// </summary>
        BarCodeAttr attr1;

        /// <summary>
        /// The cast throws InvalidCastException if the layer's attr is not a BarCodeAttr.
        /// InitializeComponent runs before gbcl is set, but the designer assigns Checked and Value
        /// before it wires those controls' handlers. So none of the handlers run against a null
        /// layer during construction.
        /// </summary>
        public TrayGS1BarSetting(BarCodeLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (BarCodeAttr)gbcl.attr;
        }

        /// <summary>
        /// Returns true only for whole numbers from 1 to 4999. For example, "120" passes, while
        /// "0", "5000" and "abc" fail. Text that is not an integer, or that overflows Int32, is
        /// caught and reported as false, not thrown.
        /// </summary>
        Boolean CheckValue(String value)
        {
            try
            {
                // Convert.ToInt32 on a null string returns 0, so null input falls into the range
                // check below and fails.
                int dcolor = System.Convert.ToInt32(value);
                if (dcolor <= 0 || dcolor >= 5000)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Refreshes the synced user record in Account.syn from the server. Load later reads its
        /// Remark to split a GTIN, so this runs first. Every failure only shows a message and
        /// leaves Account.syn as it was.
        /// </summary>
        private void load_userinfo()
        {
            // When the ping fails, the account's net_state is set to 0 and no request is made.
            // Load continues with whatever Account.syn already holds, possibly null.
            if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
            {
                BraraTra.melteRia.Account.net_state = 0;
                MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                return;
            }
            try
            {
                // Sends the stored user id and access key. A returned UserId of "-1" means the
                // server refused the sync, and the result is then discarded.
                var ret = BraraTra.melteRia.ServiceApi.Request_Api.syn(BraraTra.melteRia.Account.info.UserId, BraraTra.melteRia.Account.info.AccessKeyId);
                if (ret.UserId == "-1")
                {
                    MessageBox.Show("未能与服务器正确同步用户信息");
                    return;
                }
                // An empty phone field falls back to the user name before the record is stored.
                if (ret.Tel == "")
                    ret.Tel = ret.UserName;
                // Account.syn is replaced only on a successful sync. Any exception from the
                // request lands in the catch below.
                BraraTra.melteRia.Account.syn = ret;
            }
            catch
            {
                MessageBox.Show("服务器连接失败，请稍后再试");
            }
        }

        /// <summary>
        /// Copies the layer into the controls. Many of these assignments fire the control's own
        /// handler, which writes the value straight back to gbcl. The order therefore matters: the
        /// GS1 parse below sees the content as rebuilt by those handlers, and IsPaint is reset only
        /// after them.
        /// </summary>
        private void BarSetting_Load(object sender, EventArgs e)
        {
            //显示该对象属性
            load_userinfo();

            BarCodeAttr attr = (BarCodeAttr)gbcl.attr;

            // crownTextBox1 and crownTextBox2 are hidden in the designer. The visible size
            // controls are crownNumeric1 for height and crownNumeric3 for width.
            crownTextBox1.Text = attr.width.ToString();
            crownTextBox2.Text = attr.height.ToString();
            // The height is shown divided by CodeSize/100, and crownNumeric1_ValueChanged
            // multiplies it back. For example, height 50 with CodeSize 200 shows 25, and the
            // handler writes 25 × 2 = 50 again. The result must fit the control's 0 to 10000 range
            // from the designer.
            crownNumeric1.Value = (Decimal)(attr.height / (attr.CodeSize / 100f));

            // Fires crownNumeric6_ValueChanged, which stores the same X dimension back on attr1
            // and calls PropertyChange.
            crownNumeric6.Value = (Decimal)attr.XDimension;

            // Fires crownTextBox3_TextChanged, which copies the text into attr.value, Content and
            // VarContent.
            crownTextBox3.Text = gbcl.Content.Clone() as string;
            crownTextBox4.Text = gbcl.layerName;

            //条码方向
            crownComboBox3.SelectedIndex = gbcl.Rotat;
            //文字显示控制
            if (gbcl.IsShowText)
                crownComboBox2.SelectedIndex = 0;
            else
                crownComboBox2.SelectedIndex = 1;

            //条码格式
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                // There is no break, so the last item equal to attr.type wins. Each match fires
                // crownComboBox1_SelectedIndexChanged, setting gbcl.CodeType to that index. If the
                // type matches nothing, no item is selected and CodeType stays as it was.
                if (crownComboBox1.Items[i].ToString() == attr.type)
                {
                    crownComboBox1.SelectedIndex = i;
                }
            }

            // The combo handlers fired above set IsPaint to true. This resets it after them, so
            // painting stays off until a later handler or the OK button turns it back on.
            gbcl.IsPaint = false;
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();

            // For "(01)06901234567892(10)A12", s is ["", "01)06901234567892", "10)A12"]. Element 0
            // holds whatever came before the first '(', so the loop starts at 1.
            string[] s = gbcl.Content.Split('(');
            if(s.Length>=2)
            {
                // Each segment after a '(' must have at least three characters, because
                // Substring(0, 3) throws on shorter ones. A segment with an identifier not listed
                // below is ignored.
                for (int j = 1; j < s.Length; j ++)
                {
                    // The GTIN is read from fixed positions in the whole content, not from s[j].
                    // This assumes "(01)" sits at the very start: index 4 is the indicator digit,
                    // indexes 5 to 16 are the company prefix plus item reference, and index 17 is
                    // the check digit.
                    if(s[j].Substring(0, 3) == "01)")
                    {
                        //GTIN码的厂商识别码与企业用户信息一致时
                        if (BraraTra.melteRia.Account.syn != null && BraraTra.melteRia.Account.syn.Remark.Length > 5 && gbcl.Content.Substring(5, BraraTra.melteRia.Account.syn.Remark.Length) == BraraTra.melteRia.Account.syn.Remark)
                        {
                            // The indicator digit becomes the combo index, so '0' to '9' select
                            // the items "0" to "9". A non-digit there makes Convert.ToInt32 throw.
                            crownComboBox6.SelectedIndex = Convert.ToInt32(gbcl.Content.Substring(4, 1));
                            crownTextBox5.Text = BraraTra.melteRia.Account.syn.Remark;

                            // With a 7-character Remark, tbcount is 12 - 7 = 5. The prefix starts at
                            // index 5, after "(01)" and the indicator digit.
                            int tbcount = 12 - BraraTra.melteRia.Account.syn.Remark.Length;
                            // Filling crownTextBox6 completes both GTIN parts, so its TextChanged
                            // handler can rewrite crownTextBox3, and with it gbcl.Content, as
                            // "(01)" plus the recomputed GTIN plus whatever AI fields are filled
                            // so far.
                            crownTextBox6.Text = gbcl.Content.Substring(5 + BraraTra.melteRia.Account.syn.Remark.Length, tbcount);
                            // Read after the rebuild above. When the rebuild ran, index 17 is the
                            // check digit that Get_CRC produced.
                            crownTextBox7.Text = gbcl.Content.Substring(17, 1);
                        }
                        else
                        {
                            // This branch is used when there is no synced Remark, or when the
                            // content does not start with that prefix. A 9-digit company prefix
                            // and a 3-digit item reference are then assumed.
                            crownComboBox6.SelectedIndex = Convert.ToInt32(gbcl.Content.Substring(4, 1));
                            // For "(01)06901234567892", this takes "690123456" from index 5,
                            // followed by "789" from index 14 and the check digit "2" from index
                            // 17.
                            crownTextBox5.Text = gbcl.Content.Substring(5, 9);
                            // As in the other branch, setting this text box can rebuild
                            // gbcl.Content through crownTextBox6_TextChanged. The split array s
                            // still holds the original segments, so the AI fields below are
                            // refilled from it. Each assignment then calls createCodes, which
                            // appends them again in its fixed order 10, 21, 11, 17, 91.
                            crownTextBox6.Text = gbcl.Content.Substring(14, 3);
                            crownTextBox7.Text = gbcl.Content.Substring(17, 1);
                        }
                    }
                    if (s[j].Substring(0, 3) == "10)")
                    {
                        // Everything after "10)" up to the next '(' is the lot. Setting the text
                        // fires crownTextBox8_TextChanged, which runs createCodes.
                        crownTextBox8.Text = s[j].Substring(3, s[j].Length - 3);
                    }
                    if (s[j].Substring(0, 3) == "21)")
                    {
                        crownTextBox9.Text = s[j].Substring(3, s[j].Length - 3);
                    }
                    if (s[j].Substring(0, 3) == "11)")
                    {
                        // crownTextBox10 and crownTextBox11 take six characters each. Their
                        // TextChanged handlers warn about, and skip, anything longer.
                        crownTextBox10.Text = s[j].Substring(3, s[j].Length - 3);
                    }
                    if (s[j].Substring(0, 3) == "17)")
                    {
                        crownTextBox11.Text = s[j].Substring(3, s[j].Length - 3);
                    }
                    if (s[j].Substring(0, 3) == "91)")
                    {
                        // The internal-information field is read-only in the designer but is still
                        // filled here from the content.
                        crownTextBox12.Text = s[j].Substring(3, s[j].Length - 3);
                    }
                }
            }
            //是否为变量条码
            if (gbcl.IsVar)
            {
                // With no data sources loaded, the binding cannot be restored. Returning here also
                // skips the two steps at the end of this method.
                if (Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                    return;
                }
                int dataSource = gbcl.DataSource;
                int Var = gbcl.Var;
                // Fires crownRadioButton2_CheckedChanged. That handler checks the user token,
                // which can close the dialog, refills both binding combos and sets IsVar.
                crownRadioButton2.Checked = true;
                crownTextBox3.ReadOnly = true;
                crownGroupBox1.Show();
                crownTextBox3.Hide();
                // Clears the list the radio handler just filled and rebuilds it, so the saved
                // index refers to the same source order as Global.datalist.
                crownComboBox4.Items.Clear();
                for (int i = 0; i < Global.datalist.Count; i++)
                {
                    crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                }
                // The saved index must be within the source count, or SelectedIndex throws.
                // Selecting fires crownComboBox4_SelectedIndexChanged, which rebuilds
                // crownComboBox5 as "字段0" to "字段n-1" for that source and selects field 0.
                crownComboBox4.SelectedIndex = dataSource;
                // Replaces the field 0 chosen by the combo handler with the saved field. It must
                // be below that source's dataCols.
                crownComboBox5.SelectedIndex = Var;
            }

            // The serial-number generator is hidden on every load, including after the radio
            // handler showed it for a variable layer. Only checking crownRadioButton2 afterwards
            // shows it again.
            crownGroupBox8.Hide();
            // Index 0 is decimal numbering, which crownButton4_Click_1 passes on to setDatabase as
            // numberType.
            crownComboBox7.SelectedIndex = 0;
        }
        /// <summary>
        /// Returns the chosen folder, or "" when the user cancels. create_svg treats "" as a signal
        /// to stop without exporting.
        /// </summary>
        string choosefolder()
        {
            FolderBrowserDialog path = new FolderBrowserDialog();
            path.Description = "请选择文件路径";
            path.SelectedPath = "C:\\\\";
            if (path.ShowDialog() == DialogResult.OK)
            {
                return path.SelectedPath;
            }

            return "";
        }
        /// <summary>
        /// Submits the single request at the front of Account.consumequeue, and only one per call.
        /// On an "ok" result, the four usage counters on Account.info are refreshed. Any other
        /// result drops the request, since it was already dequeued.
        /// </summary>
        void cumsumequeue()
        {
            //api服务对列处理
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                var qr = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    var cr = BraraTra.melteRia.ServiceApi.Request_Api.consume(qr);
                    if (cr.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = cr.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = cr.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = cr.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = cr.ValidityPeriod;
                    }
                }
                catch (Exception ex)
                {
                    // On a failed call, the request goes back to the end of the queue and the
                    // dialog title shows a connection warning.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(qr);
                    this.Text = "服务器连接异常.....";
                }
            }
        }
        //导出矢量图
        private void crownButton2_Click(object sender, EventArgs e)
        {
            string message = "导出条码矢量图因不能满足相关技术标准要求，如有需要印刷条码的用户，可下载专业的印刷条码设计软件RensaRelBarcodeDesign";
            string caption = "重要提示信息";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            // Yes only opens a web page in the default browser and exports nothing. No goes on to
            // token consumption and export.
            DialogResult result = MessageBox.Show(message, caption, buttons, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                Process.Start("http://www.barcode-software.example/rensarelbarcodedesign.html");
                return;
            }
            if (result == DialogResult.No)
            {
                try
                {
                    // The current content and a count of 1 are passed. A false result leads to the
                    // payment dialog below.
                    if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                    {
                        string exportfilename = create_svg();
                        if (exportfilename != "")
                        {
                            MessageBox.Show("矢量图已成功导出" + exportfilename);
                            // Only a completed export submits the pending request to the server.
                            cumsumequeue();
                        }
                        else
                        {
                            // When the folder dialog is cancelled or the type has no export case,
                            // this removes the front queue entry without sending it. On an empty
                            // queue, Queue.Dequeue throws InvalidOperationException, which the
                            // catch below reports.
                            BraraTra.melteRia.Account.consumequeue.Dequeue();
                        }
                    }
                    else
                    {
                        // The pay dialog is shown modally, and this dialog stays open afterwards.
                        MessageBox.Show("您的Token不足，请充值后再使用！！");
                        pay myform = new pay();
                        myform.ShowDialog();
                    }
                }
                catch
                {
                    // Exceptions from create_svg itself, such as an encoder rejecting the content,
                    // also end up in this message.
                    MessageBox.Show("服务器连接失败...");
                }
            }
        }
        /// <summary>
        /// Encodes the content of crownTextBox3 with the encoder picked by attr1.type and writes
        /// the rendered SVG into a folder the user chooses. Returns the full file path, or "" when
        /// the folder dialog is cancelled or the type has no case. Encoder exceptions propagate to
        /// the caller.
        /// </summary>
        public string create_svg()
        {
            string exportfilename = "";
            // The folder is asked for before the type is checked. An unsupported type therefore
            // still shows the dialog and then returns "".
            string path = choosefolder();
            if (path == "")
                return "";
            // The switch reads attr1.type, which this form never assigns. crownComboBox1 only
            // changes gbcl.CodeType. "tdbarcode" and "barcode" are matched here but do not appear
            // in that combo's list.
            switch (attr1.type)
            {
                case "tdbarcode":
                    {
                        // Same call as the "QR" case: error correction level L and Unicode text
                        // encoding.
                        IBarcode barcode = QrEncoder.Encode(crownTextBox3.Text, ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(gbcl.IsShowText, false);
                        // The renderer writes into memory first. The whole SVG is then read back
                        // as one string and written to disk.
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                // Rewinding is needed because Render leaves the position at the
                                // end of the stream, and the reader would otherwise return an
                                // empty string.
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                // Characters Windows forbids in names are replaced with '_' in the
                                // content part of the file name. The ToFileTime
                                // suffix, in 100-nanosecond ticks, keeps successive exports apart,
                                // and AppendText appends if the file already exists.
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                            }
                        }
                        break;
                    }
                case "barcode":
                    {
                        // Unlike the CODE128A, B and C cases, this passes true as the second
                        // argument to Code128Encoder.
                        IBarcode barcode = Code128Encoder.Encode(crownTextBox3.Text, true, false);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                            }
                        }
                        break;
                    }
                case "EAN13":
                    {
                        // The SVG is also echoed to the console output after writing, as in most
                        // of the cases below.
                        IBarcode barcode = EanEncoder.Encode(crownTextBox3.Text, false);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "EAN8":
                    {
                        // EAN8 makes the same EanEncoder call as EAN13, so only the content passed
                        // in differs.
                        IBarcode barcode = EanEncoder.Encode(crownTextBox3.Text, false);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "UPCA":
                    {
                        // UPCA reuses the EAN13 call unchanged.
                        IBarcode barcode = EanEncoder.Encode(crownTextBox3.Text, false);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "UPCE":
                    {
                        // UPCE also reuses the EAN13 call unchanged.
                        IBarcode barcode = EanEncoder.Encode(crownTextBox3.Text, false);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "ITF14":
                    {
                        // ITF14 is the only case that passes IsShowText in both renderer
                        // positions. Its encoder arguments are the reverse of the TWOFIVE case.
                        IBarcode barcode = TwoToFiveEncoder.Encode(crownTextBox3.Text, true, false);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(gbcl.IsShowText, gbcl.IsShowText);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "ISBN":
                    {
                        // ISBN and ISSN pass true to EanEncoder, where the EAN cases above pass
                        // false.
                        IBarcode barcode = EanEncoder.Encode(crownTextBox3.Text, true);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "ISSN":
                    {
                        IBarcode barcode = EanEncoder.Encode(crownTextBox3.Text, true);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "GS128":
                    {
                        // GS128 passes true for both Code128Encoder flags and moves IsShowText to
                        // the renderer's second argument.
                        IBarcode barcode = Code128Encoder.Encode(crownTextBox3.Text, true, true);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "GS1DM":
                    {
                        // GS1DM differs from the DM case only in the final true passed to
                        // DataMatrixEncoder.
                        IBarcode barcode = DataMatrixEncoder.Encode(crownTextBox3.Text, null, true);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "CODE93":
                    {
                        // The linear symbologies from here on pass IsShowText as the renderer's
                        // second argument, while the 2D cases pass it first.
                        IBarcode barcode = Code93Encoder.Encode(crownTextBox3.Text, false, true);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "TWOFIVE":
                    {
                        // The encoder arguments are false, true, the reverse of ITF14.
                        IBarcode barcode = TwoToFiveEncoder.Encode(crownTextBox3.Text, false, true);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "CODE39":
                    {
                        // Code39 uses the same flag pattern as CODE93.
                        IBarcode barcode = Code39Encoder.Encode(crownTextBox3.Text, false, true);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "CODE128A":
                    {
                        // CODE128A, CODE128B and CODE128C make the identical call, so the three
                        // give the same output for the same text.
                        IBarcode barcode = Code128Encoder.Encode(crownTextBox3.Text, false, false);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "CODE128B":
                    {
                        IBarcode barcode = Code128Encoder.Encode(crownTextBox3.Text, false, false);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "CODE128C":
                    {
                        IBarcode barcode = Code128Encoder.Encode(crownTextBox3.Text, false, false);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "KIX":
                    {
                        // KIX takes only the content, with no options.
                        IBarcode barcode = KixEncoder.Encode(crownTextBox3.Text);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(outsvg);
                            }
                        }
                        break;
                    }
                case "QR":
                    {
                        // Identical encoder and renderer settings to the "tdbarcode" case, but no
                        // console echo.
                        IBarcode barcode = QrEncoder.Encode(crownTextBox3.Text, ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                            }
                        }
                        break;
                    }
                case "AZTEC":
                    {
                        // The two numbers are passed to AztecEncoder unchanged.
                        IBarcode barcode = AztecEncoder.Encode(crownTextBox3.Text, 23, 0);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                            }
                        }
                        break;
                    }
                case "Codabar":
                    {
                        // Codabar takes the content only.
                        IBarcode barcode = CodabarEncoder.Encode(crownTextBox3.Text);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                            }
                        }
                        break;
                    }
                case "RoyalMail":
                    {
                        // RoyalMail uses the four-state encoder with the content only.
                        IBarcode barcode = RoyalMailFourStateCodeEncoder.Encode(crownTextBox3.Text);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                            }
                        }
                        break;
                    }
                case "DM":
                    {
                        // Plain Data Matrix passes false as the final argument, where GS1DM passes
                        // true.
                        IBarcode barcode = DataMatrixEncoder.Encode(crownTextBox3.Text, null, false);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                            }
                        }
                        break;
                    }
                case "PDF":
                    {
                        // The second argument 1 is passed to Pdf417Encoder unchanged.
                        IBarcode barcode = Pdf417Encoder.Encode(crownTextBox3.Text, 1);
                        //生成矢量SVG条码图
                        SvgRenderer exportsvg = new SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(ms))
                            {
                                exportsvg.Render(barcode, ms);
                                ms.Position = 0;
                                String outsvg = sr.ReadToEnd();
                                String outfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                exportfilename = path + outfilename;
                                StreamWriter sw = File.AppendText(path + outfilename);
                                sw.Write(outsvg);
                                sw.Flush();
                                sw.Close();
                            }
                        }
                        break;
                    }
                // Every type without a case returns "" after the folder was chosen, and no file is
                // written.
                default:
                    return "";
            }
            // Holds path plus file name from whichever case ran.
            return exportfilename;
        }
        /// <summary>
        /// Exports without any token consumption. Whether the export succeeds or fails, the finally
        /// block closes the dialog.
        /// </summary>
        void doSVGWork()
        {
            string exportfilename = "";
            try
            {
                exportfilename = create_svg();
            }
            catch
            {
                MessageBox.Show("矢量图导出失败");
            }
            finally
            {
                // Stays "" after an exception or a cancelled folder, so only a written file gets
                // the success message.
                if (exportfilename != "")
                    MessageBox.Show("矢量图已成功导出" + exportfilename);
                this.Close();
            }
        }

        //确定
        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Applies the dialog. The layer already holds every edit made through the handlers;
            // this path only charges a token, turns painting back on and closes.
            try
            {
                // Passes the current content and a count of 1. On success, the pending request is
                // submitted to the server immediately.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                    // Restores painting, which Load switched off, and schedules a repaint before
                    // closing.
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    this.Close();
                }
                else
                {
                    // When consumption is refused, a message and a modal WX dialog are shown, then
                    // the dialog closes without re-enabling IsPaint.
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:13800000000 ！！");
                    WX wx = new WX();
                    wx.ShowDialog();

                    this.Close();
                }
            }
            catch
            {
                // Any exception from consume or the queue submission keeps the dialog open.
                MessageBox.Show("服务器连接失败...");
            }
        }
        //文字显示控制
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Decides by item text, so renaming "显示文字" in the designer would make every choice
            // hide the text.
            if (crownComboBox2.Items[crownComboBox2.SelectedIndex].ToString() == "显示文字")
            {
                gbcl.IsShowText = true;
            }
            else
            {
                gbcl.IsShowText = false;
            }
            // Update paints at once, and Invalidate marks the layer for a later repaint as well.
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }
        //宽度
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            // Values outside 1 to 4999, or text that is not a number, are ignored silently and the
            // width stays unchanged.
            if (!CheckValue(crownTextBox1.Text))
                return;
            int val = 0;
            val = Convert.ToInt32(crownTextBox1.Text);
            gbcl.Width = val;
            gbcl.Update();
            gbcl.Invalidate();
        }
        //高度
        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            // Same rule as the width: only 1 to 4999 reaches gbcl.Height.
            if (!CheckValue(crownTextBox2.Text))
                return;
            int val = 0;
            val = Convert.ToInt32(crownTextBox2.Text);
            gbcl.Height = val;
            gbcl.Update();
            gbcl.Invalidate();
        }
        //条码内容
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            // TextChanged already copied the text while the user typed. Leaving the box adds the
            // repaint.
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
            gbcl.Update();
            gbcl.Invalidate();
        }
        //条码格式 GS1格式暂无
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CodeType stores the position in the designer list, not the name. For example,
            // "EAN13" is 0, "EAN8" is 1 and "QR" is 16, so reordering that list changes what a
            // stored CodeType means.
            int val = 0;
            val = crownComboBox1.SelectedIndex;
            gbcl.CodeType = val;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }
        //删除
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Removes the layer from the canvas and pushes a one-element list holding it onto
            // Global.ControlStack. No token is consumed.
            Global.panel1.Controls.Remove(gbcl);
            List<Control> c = new List<Control>();
            c.Add(gbcl);
            Global.ControlStack.Push(c);
            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        //条码方向
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index maps to the combo items 0, 90, 180 and 270 degrees, and Load reads
            // gbcl.Rotat back the same way.
            gbcl.Rotat = crownComboBox3.SelectedIndex;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {

        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {
        }
        //图层重命名
        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            // Every control on Global.panel1 must be an ImageLayerBase or the cast throws. gbcl
            // itself is skipped.
            foreach (Control o in Global.panel1.Controls)
            {
                // The comparison is exact and case-sensitive.
                if (o != gbcl && ((ImageLayerBase)o).layerName == crownTextBox4.Text)
                {

                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }

            }
            // Applied only when no other layer already has this name. After a clash, the text box
            // keeps the rejected name while layerName keeps the old one.
            gbcl.layerName = crownTextBox4.Text;

        }
        //条码内容改变
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            ((BarCodeAttr)(gbcl.attr)).value = crownTextBox3.Text;
            // Runs on every keystroke and on every programmatic change, including the rebuilds
            // from the GS1 fields. It updates the three stores but does not repaint.
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
        }
        /// <summary>
        /// The two radio buttons sit in different group boxes, so WinForms does not uncheck one
        /// when the other is checked. Each handler clears the other itself.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (crownRadioButton1.Checked)
            {
                crownRadioButton2.Checked = false;
                crownTextBox3.ReadOnly = false;
                crownGroupBox1.Hide();
                crownTextBox3.Show();
                if (crownRadioButton1.Checked)
                {
                    crownGroupBox8.Hide();
                }

                // Only the flag is cleared. DataSource and Var keep their values for a later
                // switch back.
                gbcl.IsVar = false;
            }
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            // A failed check closes the whole dialog, including when Load checks this radio for a
            // variable layer. CheckedChanged also fires on uncheck, which returns above.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:13800000000 ！！");
                WX wx = new WX();
                wx.ShowDialog();

                this.Close();
                return;
            }
            // The fixed content is hidden and the binding and serial-number groups are shown.
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Hide();
            crownGroupBox1.Show();
            crownGroupBox8.Show();
            
            
            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }
            // With no data source loaded, the data-source dialog opens modally so the user can
            // import one. The list is checked again right after it returns.
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting myform = new DataSourceSetting(Global.g_fm);
                myform.ShowDialog();
            }
            // Both lists are rebuilt from Global.datalist on every check, which drops the labelled
            // field items from the designer.
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
            {
                return;
            }
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            // Field names come from the first source's column count. Selecting a source below
            // rebuilds them for that source.
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            // A source with zero columns leaves the layer unbound, with IsVar untouched.
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
                return;
            // Fires crownComboBox4_SelectedIndexChanged, which rebuilds the field list for source
            // 0 and sets Var to 0.
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            gbcl.IsVar = true;
        }

        /// <summary>
        /// Stores the chosen source index and resets the field to 0. The chosen source must have at
        /// least one column, or selecting field 0 throws.
        /// </summary>
        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            gbcl.DataSource = crownComboBox4.SelectedIndex;
            crownComboBox5.Items.Clear();
            for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            crownComboBox5.SelectedIndex = 0;
        }

        /// <summary>
        /// Var is the field position within a row, counted from 0.
        /// </summary>
        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.Var = crownComboBox5.SelectedIndex;
        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the GTIN as the company prefix is typed. A prefix outside 5 to 9 characters
        /// puts the message text into crownTextBox3, and from there into gbcl.Content.
        /// </summary>
        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox5.Text.Trim().Length > 9 || crownTextBox5.Text.Trim().Length < 5)
            {
                crownTextBox3.Text = "请输入正确的厂商识别码或产品代码";
                return;
            }
            if (crownTextBox6.Text.Trim().Length >= 3)
            {
                // The indicator digit is the combo index as text. For example, "0" + "6901234" +
                // "56789" is 13 characters. With no indicator selected, the index is -1, so "-1" +
                // "690123456" + "789" is 14 characters and fails the check below.
                String GTIN = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                // Proceeds only when the string is 13 characters long and cfunc.IsNumeric returns
                // false for it.
                if (GTIN.Length != 13 || (cfunc.IsNumeric(GTIN)))
                {
                    crownTextBox3.Text = "输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询";
                    return;
                }
                // The result must be 14 characters, with the check digit last at index 13. Any
                // other length puts "-" in the check-digit box and leaves the content unchanged.
                String gtindata = BraraTra.melteRia.BarCodeHelper.Get_CRC(GTIN);
                if (gtindata.Length != 14) //填入识别码
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = gtindata.Substring(13, 1);
                // The content is "(01)", the 14-character GTIN, then the other AI fields in
                // getCodes order.
                crownTextBox3.Text = "(01)" + gtindata + getCodes();
            }
        }

        /// <summary>
        /// Mirrors the prefix handler but checks the item reference: more than 5 characters is
        /// rejected. The GTIN is only built once the prefix has at least 3 characters.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox6.Text.Trim().Length > 5)
            {
                crownTextBox3.Text = "请输入正确的厂商识别码或产品代码";
                return;
            }
            if (crownTextBox5.Text.Trim().Length >= 3)
            {
                String GTIN = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (GTIN.Length != 13 || (cfunc.IsNumeric(GTIN)))
                {
                    crownTextBox3.Text = "输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询";
                    return;
                }
                String gtindata = BraraTra.melteRia.BarCodeHelper.Get_CRC(GTIN);
                if (gtindata.Length != 14) //填入识别码
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = gtindata.Substring(13, 1);
                crownTextBox3.Text = "(01)" + gtindata + getCodes();
            }
        }

        /// <summary>
        /// crownComboBox6 is disabled in the designer, so this mainly fires when Load sets the
        /// indicator from the content. A short prefix returns silently here.
        /// </summary>
        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownTextBox5.Text.Trim().Length > 9 || crownTextBox5.Text.Trim().Length < 5)
            {
                return;
            }
            if (crownTextBox6.Text.Trim().Length >= 3)
            {
                String GTIN = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (GTIN.Length != 13 || (cfunc.IsNumeric(GTIN)))
                {
                    MessageBox.Show("输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询");
                    return;
                }
                String gtindata = BraraTra.melteRia.BarCodeHelper.Get_CRC(GTIN);
                if (gtindata.Length != 14) //填入识别码
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = gtindata.Substring(13, 1);
                crownTextBox3.Text = "(01)" + gtindata + getCodes();
            }
        }
        /// <summary>
        /// Builds the AI suffix in the fixed order 10, 21, 11, 17, 91, skipping empty or unfit
        /// fields. For example, lot "A12" and serial "0001" give "(10)A12(21)0001".
        /// </summary>
        string getCodes()
        {
            string ss = "";
            // Lot and serial need 1 to 19 characters. A 20-character value passes the TextChanged
            // and Leave limits but is left out of the suffix.
            if (crownTextBox8.Text.Length > 0 && crownTextBox8.Text.Length < 20)
            {
                ss += "(10)" + crownTextBox8.Text;
            }
            if (crownTextBox9.Text.Length > 0 && crownTextBox9.Text.Length < 20)
            {
                ss += "(21)" + crownTextBox9.Text;
            }
            // A date is included only when it has exactly six characters and cfunc.IsNumeric
            // returns false for it.
            if (crownTextBox10.Text.Length == 6 && (!cfunc.IsNumeric(crownTextBox10.Text)))
            {
                ss += "(11)" + crownTextBox10.Text;
            }
            if (crownTextBox11.Text.Length == 6 && (!cfunc.IsNumeric(crownTextBox11.Text)))
            {
                ss += "(17)" + crownTextBox11.Text;
            }
            // Internal information needs 1 to 29 characters.
            if (crownTextBox12.Text.Length > 0 && crownTextBox12.Text.Length < 30)
            {
                ss += "(91)" + crownTextBox12.Text;
            }
            return ss;
        }
        /// <summary>
        /// Called by every AI field's TextChanged handler. Builds the same suffix as getCodes and
        /// writes the complete content into crownTextBox3.
        /// </summary>
        void createCodes()
        {
            string ss = "";
            if (crownTextBox8.Text.Length > 0 && crownTextBox8.Text.Length < 20)
            {
                ss += "(10)" + crownTextBox8.Text;
            }
            if (crownTextBox9.Text.Length > 0 && crownTextBox9.Text.Length < 20)
            {
                ss += "(21)" + crownTextBox9.Text;
            }
            if (crownTextBox10.Text.Length == 6 && (!cfunc.IsNumeric(crownTextBox10.Text)))
            {
                ss += "(11)" + crownTextBox10.Text;
            }
            if (crownTextBox11.Text.Length == 6 && (!cfunc.IsNumeric(crownTextBox11.Text)))
            {
                ss += "(17)" + crownTextBox11.Text;
            }
            if (crownTextBox12.Text.Length > 0 && crownTextBox12.Text.Length < 30)
            {
                ss += "(91)" + crownTextBox12.Text;
            }
            // With an unfit prefix, the content becomes the suffix alone, without any "(01)" part.
            if (crownTextBox5.Text.Trim().Length > 9 || crownTextBox5.Text.Trim().Length < 5)
            {
                crownTextBox3.Text = ss;
                return;
            }
            // When the item reference is shorter than 3 characters, nothing is written, and
            // crownTextBox3 keeps its earlier content.
            if (crownTextBox6.Text.Trim().Length >= 3)
            {
                String GTIN = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (GTIN.Length != 13 || (cfunc.IsNumeric(GTIN)))
                {
                    crownTextBox3.Text = ss;
                    return;
                }
                String gtindata = BraraTra.melteRia.BarCodeHelper.Get_CRC(GTIN);
                if (gtindata.Length != 14) //填入识别码
                {
                    // A check-digit result of the wrong length still writes the suffix, so the
                    // content drops its GTIN.
                    crownTextBox7.Text = "-";
                    crownTextBox3.Text = ss;
                    return;
                }
                crownTextBox7.Text = gtindata.Substring(13, 1);
                crownTextBox3.Text = "(01)" + gtindata + ss;
            }
        }
        /// <summary>
        /// Repeats the crownTextBox5_TextChanged logic when focus leaves, but reports problems in
        /// message boxes. The content is not overwritten with an error text.
        /// </summary>
        private void crownTextBox5_Leave(object sender, EventArgs e)
        {
            if (crownTextBox5.Text.Trim().Length > 9 || crownTextBox5.Text.Trim().Length < 5)
            {
                MessageBox.Show("请输入正确的厂商识别码");
                return;
            }
            if (crownTextBox6.Text.Trim().Length >= 3)
            {
                String GTIN = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (GTIN.Length != 13 || (cfunc.IsNumeric(GTIN)))
                {
                    MessageBox.Show("输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询");
                    return;
                }
                String gtindata = BraraTra.melteRia.BarCodeHelper.Get_CRC(GTIN);
                if (gtindata.Length != 14) //填入识别码
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = gtindata.Substring(13, 1);
                // Builds the same suffix as getCodes, field for field.
                String str = "";
                if (crownTextBox8.Text.Length > 0 && crownTextBox8.Text.Length < 20)
                {
                    str += "(10)" + crownTextBox8.Text;
                }
                if (crownTextBox9.Text.Length > 0 && crownTextBox9.Text.Length < 20)
                {
                    str += "(21)" + crownTextBox9.Text;
                }
                if (crownTextBox10.Text.Length == 6 && (!cfunc.IsNumeric(crownTextBox10.Text)))
                {
                    str += "(11)" + crownTextBox10.Text;
                }
                if (crownTextBox11.Text.Length == 6 && (!cfunc.IsNumeric(crownTextBox11.Text)))
                {
                    str += "(17)" + crownTextBox11.Text;
                }
                if (crownTextBox12.Text.Length > 0 && crownTextBox12.Text.Length < 30)
                {
                    str += "(91)" + crownTextBox12.Text;
                }
                crownTextBox3.Text = "(01)" + gtindata + str;
            }
        }

        /// <summary>
        /// The item-reference counterpart of crownTextBox5_Leave, with the same message boxes and
        /// the same suffix.
        /// </summary>
        private void crownTextBox6_Leave(object sender, EventArgs e)
        {
            if (crownTextBox6.Text.Trim().Length > 5)
            {
                MessageBox.Show("请输入正确的产品代码");
                return;
            }
            if (crownTextBox5.Text.Trim().Length >= 3)
            {
                String GTIN = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (GTIN.Length != 13 || (cfunc.IsNumeric(GTIN)))
                {
                    MessageBox.Show("输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询");
                    return;
                }
                String gtindata = BraraTra.melteRia.BarCodeHelper.Get_CRC(GTIN);
                if (gtindata.Length != 14) //填入识别码
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = gtindata.Substring(13, 1);
                String str = "";
                if (crownTextBox8.Text.Length > 0 && crownTextBox8.Text.Length < 20)
                {
                    str += "(10)" + crownTextBox8.Text;
                }
                if (crownTextBox9.Text.Length > 0 && crownTextBox9.Text.Length < 20)
                {
                    str += "(21)" + crownTextBox9.Text;
                }
                if (crownTextBox10.Text.Length == 6 && (!cfunc.IsNumeric(crownTextBox10.Text)))
                {
                    str += "(11)" + crownTextBox10.Text;
                }
                if (crownTextBox11.Text.Length == 6 && (!cfunc.IsNumeric(crownTextBox11.Text)))
                {
                    str += "(17)" + crownTextBox11.Text;
                }
                if (crownTextBox12.Text.Length > 0 && crownTextBox12.Text.Length < 30)
                {
                    str += "(91)" + crownTextBox12.Text;
                }
                crownTextBox3.Text = "(01)" + gtindata + str;
            }
        }

        /// <summary>
        /// Only warns. The text is neither trimmed nor cleared, and the content is not changed
        /// here.
        /// </summary>
        private void crownTextBox8_Leave(object sender, EventArgs e)
        {
            if (crownTextBox8.Text.Length > 20)
            {
                MessageBox.Show("批号不能超过20个数字和字母");
                return;
            }
        }

        private void crownTextBox9_Leave(object sender, EventArgs e)
        {
            if (crownTextBox9.Text.Length > 20)
            {
                MessageBox.Show("序列号不能超过20个数字和字母");
                return;
            }
        }

        /// <summary>
        /// An empty production date is allowed. Otherwise the date needs six characters for which
        /// cfunc.IsNumeric returns false.
        /// </summary>
        private void crownTextBox10_Leave(object sender, EventArgs e)
        {
            if (crownTextBox10.Text == "")
                return;
            if (crownTextBox10.Text.Length != 6 || (cfunc.IsNumeric(crownTextBox10.Text)))
            {
                MessageBox.Show("生产日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }
        }

        /// <summary>
        /// Same rule for the expiry date.
        /// </summary>
        private void crownTextBox11_Leave(object sender, EventArgs e)
        {
            if (crownTextBox11.Text == "")
                return;
            if (crownTextBox11.Text.Length != 6 || (cfunc.IsNumeric(crownTextBox11.Text)))
            {
                MessageBox.Show("失效日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }
        }

        private void crownTextBox12_Leave(object sender, EventArgs e)
        {
            if (crownTextBox12.Text.Length > 30)
            {
                MessageBox.Show("公司内部信息不能超过30个数字和字母");
                return;
            }
        }

        /// <summary>
        /// Runs on every change, including programmatic ones. Too long a lot skips createCodes, so
        /// the content keeps its previous value.
        /// </summary>
        private void crownTextBox8_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox8.Text.Length > 20)
            {
                MessageBox.Show("批号不能超过20个数字和字母");
                return;
            }
            createCodes();
        }

        private void crownTextBox12_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox12.Text.Length > 30)
            {
                MessageBox.Show("公司内部信息不能超过30个数字和字母");
                return;
            }
            createCodes();
        }

        /// <summary>
        /// MaxLength 6 stops typing beyond six characters, but assigning Text ignores MaxLength.
        /// This check therefore covers values set from code.
        /// </summary>
        private void crownTextBox10_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox10.Text.Length > 6)
            {
                MessageBox.Show("生产日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }
            createCodes();
        }

        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox9.Text.Length > 20)
            {
                MessageBox.Show("序列号不能超过20个数字和字母");
                return;
            }
            createCodes();
        }

        private void crownTextBox11_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox11.Text.Length > 6)
            {
                MessageBox.Show("失效日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }
            createCodes();
        }

        /// <summary>
        /// Nothing is undone on close. Edits already written to gbcl by the handlers stay,
        /// whichever way the dialog is closed.
        /// </summary>
        private void UDIBarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        //设置数据库
        void setDatabase(string gtin, string lot, string sn, string expirydate, string manufacturedate, string memo, int snlength, int sncount)
        {
            // Builds a data source named "UDI数据源" with sncount rows and 7 fields each. This
            // overload takes no start value: serials are sn plus the row index padded to snlength.
            // For example, sn "A" with snlength 3 gives "A000", "A001", and so on. PadLeft never
            // cuts, so row 1234 gives "A1234".
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // Only the first source with this name is removed before the new one is added.
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "UDI数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    break;
                }
            }
            DataSource d = new DataSource();

            d.dataSourceName = "UDI数据源";
            d.dataRows = sncount;
            // Sets the shared separator on Global.g_fm to a comma, and the new source records the
            // same separator in d.sp.
            Global.g_fm.sp = ",";
            d.dataCols = 7;
            d.dataConent = new List<string>();

            for (int i = 0; i < d.dataRows; i++)
            {
                string sn1 = sn;
                sn1 += (i).ToString().PadLeft(snlength, '0');

                string con = "";
                // Field 0 is the full string, with "(01)" only for a 14-character GTIN and dates
                // in the order 17 then 11. This order differs from the order 11 then 17 used by
                // getCodes.
                if (gtin.Length == 14)
                    con = "(01)" + gtin;
                if (lot.Length > 0)
                    con += "(10)" + lot;
                if (sn1.Length > 0)
                    con += "(21)" + sn1;
                if (expirydate.Length == 6)
                    con += "(17)" + expirydate;
                if (manufacturedate.Length == 6)
                    con += "(11)" + manufacturedate;
                if (memo.Length > 0)
                    con += "(91)" + memo;
                
                // Fields 1 to 6 follow in the order 01, 10, 17, 11, 21, 91, the same order as the
                // labels in the designer's crownComboBox5. A missing value becomes "null", or
                // "000000" for a date.
                con += Global.g_fm.sp + "(01)" + gtin;
                if (lot.Length > 0)
                    con += Global.g_fm.sp + "(10)" + lot;
                else
                    con += Global.g_fm.sp + "(10)null";
                if (expirydate.Length == 6)
                    con += Global.g_fm.sp + "(17)" + expirydate;
                else
                    con += Global.g_fm.sp + "(17)000000";
                if (manufacturedate.Length == 6)
                    con += Global.g_fm.sp + "(11)" + manufacturedate;
                else
                    con += Global.g_fm.sp + "(11)000000";
                if (sn1.Length > 0)
                    con += Global.g_fm.sp + "(21)" + sn1;
                else
                    con += Global.g_fm.sp + "(21)null";
                if (memo.Length > 0)
                    con += Global.g_fm.sp + "(91)" + memo;
                else
                    con += Global.g_fm.sp + "(91)null";
                Global.g_fm.contentList.Add(con);
                d.dataConent.Add(Global.g_fm.contentList[i]);
            }
            d.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(d);
            // Refreshes the data tree on the main form so the new source appears there.
            Global.g_fm.loadDataTree();
            MessageBox.Show("UDI数据源已生成完毕，请到可变数据设置对应字段");
        }
        //单品批量生成规则中的确定按钮
        private void crownButton5_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //鼠标停滞确定按钮是提示
        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            // Builds a new ToolTip on each hover to show the token cost of the OK button.
            ToolTip tip = new ToolTip();
            tip.SetToolTip(crownButton1, "点击确定后，将消费-1Token");
        }
        //鼠标停滞在导出矢量图按钮上是提示
        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(crownButton2, "点击导出后，将消费-1Token");
        }
        //鼠标停滞在生成数据源按钮上是提示
        private void crownButton4_MouseHover(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(crownButton4, "点击验证后，将消费-1Token");
        }
        //单品批量生成规则中的递增按钮事件
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking one box checks the other, so exactly one of increment and decrement stays
            // checked. Checking decrement clears increment, and that handler's else branch then
            // finds decrement already set.
            if (crownCheckBox2.Checked)
            {
                crownCheckBox3.Checked = false;
                return;
            }
            crownCheckBox3.Checked = true;
        }
        //单品批量生成规则中的递减按钮事件
        private void crownCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox3.Checked)
            {
                crownCheckBox2.Checked = false;
                return;
            }
            crownCheckBox2.Checked = true;
        }
        //单品数据源设置
        void setDatabase(string gtin, string lot, string sn, string expirydate, string manufacturedate, string memo, string sn_start,
            int snlength, int sncount, int numberType, int addOrDec, int a)
        {
            // Clears the whole contentList and replaces the first source named "单品数据源", then
            // builds sncount rows in the seven-field layout described for the other
            // overload. sn_start is parsed as decimal or hex by numberType and stepped by a after
            // each row. An empty sn_start arrives with snlength 0 and is rejected by this check.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // NumberStyles.HexNumber accepts only hex digits, with no "0x" prefix, so "00FF"
            // passes and "0x00FF" is refused.
            if (numberType == 1 && !long.TryParse(sn_start, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out _))
            {
                MessageBox.Show("序列号起始值不是十六进制数！！");
                return;
            }
            // The whole shared content list is cleared, not just this source's rows.
            Global.g_fm.contentList.Clear();
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "单品数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    break;
                }
            }
            DataSource d = new DataSource();

            d.dataSourceName = "单品数据源";
            d.dataRows = sncount;
            Global.g_fm.sp = ",";
            d.dataCols = 7;
            d.dataConent = new List<string>();

            long startSn = 0;
            switch (numberType)
            {
                case 0:
                    // Decimal text that fails to parse leaves startSn at 0. When numberType is
                    // neither 0 nor 1, startSn also stays 0 and each serial is sn alone.
                    Int64.TryParse(sn_start, out startSn);
                    break;
                case 1:
                    // Non-hex text was refused with a message above.
                    startSn = long.Parse(sn_start, NumberStyles.HexNumber);
                    break;
            }

            for (int i = 0; i < d.dataRows; i++)
            {
                string sn1 = sn;
                switch (numberType)
                {
                    case 0:
                        // The first row uses the start value itself. For example, start "000001"
                        // with width 6 and step 1 counting up gives "000001", "000002", and so on.
                        sn1 += (startSn).ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        // Hex is uppercase and padded, so "00FF" with width 4 gives "00FF" then
                        // "0100". Counting down past zero uses the 64-bit two's complement, so -1
                        // prints as "FFFFFFFFFFFFFFFF". In decimal, -1 padded to 6 gives "0000-1".
                        sn1 += System.Convert.ToString(startSn, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                }
                // The step is applied after formatting, so the start value appears on the first
                // row. A step of 0 repeats the same serial on every row.
                if (addOrDec == 0)
                    startSn += a;
                else
                    startSn -= a;
                string con = "";
                if (gtin.Length == 14)
                    con = "(01)" + gtin;
                if (lot.Length > 0)
                    con += "(10)" + lot;
                if (sn1.Length > 0)
                    con += "(21)" + sn1;
                if (expirydate.Length == 6)
                    con += "(17)" + expirydate;
                if (manufacturedate.Length == 6)
                    con += "(11)" + manufacturedate;
                if (memo.Length > 0)
                    con += "(91)" + memo;

                con += Global.g_fm.sp + "(01)" + gtin;
                if (lot.Length > 0)
                    con += Global.g_fm.sp + "(10)" + lot;
                else
                    con += Global.g_fm.sp + "(10)null";
                if (expirydate.Length == 6)
                    con += Global.g_fm.sp + "(17)" + expirydate;
                else
                    con += Global.g_fm.sp + "(17)000000";
                if (manufacturedate.Length == 6)
                    con += Global.g_fm.sp + "(11)" + manufacturedate;
                else
                    con += Global.g_fm.sp + "(11)000000";
                if (sn1.Length > 0)
                    con += Global.g_fm.sp + "(21)" + sn1;
                else
                    con += Global.g_fm.sp + "(21)null";
                if (memo.Length > 0)
                    con += Global.g_fm.sp + "(91)" + memo;
                else
                    con += Global.g_fm.sp + "(91)null";
                Global.g_fm.contentList.Add(con);
                // contentList was cleared above, so contentList[i] is the row just added.
                d.dataConent.Add(Global.g_fm.contentList[i]);
            }
            // The source keeps the comma separator that was set on Global.g_fm above.
            d.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(d);
            Global.g_fm.loadDataTree();
            MessageBox.Show("单品数据源已生成完毕，请到可变数据设置对应字段");
        }
        //单品批量生成规则中的“确定”按钮
        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            //字符串的拼接
            string gtin = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + crownTextBox6.Text + crownTextBox7.Text;
            // The GTIN is indicator, prefix, item reference and check digit, with no further
            // checks. For example, "0" + "6901234" + "56789" + "2" is 14 characters. With no
            // indicator selected, the leading "-1" makes it 15 characters, which keeps it out of
            // field 0.
            string lot = crownTextBox8.Text;
            string sn = crownTextBox9.Text;
            string expirydate = crownTextBox11.Text;
            string manufacturedate = crownTextBox10.Text;
            string memo = crownTextBox12.Text;

            string sn_start = crownTextBox15.Text;
            // The width comes from the start text itself, so leading zeros set it. "000001" means
            // width 6.
            int snlength = crownTextBox15.Text.Length;
            // The count comes from crownNumeric2, which defaults to 80 and is capped at 10000 in
            // the designer.
            int sncount = (int)crownNumeric2.Value;

            int addOrDec = 0;//加 0，减 1
            if (crownCheckBox2.Checked)
                addOrDec = 0;
            // Decrement wins if both boxes were checked, although the checkbox handlers keep only
            // one checked.
            if (crownCheckBox3.Checked)
                addOrDec = 1;
            // Index 0 is decimal and 1 is hexadecimal, matching the switch in setDatabase.
            int numberType = crownComboBox7.SelectedIndex;
            int a = (int)(crownNumeric10.Value);

            // When setDatabase returns early with a message, the refresh below still runs.
            setDatabase(gtin, lot, sn, expirydate, manufacturedate, memo, sn_start, snlength, sncount, numberType, addOrDec, a);
            //refresh
            {
                // The second assignment always fires crownRadioButton2_CheckedChanged. That
                // reloads the binding lists from the updated Global.datalist, and repeats the
                // token check, which can close the dialog.
                crownRadioButton2.Checked = false;
                crownRadioButton2.Checked = true;
                if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
                {
                    crownComboBox4.SelectedIndex = 0;
                    crownComboBox5.SelectedIndex = 0;
                }
            }
        }
        //生产日期
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // A four-digit year keeps its last two digits, and month and day are zero-padded,
            // giving six characters. Setting the text fires crownTextBox10_TextChanged and so
            // createCodes.
            crownTextBox10.Text = dateTimePicker1.Value.Year.ToString().Substring(2, 2) + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
        }
        //失效日期
        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // Same six-character format for the expiry date, which feeds crownTextBox11 and then
            // createCodes.
            crownTextBox11.Text = dateTimePicker2.Value.Year.ToString().Substring(2, 2) + dateTimePicker2.Value.Month.ToString("00") + dateTimePicker2.Value.Day.ToString("00");
        }
        //高度
        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            // The inverse of the conversion in Load: the shown value times CodeSize/100. For
            // example, 25 with CodeSize 200 stores a height of 50.
            float height = 0;
            height = (float)crownNumeric1.Value * (attr1.CodeSize / 100f);
            attr1.height = height;
            //设置本对象属性
            gbcl.PropertyChange(attr1);
            gbcl.Update();
            gbcl.Invalidate();
        }
        //宽度
        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int width = 0;
            // Converts millimetres to pixels using the canvas handle, then sets both attr1.width
            // and gbcl.Width. Load fills crownNumeric1 and crownNumeric6 but not this control.
            width = (int)BarCodePrint.PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric3.Value, 1);
            attr1.width = width;
            gbcl.Width = (int)width;
            gbcl.Update();
            gbcl.Invalidate();
        }
        //专用标识
        private void crownComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            float xsize = 0;
            // The value is stored on attr1 as entered, with up to two decimals, and PropertyChange
            // hands it to the layer.
            xsize = (float)crownNumeric6.Value;
            attr1.XDimension = xsize;
            //设置本对象属性
            gbcl.PropertyChange(attr1);
            gbcl.Update();
            gbcl.Invalidate();
        }
    }
}
