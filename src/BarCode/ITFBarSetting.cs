/*
 * Edits one ITF-14 style barcode layer. It loads the layer's attributes and content into the
 * controls and splits the 14-character content into packaging indicator, manufacturer code,
 * product code and check digit. Each edit is written back to the shared BarCodeLayer and
 * repainted, and the check digit is rebuilt through BarCodeHelper.Get_CRC whenever a part changes,
 * with createbar drawing a local preview. Confirming, SVG/EPS export and online verification call
 * Account.consume and then cumsumequeue, which sends one queued record to the server. The layer
 * can instead be bound to a column of a data source in Global.datalist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Diagnostics;//调用Process控件

using Barcoder.Qr;
using Barcoder.Aztec;
using Barcoder.Ean;
using Barcoder.Code128;
using Barcoder.Code39;
using Barcoder.Code93;
using Barcoder.TwoToFive;
using Barcoder.Kix;
using Barcoder.Codebar;
using Barcoder.DataMatrix;
using Barcoder.Pdf417;
using Barcoder.Renderer;
using Barcoder.Renderer.Svg;
using Barcoder.RoyalMail;



using BarCodePrint;
using BraraTra;
using System.Drawing.Imaging;

namespace BarCode
{
    public partial class ITFBarSetting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// The layer being edited. Changes reach it as each control is edited, not when the dialog
        /// is confirmed, so closing the form leaves them in place.
        /// </summary>
        BarCodePrint.BarCodeLayer gbcl;
        /// <summary>
        /// Cast of gbcl.attr taken once in the constructor. create_svg reads the symbology name
        /// from it, while the other handlers cast gbcl.attr again each time they need it.
        /// </summary>
        BarCodePrint.BarCodeAttr attr1;
        /// <summary>
        /// Stays false until the last step of BarSetting_Load, so change events raised while the
        /// controls are being filled do not reach update() and push half-loaded values into the
        /// layer. Handlers that call gbcl.Update directly are not held back by it.
        /// </summary>
        private bool updateFlag = false;
        /// <summary>
        /// The layer's attr must be a BarCodeAttr; otherwise the cast below throws
        /// InvalidCastException and the form is not built.
        /// </summary>
        public ITFBarSetting(BarCodePrint.BarCodeLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (BarCodePrint.BarCodeAttr)gbcl.attr;
        }

        /// <summary>
        /// 验证输入参数
        /// </summary>
        private bool CheckValue(string value)
        {
            // Accepts a size only when it parses as an Int32 from 1 to 4999 inclusive. For example
            // "120" passes and "0" and "5000" fail. Text such as "12.5", "abc", an empty string or
            // a value past Int32 range throws inside Convert.ToInt32, and the catch turns that
            // into false.
            try
            {
                int value2 = Convert.ToInt32(value);
                if (value2 > 0 && value2 < 5000)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 用户信息同步，从服务器同步信息
        /// </summary>
        private void load_userinfo()
        {
            // Pings the server host before asking for user data. When offline it sets net_state to
            // 0 and returns, leaving Account.syn as it was; BarSetting_Load reads that value right
            // after this call.
            if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
            {
                BraraTra.melteRia.Account.net_state = 0;
                MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                return;
            }
            try
            {
                // A returned UserId of "-1" signals that the sync failed. Only a successful record
                // replaces Account.syn.
                BraraTra.melteRia.ResponseEntity.synResponseEntity synResponseEntity_result = BraraTra.melteRia.ServiceApi.Request_Api.syn(BraraTra.melteRia.Account.info.UserId, BraraTra.melteRia.Account.info.AccessKeyId);
                if (synResponseEntity_result.UserId == "-1")
                {
                    MessageBox.Show("未能与服务器正确同步用户信息");
                }
                else
                {
                    // An empty Tel falls back to UserName, so the login name that
                    // crownButton5_Click puts in its URL is taken from one or the other.
                    if (synResponseEntity_result.Tel == "")
                    {
                        synResponseEntity_result.Tel = synResponseEntity_result.UserName;
                    }
                    BraraTra.melteRia.Account.syn = synResponseEntity_result;
                }
            }
            catch
            {
                // Any exception from the request ends here with Account.syn unchanged.
                MessageBox.Show("服务器连接失败，请稍后再试");
            }
        }
        /// <summary>
        /// Pushes the current attribute object through PropertyChange, then calls Update and
        /// Invalidate so the layer redraws. It does nothing until updateFlag is set. Any exception
        /// from these calls is shown as a parameter error instead of escaping the event handler.
        /// </summary>
        private void update()
        {
            try
            {
                if (updateFlag == true)
                {
                    gbcl.PropertyChange((BarCodePrint.BarCodeAttr)gbcl.attr);
                    gbcl.Update();
                    gbcl.Invalidate();
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("参数设置错误");
            }
        }

        /// <summary>
        /// Fills every control from the layer. The user sync runs first because the content split
        /// below compares against Account.syn.Remark. updateFlag is set only at the very end, so
        /// the change events fired by these assignments do not write back through update().
        /// </summary>
        private void BarSetting_Load(object sender, EventArgs e)
        {
            //用户信息同步
            load_userinfo();


            BarCodePrint.BarCodeAttr attr = (BarCodePrint.BarCodeAttr)gbcl.attr;
            this.crownTextBox1.Text = attr.width.ToString();
            this.crownTextBox2.Text = attr.height.ToString();
            // crownNumeric1 shows the height divided by CodeSize read as a percentage. For
            // example, a height of 80 with CodeSize 200 gives 80 / 2 = 40.
            // crownNumeric1_ValueChanged multiplies by the same factor to get back to 80.
            this.crownNumeric1.Value = (decimal)(attr.height / (attr.CodeSize / 100f));
            this.crownNumeric6.Value = (decimal)attr.XDimension;
            this.crownNumeric4.Value = (decimal)attr.BWR;

            // IsCYMK maps to index 1 and false maps to index 0, the same mapping
            // crownComboBox10_SelectedIndexChanged uses in reverse.
            if (attr.IsCYMK == true)
            {
                crownComboBox10.SelectedIndex = 1;
            }
            else
            {
                crownComboBox10.SelectedIndex = 0;
            }
            this.crownTextBox3.Text = this.gbcl.Content.ToString();
            this.crownTextBox4.Text = this.gbcl.layerName;
            // Rotat is used directly as the combo index, so the order of the rotation entries has
            // to match the stored values.
            this.crownComboBox3.SelectedIndex = this.gbcl.Rotat;
            // Index 0 is the show-text entry. crownComboBox2_SelectedIndexChanged recognises it by
            // its text rather than by its position.
            if (this.gbcl.IsShowText == true)
                this.crownComboBox2.SelectedIndex = 0;
            else
                this.crownComboBox2.SelectedIndex = 1;
            // Selects the entry whose text equals attr.type. With no match the selection is left
            // as it was, and with duplicate texts the last match wins. Setting SelectedIndex can
            // run crownComboBox1_SelectedIndexChanged, which writes CodeType and repaints even
            // though updateFlag is still false.
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                if (this.crownComboBox1.Items[i].ToString() == attr.type)
                {
                    this.crownComboBox1.SelectedIndex = i;
                }
            }
            // Painting is switched off while the dialog is open. crownButton1_Click and the
            // display-option handlers set it back to true.
            this.gbcl.IsPaint = false;
            //数据导出源更改
            this.crownTextBox3.ReadOnly = false;
            this.crownGroupBox1.Hide();
            this.crownTextBox3.Show();

            // When the synced account has a Remark longer than five characters and the content
            // repeats it right after the first character, the Remark length decides where the
            // manufacturer code ends. With a seven-character Remark, pcode = 13 - 1 - 7 = 5, so
            // the product code is characters 8 to 12 and the check digit is character 13. The null
            // test comes first so Remark is read only when syn exists.
            if (BraraTra.melteRia.Account.syn != null && BraraTra.melteRia.Account.syn.Remark.Length > 5 && crownTextBox3.Text.Substring(1, BraraTra.melteRia.Account.syn.Remark.Length) == BraraTra.melteRia.Account.syn.Remark)
            {
                // The first character must be a digit that is a valid index into crownComboBox6,
                // the packaging indicator list.
                this.crownComboBox6.SelectedIndex = Convert.ToInt32(this.crownTextBox3.Text.Substring(0, 1));     //包装指示符
                // Writing crownTextBox5 and crownTextBox6 can run their TextChanged handlers,
                // which join the parts again into crownTextBox3 and redraw the preview.
                this.crownTextBox5.Text = BraraTra.melteRia.Account.syn.Remark;    //厂商识别码
                int pcode = 13 - 1 - BraraTra.melteRia.Account.syn.Remark.Length;
                this.crownTextBox6.Text = this.crownTextBox3.Text.Substring(1 + BraraTra.melteRia.Account.syn.Remark.Length, pcode);   //产品代码
                this.crownTextBox7.Text = this.crownTextBox3.Text.Substring(13, 1);     //校验位
            }
            else
            {
                // Otherwise a fixed layout is used. Character 0 is the indicator, characters 1 to
                // 9 are a nine-digit manufacturer code, 10 to 12 are the product code and 13 is
                // the check digit, so the content needs at least 14 characters.
                this.crownComboBox6.SelectedIndex = Convert.ToInt32(this.crownTextBox3.Text.Substring(0, 1));     //包装指示符
                this.crownTextBox5.Text = this.crownTextBox3.Text.Substring(1, 9);    //厂商识别码
                this.crownTextBox6.Text = this.crownTextBox3.Text.Substring(10, 3);   //产品代码
                this.crownTextBox7.Text = this.crownTextBox3.Text.Substring(13, 1);     //校验位
            }

            // A bound layer gets its data-source view back. With no imported data the user is only
            // told, and the fixed-content view set above stays.
            if (this.gbcl.IsVar)
            {
                if (Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                }
                else
                {
                // DataSource and Var are copied out first because checking crownRadioButton2 and
                // selecting in crownComboBox4 and crownComboBox5 can run handlers that overwrite
                // both before they are restored below.
                int t1 = this.gbcl.DataSource;
                int t2 = this.gbcl.Var;
                this.crownRadioButton2.Checked = true;
                this.crownTextBox3.ReadOnly = true;
                this.crownGroupBox1.Show();
                this.crownTextBox3.Hide();
                this.crownComboBox4.Items.Clear();
                this.crownComboBox5.Items.Clear();

                for (int i = 0; i < Global.datalist.Count; i++)
                {
                    this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                }
                // Field entries are numbered from 0 to dataCols - 1; a source with three columns
                // gives 字段0, 字段1 and 字段2.
                for (int j = 0; j < Global.datalist[this.gbcl.DataSource].dataCols; j++)
                {
                    this.crownComboBox5.Items.Add("字段" + j.ToString());
                }
                // Selecting the source first rebuilds crownComboBox5 and resets Var, so the field
                // selection has to come second to stick.
                this.crownComboBox4.SelectedIndex = t1;
                this.crownComboBox5.SelectedIndex = t2;
                }
            }
            // From here on, change events reach the layer through update().
            updateFlag = true;
        }
        private string choosefolder()
        {
            // Returns the chosen folder, or an empty string when the dialog is cancelled.
            // create_eps and create_svg treat the empty string as a cancel and write nothing.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择文件路径";
            dialog.SelectedPath = "C:\\\\";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.SelectedPath;
            }

            return "";
        }

        private void cumsumequeue()
        {
            // Sends at most one queued consume record per call, taken from the head of
            // Account.consumequeue. An empty queue makes this a no-op.
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                var item = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    var task = BraraTra.melteRia.ServiceApi.Request_Api.consume(item);
                    // Only an "ok" reply copies back the total, used and inquiry counts and the
                    // validity period. Any other reply leaves info unchanged, and the record is
                    // not put back in the queue.
                    if (task.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = task.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = task.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = task.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = task.ValidityPeriod;
                    }
                }
                catch
                {
                    // On an exception the record is appended to the tail of the queue so a later
                    // call can send it again, and the window title shows the connection problem.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(item);
                    this.Text = "服务器连接异常.....";
                }
            }
        }

        private void doSVGWork()
        {
            // svgPath stays empty when create_svg throws or the folder dialog is cancelled, so the
            // success message appears only for a written file. The finally block closes the form
            // in every case.
            string svgPath = "";
            try
            {
                svgPath = create_svg();
            }
            catch
            {
                MessageBox.Show("矢量图导出失败");
            }
            finally
            {
                if (svgPath != "")
                    MessageBox.Show("矢量图已成功导出" + svgPath);
                this.Close();
            }
        }

        public string create_eps()
        {
            // Writes both an EPS and an SVG file into the chosen folder through the layer itself
            // and returns the result of the SVG call. An empty string means the user cancelled the
            // folder dialog.
            string path = choosefolder();
            if (path == "")
            {
                return "";
            }
            var task1 = gbcl.createEpsFile(path);
            var task2 = gbcl.createSvgFile(path);
            return task2;
        }
        /// <summary>
        /// 矢量图导出
        /// 消费操作应当在创建图片输出后再消费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Account.consume is called before the export and settled afterwards. When a file
                // is written, one queued record is sent through cumsumequeue. On cancel, the head
                // of consumequeue is dropped without being sent. Dequeue on an empty queue throws
                // InvalidOperationException, which ends in the catch below.
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    if (create_eps() != "")
                    {
                        MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();
                    }
                    else
                    {
                        BraraTra.melteRia.Account.consumequeue.Dequeue();
                    }
                }
                else
                {
                    // A false result from consume opens the pay dialog modally and keeps this form
                    // open.
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                    pay frm = new pay();
                    frm.ShowDialog();
                }
            }
            catch
            {
                // Any exception, from the server call or from writing the files, is reported as a
                // connection failure and the form stays open.
                System.Windows.Forms.MessageBox.Show("服务器连接失败...");
            }
        }
        /// <summary>
        /// 矢量图导出
        /// 消费操作应当在创建图片输出后再消费
        /// </summary>
        public string create_svg()
        {
            // svgpath stays empty for a cancelled folder dialog or for a type that no case
            // matches. Callers use that empty result to mean that nothing was written.
            string svgpath = "";
            string path = choosefolder();
            if (path == "")
            {
                return "";
            }
            // Every case follows one pattern. It encodes crownTextBox3's text with the Barcoder
            // encoder for attr1.type, renders the symbol as SVG into a MemoryStream, rewinds and
            // reads it back as a string, then writes it to a new file in the chosen folder. The
            // cases differ only in the encoder, its arguments and the two flags given to
            // SvgRenderer.
            string way = this.attr1.type;
            switch (way)
            {
                // 2维码
                case "tdbarcode":
                    {
                        // Same QR call as the "QR" case: error correction level L with Unicode
                        // text encoding.
                        var cqCode = QrEncoder.Encode(this.crownTextBox3.Text.ToString(), Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                        var svgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                        // The reader wraps the same stream, and both are disposed when the block
                        // ends, the reader first.
                        using (var stream = new System.IO.MemoryStream())

                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            // Render leaves the position at the end of what it wrote. Without this
                            // rewind, ReadToEnd would return an empty string.
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            // The name joins the encoded content passed through SafeFileName, the
                            // type and DateTime.ToFileTime ticks, giving
                            // \<content>-tdbarcode-<ticks>.svg. The 100-nanosecond ticks keep
                            // repeated exports of the same content in separate files.
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            // AppendText creates the file when it does not exist, so with a fresh
                            // name the SVG lands in a new file. The using statement's Dispose
                            // repeats the explicit Flush and Close.
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }
                        }
                        break;
                    }
                // 1维码
                case "barcode":
                    {
                        // Plain one-dimensional case using Code128Encoder; it is the GS128 call
                        // with the third argument false.
                        var cqCode = Code128Encoder.Encode(this.crownTextBox3.Text.ToString(), true, false);
                        var svgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }
                        }
                        break;
                    }
                // EAN13, EAN8, UPCA and UPCE all make the same EanEncoder call with false, so the
                // output follows the content alone and attr1.type changes only the file name.
                case "EAN13":
                    {
                        var cqCode = EanEncoder.Encode(this.crownTextBox3.Text.ToString(), false);
                        var svgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }

                            // Also echoes the SVG text to the console output.
                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                case "EAN8":
                    {
                        var cqCode = EanEncoder.Encode(this.crownTextBox3.Text.ToString(), false);
                        var svgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }

                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                case "UPCA":
                    {
                        var cqCode = EanEncoder.Encode(this.crownTextBox3.Text.ToString(), false);
                        var svgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }

                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                case "UPCE":
                    {
                        var cqCode = EanEncoder.Encode(this.crownTextBox3.Text.ToString(), false);
                        var svgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }

                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                // ITF14 is the only case that passes gbcl.IsShowText to both SvgRenderer flags;
                // every other case passes it to one flag only.
                case "ITF14":
                    {
                        // TwoToFiveEncoder gets (true, false) here and (false, true) in the
                        // TWOFIVE case.
                        var cqCode = TwoToFiveEncoder.Encode(this.crownTextBox3.Text.ToString(), true, false);
                        var svgRenderer = new SvgRenderer(gbcl.IsShowText, gbcl.IsShowText);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }

                            Console.WriteLine(svgString);
                        }
                        break;
                    }

                // ISBN and ISSN call EanEncoder with true as the second argument, where the EAN
                // and UPC cases pass false.
                case "ISBN":
                    {
                        var cqCode = EanEncoder.Encode(this.crownTextBox3.Text.ToString(), true);
                        var svgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }

                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                case "ISSN":
                    {
                        var cqCode = EanEncoder.Encode(this.crownTextBox3.Text.ToString(), true);
                        var svgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }

                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                // Code128Encoder with both flags true. The renderer gets false first and
                // IsShowText second, the order also used by the linear cases below.
                case "GS128":
                    {
                        var cqCode = Code128Encoder.Encode(this.crownTextBox3.Text.ToString(), true, true);
                        var svgRenderer = new SvgRenderer(false, gbcl.IsShowText);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }

                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                // DataMatrix with the third argument true; the DM case makes the same call with
                // false.
                case "GS1DM":
                    {
                        var cqCode = DataMatrixEncoder.Encode(this.crownTextBox3.Text.ToString(), null, true);
                        var svgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }

                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                case "CODE93":
                    {
                        // CODE93 and CODE39 pass (false, true) to their encoders.
                        var cqCode = Code93Encoder.Encode(this.crownTextBox3.Text.ToString(), false, true);
                        var svgRenderer = new SvgRenderer(false, gbcl.IsShowText);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }

                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                case "TWOFIVE":
                    {
                        var cqCode = TwoToFiveEncoder.Encode(this.crownTextBox3.Text.ToString(), false, true);
                        var svgRenderer = new SvgRenderer(false, gbcl.IsShowText);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }
                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                case "CODE39":
                    {
                        var cqCode = Code39Encoder.Encode(this.crownTextBox3.Text.ToString(), false, true);
                        var svgRenderer = new SvgRenderer(false, gbcl.IsShowText);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }
                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                // CODE128A, CODE128B and CODE128C make the identical Code128Encoder call with both
                // flags false. The three therefore produce the same SVG for the same text and
                // differ only in file name.
                case "CODE128A":
                    {
                        var cqCode = Code128Encoder.Encode(this.crownTextBox3.Text.ToString(), false, false);
                        var svgRenderer = new SvgRenderer(false, gbcl.IsShowText);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }
                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                case "CODE128B":
                    {
                        var cqCode = Code128Encoder.Encode(this.crownTextBox3.Text.ToString(), false, false);
                        var svgRenderer = new SvgRenderer(false, gbcl.IsShowText);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();


                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;

                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }
                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                case "CODE128C":
                    {
                        var cqCode = Code128Encoder.Encode(this.crownTextBox3.Text.ToString(), false, false);
                        var svgRenderer = new SvgRenderer(false, gbcl.IsShowText);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();

                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }
                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                // KIX, Codabar and RoyalMail encoders take only the text.
                case "KIX":
                    {
                        var cqCode = KixEncoder.Encode(this.crownTextBox3.Text.ToString());
                        var svgRenderer = new SvgRenderer(false, gbcl.IsShowText);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }
                            Console.WriteLine(svgString);
                        }
                        break;
                    }
                case "QR":
                    {
                        // Identical to the "tdbarcode" case; apart from the type in the file name,
                        // both produce the same file.
                        var cqCode = QrEncoder.Encode(this.crownTextBox3.Text.ToString(), Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                        var svgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }
                        }
                        break;
                    }
                case "AZTEC":
                    {
                        // Aztec here and PDF417 below take fixed numeric arguments that no setting
                        // on the form changes.
                        var cqCode = AztecEncoder.Encode(this.crownTextBox3.Text.ToString(), 23, 0);
                        var svgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                        using (var stream = new System.IO.MemoryStream())

                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }
                        }
                        break;
                    }
                case "Codabar":
                    {
                        var cqCode = CodabarEncoder.Encode(this.crownTextBox3.Text.ToString());
                        var svgRenderer = new SvgRenderer(false, gbcl.IsShowText);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }
                        }
                        break;
                    }
                case "RoyalMail":
                    {
                        var cqCode = RoyalMailFourStateCodeEncoder.Encode(this.crownTextBox3.Text.ToString());
                        var svgRenderer = new SvgRenderer(false, gbcl.IsShowText);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }
                        }
                        break;
                    }
                case "DM":
                    {
                        // Plain DataMatrix, the GS1DM call with false as the third argument.
                        var cqCode = DataMatrixEncoder.Encode(this.crownTextBox3.Text.ToString(), null, false);
                        var svgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }
                        }
                        break;
                    }
                case "PDF":
                    {
                        var cqCode = Pdf417Encoder.Encode(this.crownTextBox3.Text.ToString(), 1);
                        var svgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                        using (var stream = new System.IO.MemoryStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            svgRenderer.Render(cqCode, stream);
                            stream.Position = 0;
                            var svgString = reader.ReadToEnd();
                            string filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(cqCode.Content) + "-" + this.attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            svgpath = path + filename;
                            using (System.IO.StreamWriter tmpmsg = System.IO.File.AppendText(path + filename))
                            {
                                tmpmsg.Write(svgString);
                                tmpmsg.Flush();
                                tmpmsg.Close();
                            }
                        }
                        break;
                    }
            }
            // Holds the full path of the last file written, folder plus "\" and file name.
            return svgpath;
        }

        /// <summary>
        /// 设置确定，成功操作消费地方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Confirming requires a successful Account.consume for the current content. Only then
            // is one queued record sent, painting switched back on, the layer redrawn and the form
            // closed. A false result shows the end-of-use message and the WX dialog and closes the
            // form anyway, leaving IsPaint false.
            try
            {
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text.ToString(), 1))
                {
                    cumsumequeue();
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    this.Close();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:12300000000 ！！");
                    WX frm = new WX();
                    frm.ShowDialog();
                    this.Close();
                }
            }
            catch
            {
                // After an exception the form stays open, and the layer keeps IsPaint false until
                // another handler sets it.
                System.Windows.Forms.MessageBox.Show("服务器连接失败...");
            }
        }

        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares the item text rather than the index, so the show-text entry must keep the
            // exact text 显示文字.
            if (this.crownComboBox2.Items[this.crownComboBox2.SelectedIndex].ToString() == "显示文字")
                this.gbcl.IsShowText = true;
            else
                this.gbcl.IsShowText = false;
            // Painting is switched back on before update() pushes the change to the layer.
            gbcl.IsPaint = true;
            update();
        }

        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            // Only sizes that CheckValue accepts reach the layer. A rejected entry stays in the
            // textbox, gbcl.Width is left as it was and no message is shown.
            if (!CheckValue(this.crownTextBox1.Text))
                return;
            int width = 0;
            width = Convert.ToInt32(this.crownTextBox1.Text.ToString());
            // Writes Width and repaints directly, so this path is not held back by updateFlag.
            gbcl.Width = width;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            // Height counterpart of crownTextBox1_Leave, with the same 1 to 4999 limit.
            if (!CheckValue(this.crownTextBox2.Text))
                return;
            int height = 0;
            height = Convert.ToInt32(this.crownTextBox2.Text.ToString());
            gbcl.Height = height;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            // crownTextBox3_TextChanged already copies the text on every change; this handler adds
            // the Update and Invalidate that redraw the layer.
            this.gbcl.Content = this.crownTextBox3.Text;
            this.gbcl.VarContent = this.crownTextBox3.Text;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = 0;
            index = this.crownComboBox1.SelectedIndex;
            // CodeType receives the list position, so the order of crownComboBox1's entries fixes
            // the stored code type. This path does not go through update() and so is not held back
            // by updateFlag.
            this.gbcl.CodeType = index;
            this.gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Removes the layer from the drawing panel and pushes it, wrapped in a one-element
            // list, onto Global.ControlStack, then closes without any consume call.
            Global.panel1.Controls.Remove(gbcl);
            List<Control> templst = new List<Control>();
            templst.Add(gbcl);
            Global.ControlStack.Push(templst);
            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rotat takes the selected index, the same mapping BarSetting_Load uses in reverse.
            this.gbcl.Rotat = this.crownComboBox3.SelectedIndex;
            this.gbcl.IsPaint = true;
            update();
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {

        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            // Rejects a name already used by another layer on Global.panel1. The string comparison
            // is exact and case-sensitive, so "Layer" and "layer" count as different names.
            foreach (BarCodePrint.ImageLayerBase item in Global.panel1.Controls)
            {
                if (item != this.gbcl && item.layerName == this.crownTextBox4.Text)
                {
                    // On rejection gbcl.layerName keeps its old value, though the textbox still
                    // shows the new text.
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }

            this.gbcl.layerName = this.crownTextBox4.Text;
        }

        /// <summary>
        /// Runs on every change to crownTextBox3, typed or written by code. This includes the
        /// rebuilt codes and the error messages the crownTextBox5/6 handlers write into it, so
        /// attr.value, Content and VarContent always match the textbox. It does not repaint.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            ((BarCodePrint.BarCodeAttr)gbcl.attr).value = this.crownTextBox3.Text;
            this.gbcl.Content = this.crownTextBox3.Text;
            this.gbcl.VarContent = this.crownTextBox3.Text;
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Switches back to fixed content. The textbox becomes editable and visible and the
            // layer is unbound, but DataSource and Var keep their last values.
            this.crownTextBox3.ReadOnly = false;
            this.crownGroupBox1.Hide();
            this.crownTextBox3.Show();
            this.gbcl.IsVar = false;
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when the button is unchecked, so only the switch to
            // checked goes further.
            if (!this.crownRadioButton2.Checked)
                return;
            // Binding to a data source requires CheckUserToken(100) to pass. Otherwise the WX
            // dialog is shown and the form closes without binding.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                System.Windows.Forms.MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:12300000000 ！！");
                WX frm = new WX();
                frm.ShowDialog();
                this.Close();
                return;
            }
            this.crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Hide();
            this.crownGroupBox1.Show();
            // With no data yet, the DataSourceSetting dialog opens modally. The count is checked
            // again afterwards because the dialog can be closed without importing anything.
            if (Global.datalist.Count == 0 && this.crownRadioButton2.Checked == true)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting f = new DataSourceSetting(Global.g_fm);
                f.ShowDialog();
            }
            this.crownComboBox4.Items.Clear();
            this.crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
                return;
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            // Fields are listed from the first data source, matching the index 0 selected below.
            for (int j = 0; j < Global.datalist[0].dataCols; j++)
            {
                this.crownComboBox5.Items.Add("字段" + j.ToString());
            }
            // If either list is empty, IsVar is left unchanged and the layer is not bound.
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            // These selections can run the crownComboBox4 and crownComboBox5 handlers, which set
            // gbcl.DataSource and gbcl.Var to 0.
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            this.gbcl.IsVar = true;
        }

        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching the data source rebuilds the field list and goes back to the first field.
            // Var follows through crownComboBox5_SelectedIndexChanged.
            if (Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            this.gbcl.DataSource = this.crownComboBox4.SelectedIndex;
            this.crownComboBox5.Items.Clear();
            for (int i = 0; i < Global.datalist[this.gbcl.DataSource].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            this.crownComboBox5.SelectedIndex = 0;
        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Var is the zero-based column index in the chosen source.
            this.gbcl.Var = this.crownComboBox5.SelectedIndex;
        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            // Joins the full code from its parts. The trimmed manufacturer code must be 5 to 9
            // characters long. Once the product code has at least 3 characters, indicator digit,
            // manufacturer code and product code are joined and must come to exactly 13
            // characters. For example, indicator 1 with a 7-digit manufacturer code and a 5-digit
            // product code gives 1 + 7 + 5 = 13.
            if (crownTextBox5.Text.Trim().Length > 9 || crownTextBox5.Text.Trim().Length < 5)
            {
                // Errors are written into crownTextBox3 itself rather than shown in a message box,
                // so through crownTextBox3_TextChanged they also become the layer's content until
                // valid parts are entered.
                crownTextBox3.Text = "请输入正确的厂商识别码或产品代码";
                return;
            }
            if (crownTextBox6.Text.Trim().Length >= 3)
            {
                string barcode = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                // The length-13 test and the cfunc.IsNumeric test both have to be passed before
                // the checksum step runs.
                if (barcode.Length != 13 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {
                    crownTextBox3.Text = "输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询";
                    return;
                }
                string newbarcode = BraraTra.melteRia.BarCodeHelper.Get_CRC(barcode);
                // A result that is not 14 characters long leaves crownTextBox3 as it was and shows
                // "-" as the check digit.
                if (newbarcode.Length != 14)
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                // Character 13, the last of the 14, is the computed check digit.
                crownTextBox7.Text = newbarcode.Substring(13, 1);
                crownTextBox3.Text = newbarcode;
                // Redraws the local preview from the new content.
                createbar();
            }
        }

        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            // Mirror of crownTextBox5_TextChanged with the roles swapped. A product code over 5
            // characters is rejected, and the join starts once the manufacturer code has 3
            // characters. Because the join must total 13, the two lengths must add up to 12, for
            // example 9 + 3 or 7 + 5.
            if (crownTextBox6.Text.Trim().Length > 5)
            {
                crownTextBox3.Text = "请输入正确的厂商识别码或产品代码";
                return;
            }
            if (crownTextBox5.Text.Trim().Length >= 3)
            {
                string barcode = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (barcode.Length != 13 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {
                    crownTextBox3.Text = "输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询";
                    return;
                }
                string newbarcode = BraraTra.melteRia.BarCodeHelper.Get_CRC(barcode);
                if (newbarcode.Length != 14)
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = newbarcode.Substring(13, 1);
                crownTextBox3.Text = newbarcode;
                createbar();
            }
        }
        private void createbar()
        {
            // Draws a preview of crownTextBox3's text with DrawITF25 onto a new 600×300 white
            // bitmap and shows it stretched in pictureBox1, replacing the previous image. The bar
            // settings are fixed here and do not follow the layer's attributes.
            string barcode = this.crownTextBox3.Text;
            int directionflag = 100;


            BraraTra.melteRia.DrawITF25 itf = new BraraTra.melteRia.DrawITF25(barcode);
            itf.Barwidth = 2;
            itf.Barheight = 80;
            itf.BarFontInterval = 1;
            itf.R = 2.5f;
            itf.FontSize = 20;
            itf.Barflag = 1;
            itf.Barrent = 0;
            Bitmap m_bitmap = new Bitmap(600, 300);
            Graphics pic = Graphics.FromImage(m_bitmap);
            pic.Clear(Color.White);
            itf.DrawCode(pic, directionflag);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.Image = m_bitmap;
        }

        private void crownButton4_Click(object sender, EventArgs e)
        {
            // Online check. It runs only when the content has 14 characters, passes the
            // cfunc.IsNumeric gate, and the server answers a ping.
            if (this.crownTextBox3.Text.Length == 14 && !BraraTra.melteRia.comm.cfunc.IsNumeric(this.crownTextBox3.Text.Trim()))
            {
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                    return;
                }
                // Takes characters 1 to 12, dropping the packaging indicator and the check digit;
                // 16901234567892 gives 690123456789. EAN13_CRC_TEST must return 13 characters for
                // the check to go on.
                string newbarcode = this.crownTextBox3.Text.Trim().Substring(1, 12);
                newbarcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(newbarcode);

                if (newbarcode.Length != 13 || BraraTra.melteRia.comm.cfunc.IsNumeric(newbarcode))
                {
                    MessageBox.Show("输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询");
                    return;
                }
                // EAN13_CRC_TEST is applied again to its own result. When the two differ, the
                // corrected code replaces the content and the query is skipped.
                string newbarcode3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(newbarcode);

                if (newbarcode3 != newbarcode)
                {
                    MessageBox.Show("校验位错误，修正后的条码号为：" + newbarcode3);
                    this.crownTextBox3.Text = newbarcode3;
                    return;
                }
                try
                {
                    // The product query runs before Account.consume. A ProductCode of "-1" is
                    // treated as the too-frequent reply and stops here.
                    BraraTra.melteRia.ResponseEntity.queryResponseEntity queryResponseEntity_result = BraraTra.melteRia.ServiceApi.Request_Api.query(newbarcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                    if (queryResponseEntity_result.ProductCode == "-1")
                    {
                        MessageBox.Show("查询频率过快，您可以休息1分钟后再来查询");
                        return;
                    }
                    // Results are shown only when consume succeeds. A false result opens the pay
                    // dialog instead, after the query has already been made.
                    if (BraraTra.melteRia.Account.consume(newbarcode, 1))
                    {
                        this.crownLabel24.Text = queryResponseEntity_result.ProductContry;
                        this.crownLabel21.Text = queryResponseEntity_result.ProductName;
                        this.crownLabel19.Text = queryResponseEntity_result.ProductCode;
                        this.crownLabel20.Text = queryResponseEntity_result.ProductFirmName;
                        this.crownLabel22.Text = queryResponseEntity_result.ProductSpecifications;
                        this.crownLabel23.Text = queryResponseEntity_result.ProductBrand;
                        createbar();
                        // With crownCheckBox1 ticked, the firm name is read aloud through
                        // speech_dorreria with fixed arguments.
                        if (crownCheckBox1.Checked == true)
                        {
                            BraraTra.melteRia.comm.speech_dorreria speak = new BraraTra.melteRia.comm.speech_dorreria();
                            string authorization = queryResponseEntity_result.ProductFirmName;
                            speak.SpeechVideo_Read(1, 40, authorization);
                        }

                        cumsumequeue();
                    }
                    else
                    {
                        MessageBox.Show("您的Token不足，请充值后再使用！！");
                        pay frm = new pay();
                        frm.ShowDialog();
                    }
                }
                catch
                {
                    MessageBox.Show("服务器连接失败，请稍后再试");
                }
            }
        }


        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same join as crownTextBox5_TextChanged. Here an out-of-range manufacturer code
            // returns silently, and a bad join shows a message box instead of writing into
            // crownTextBox3.
            if (crownTextBox5.Text.Trim().Length > 9 || crownTextBox5.Text.Trim().Length < 5)
            {
                return;
            }
            if (crownTextBox6.Text.Trim().Length >= 3)
            {
                string barcode = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (barcode.Length != 13 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {
                    MessageBox.Show("输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询");
                    return;
                }
                string newbarcode = BraraTra.melteRia.BarCodeHelper.Get_CRC(barcode);
                if (newbarcode.Length != 14)
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = newbarcode.Substring(13, 1);
                crownTextBox3.Text = newbarcode;
                createbar();
            }
        }

        private void crownTextBox5_Leave(object sender, EventArgs e)
        {
            // Leave-time version of the same join. Problems are shown in message boxes and, unlike
            // the TextChanged handler, the preview is not redrawn.
            if (crownTextBox5.Text.Trim().Length > 9 || crownTextBox5.Text.Trim().Length < 5)
            {
                MessageBox.Show("请输入正确的厂商识别码");
                return;
            }
            if (crownTextBox6.Text.Trim().Length >= 3)
            {
                string barcode = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (barcode.Length != 13 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {
                    MessageBox.Show("输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询");
                    return;
                }
                string newbarcode = BraraTra.melteRia.BarCodeHelper.Get_CRC(barcode);
                if (newbarcode.Length != 14)
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = newbarcode.Substring(13, 1);
                crownTextBox3.Text = newbarcode;
            }
        }

        private void crownTextBox6_Leave(object sender, EventArgs e)
        {
            // Product-code counterpart of crownTextBox5_Leave, with the 5-character limit and the
            // same join.
            if (crownTextBox6.Text.Trim().Length > 5)
            {
                MessageBox.Show("请输入正确的产品代码");
                return;
            }
            if (crownTextBox5.Text.Trim().Length >= 3)
            {
                string barcode = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (barcode.Length != 13 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {
                    MessageBox.Show("输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询");
                    return;
                }
                string newbarcode = BraraTra.melteRia.BarCodeHelper.Get_CRC(barcode);
                if (newbarcode.Length != 14)
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = newbarcode.Substring(13, 1);
                crownTextBox3.Text = newbarcode;
            }
        }

        private void crownButton5_Click(object sender, EventArgs e)
        {
            // Opens the account's web login by passing a CheckLogin URL to Process.Start. The URL
            // is built from cloud_url, syn.Tel and the URL-encoded syn.Pwd. Account.syn must have
            // been filled by load_userinfo; if it is null, reading Tel throws
            // NullReferenceException.
            if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
            {
                BraraTra.melteRia.Account.net_state = 0;
                MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                return;
            }
            Process p = System.Diagnostics.Process.Start(BraraTra.melteRia.Account.cloud_url + "/Login/CheckLogin?username=" + BraraTra.melteRia.Account.syn.Tel + "&password=" + System.Web.HttpUtility.UrlEncode(BraraTra.melteRia.Account.syn.Pwd));
        }

        private void ITFBarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            // Each hover creates a new ToolTip showing the token cost of this button.
            ToolTip t1 = new ToolTip();
            t1.SetToolTip(this.crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip t2 = new ToolTip();
            t2.SetToolTip(this.crownButton2, "点击导出后，将消费-1Token");
        }

        private void crownButton4_MouseHover(object sender, EventArgs e)
        {
            ToolTip t4 = new ToolTip();
            t4.SetToolTip(this.crownButton4, "点击验证后，将消费-1Token");
        }

        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            float height = 0;
            // Inverse of the scaling in BarSetting_Load: the shown value times CodeSize/100
            // becomes attr.height, so 40 with CodeSize 200 gives 80.
            height = (float)this.crownNumeric1.Value * (((BarCodePrint.BarCodeAttr)gbcl.attr).CodeSize / 100f);
            ((BarCodePrint.BarCodeAttr)gbcl.attr).height = height;
            update();
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int width = 0;
            // Converts the millimetre value to pixels against the drawing panel's handle. The
            // result is written to both attr.width and the control's Width and repainted directly,
            // so this path is not held back by updateFlag.
            width = (int)BarCodePrint.PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, (double)this.crownNumeric3.Value, 1);
            ((BarCodePrint.BarCodeAttr)gbcl.attr).width = width;
            gbcl.Width = width;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            float XDimension = 0;
            // The value goes to attr.XDimension unchanged, as a float, and is applied through
            // update().
            XDimension = (float)this.crownNumeric6.Value;
            ((BarCodePrint.BarCodeAttr)gbcl.attr).XDimension = XDimension;
            update();
        }

        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            float BWR = 0;
            // The value goes to attr.BWR unchanged, as a float, and is applied through update().
            BWR = (float)this.crownNumeric4.Value;
            ((BarCodePrint.BarCodeAttr)gbcl.attr).BWR = BWR;
            update();
        }

        private void crownComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 clears IsCYMK and any other index sets it, the reverse of the mapping in
            // BarSetting_Load.
            if (crownComboBox10.SelectedIndex == 0)
            {
                ((BarCodePrint.BarCodeAttr)gbcl.attr).IsCYMK = false;
            }
            else
            {
                ((BarCodePrint.BarCodeAttr)gbcl.attr).IsCYMK = true;
            }
            update();
        }
    }
}
