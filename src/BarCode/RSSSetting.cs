/*
 * Edits one barcode layer on the shared panel through a form of grouped controls, mainly the GS1
 * DataBar extension settings. The constructor keeps the layer and its BarCodeAttr; the Load
 * handler copies their values into the controls and only then sets updateFlag, so the update
 * helper ignores the change events that this filling raises. After that, most handlers write one
 * control's value into the layer or its attr and call update, which pushes the attr into the layer
 * and repaints it. The confirm and export buttons first call Account.consume with the content and
 * a count of 1, then send at most one queued consume request through cumsumequeue; export writes
 * vector files into a folder the user picks.
 */
namespace BarCode
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Management;
    using System.Windows.Forms;
    using System.Text;
    using ReaLTaiizor.Controls;
    using System.Web;
    using Newtonsoft.Json;
    /// <summary>
    ///  条码属性设置
    /// </summary>
    public partial class RSSSetting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// The layer being edited; nearly every handler reads or writes it, and the delete button
        /// removes it from Global.panel1.
        /// </summary>
        private BarCodePrint.BarCodeLayer gbcl;
        /// <summary>
        /// The layer's attr, cast once at construction; create_svg reads its type to pick an
        /// encoder, while other handlers cast gbcl.attr again, which reaches the same object as
        /// long as gbcl.attr is not reassigned.
        /// </summary>
        private BarCodePrint.BarCodeAttr attr1;
        /// <summary>
        /// False until the Load handler finishes; while false, update does nothing, so the values
        /// Load assigns do not trigger PropertyChange one control at a time.
        /// </summary>
        private Boolean updateFlag;     //更新标志

        /// <summary>
        /// 条码设置
        /// </summary>
        /// <param name="bcl">条码层</param>
        public RSSSetting(BarCodePrint.BarCodeLayer bcl)
        {
            // InitializeComponent runs before gbcl is set; the designer code assigns starting
            // values such as the checked radio button, the sample content and the numeric values
            // before it attaches their handlers, so none of those handlers runs against a null
            // layer here.
            InitializeComponent();
            gbcl = bcl;

            // gbcl.attr must be a BarCodeAttr, otherwise this cast throws and the form is not
            // built.
            attr1 = ((BarCodePrint.BarCodeAttr)gbcl.attr);
        }

        /// <summary>
        /// 输入检查,region:1-4999
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        Boolean CheckValue(String value)
        {
            int regionx;
            // Accepts only whole numbers from 1 to 4999: "4999" passes, "0" and "5000" fail, and
            // text Convert.ToInt32 cannot parse, such as "12.5" or "abc", throws and ends in the
            // catch as false.
            try
            {
                // A null string converts to 0 and therefore fails the range test rather than
                // throwing.
                regionx = Convert.ToInt32(value);
                if (regionx > 0 && regionx < 5000)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void update()
        {
            try
            {
                // The flag keeps the assignments made during Load, each of which raises a change
                // event, from pushing properties into the layer before all controls hold their
                // final values.
                if (updateFlag)
                {
                    // Hands the current attr to the layer first, then Update and Invalidate
                    // rebuild and repaint it from those values.
                    gbcl.PropertyChange(((BarCodePrint.BarCodeAttr)gbcl.attr));
                    gbcl.Update();
                    gbcl.Invalidate();
                }
            }
            catch
            {
                // Any exception from the three calls ends here as one message box and is not
                // rethrown; the value the calling handler wrote stays in the layer or attr.
                MessageBox.Show("参数设置错误");
            }
        }

        private void BarSetting_Load(object sender, System.EventArgs e)
        {
            Graphics g;
            BarCodePrint.BarCodeAttr attr = ((BarCodePrint.BarCodeAttr)gbcl.attr);
            // The hidden width and height boxes are filled from the attr; their Leave handlers are
            // the code that turns these texts back into layer size.
            crownTextBox1.Text = attr.width.ToString();
            crownTextBox2.Text = attr.height.ToString();

            // Shows the stored height divided by CodeSize as a percentage: height 20 with CodeSize
            // 50 shows 40, and crownNumeric4_ValueChanged multiplies back, 40 × 0.5 = 20. CodeSize
            // must be nonzero and the quotient within 0 to 10000, or the decimal cast or the Value
            // setter throws.
            this.crownNumeric4.Value = (decimal)(attr.height / (attr.CodeSize / 100f));
            // Assigning Value raises ValueChanged, whose handler writes the same millimetre value
            // back into the attr; update is still a no-op at this point.
            this.crownNumeric6.Value = (decimal)attr.XDimension;
            this.crownNumeric5.Value = (decimal)(attr.BWR);
            // Index 0 is RGB and index 1 is CYMK, the item order of crownComboBox10 and the
            // mapping its handler uses in reverse.
            if (attr.IsCYMK)
            {
                crownComboBox10.SelectedIndex = 1;
            }
            else
            {
                crownComboBox10.SelectedIndex = 0;
            }

            // Setting the text raises TextChanged, which copies it into attr.value; gbcl.Content
            // must be non-null for ToString.
            crownTextBox3.Text = gbcl.Content.ToString();
            crownTextBox4.Text = gbcl.layerName;

            // Rotat is used directly as the index, so it must be 0 to 3 for the four rotation
            // items, or the assignment throws.
            crownComboBox3.SelectedIndex = gbcl.Rotat;

            // Item 0 is the show-text entry, the same text crownComboBox2's handler compares
            // against.
            if (gbcl.IsShowText == true)
            {
                crownComboBox2.SelectedIndex = 0;
            }
            else
            {
                crownComboBox2.SelectedIndex = 1;
            }

            // Selects the item whose text equals attr.type; the loop does not stop early, so among
            // equal texts the last wins, and when nothing matches the selection stays as it was.
            // Selecting runs crownComboBox1's handler, which calls gbcl.Update directly and so is
            // not held back by updateFlag.
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                if (crownComboBox1.Items[i].ToString() == attr.type)
                {
                    crownComboBox1.SelectedIndex = i;
                }
            }
            // Runs after the type selection, whose handler sets IsPaint to true, so the layer
            // leaves Load with IsPaint false until a later handler or the confirm button sets it
            // again.
            gbcl.IsPaint = false;
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();

            // The default view set just above is fixed content; this branch switches to the
            // binding view only for a layer that is already bound.
            if (gbcl.IsVar == true)
            {

                // 数据源设置
                if (BarCodePrint.Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                    // The binding below is then skipped; the DPI conversion, the extension
                    // attributes and updateFlag still run.
                }
                else
                {

                // Saved before touching the radio button, because checking it runs
                // crownRadioButton2's handler, which selects source 0 and field 0 and so writes 0
                // into DataSource and Var.
                int curDsrc = gbcl.DataSource;
                int curVar = gbcl.Var;

                // Runs crownRadioButton2's handler, including its CheckUserToken check; when that
                // check fails, the handler closes the form.
                crownRadioButton2.Checked = true;
                crownTextBox3.ReadOnly = true;
                crownGroupBox1.Show();
                crownTextBox3.Hide();
                // Discards the lists the radio handler just filled so they can be rebuilt for the
                // saved source and field.
                crownComboBox4.Items.Clear();
                crownComboBox5.Items.Clear();

                for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
                {
                    crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
                }

                // Uses gbcl.DataSource, which the radio handler may already have reset to 0; when
                // the saved source differs, selecting it below rebuilds this list through
                // crownComboBox4's handler.
                for (int i = 0; i < BarCodePrint.Global.datalist[gbcl.DataSource].dataCols; i++)
                {
                    crownComboBox5.Items.Add("字段" + i);
                }

                // When the index changes, selecting the saved source rebuilds the field list and
                // resets the field to 0 through crownComboBox4's handler; the next line then
                // restores the saved field. Both saved indexes must lie within the rebuilt lists
                // or the assignments throw.
                crownComboBox4.SelectedIndex = curDsrc;
                crownComboBox5.SelectedIndex = curVar;
                }
            }

            // x侧边长度单位转换
            g = Graphics.FromHwnd(BarCodePrint.Global.panel1.Handle);
            // Converts the stored X dimension to pixels at the panel's horizontal DPI, with 25.4 /
            // DpiX as millimetres per pixel: at 96 DPI one pixel is about 0.2646 mm, so about 0.53
            // mm shows as 2. crownNumeric2_ValueChanged does the reverse.
            this.crownNumeric2.Value = (decimal)(gbcl.XDimension / (float)(25.4 / g.DpiX));
            // ExtAttr[1] and ExtAttr[0] hold item indexes of crownComboBox9 and crownComboBox8,
            // not the item texts: index 2 in crownComboBox8 is the "6" entry. Values outside the
            // item range make these assignments throw.
            this.crownComboBox9.SelectedIndex = gbcl.ExtAttr[1];
            this.crownComboBox8.SelectedIndex = gbcl.ExtAttr[0];
            short col;
            col = 0;
            // ExtAttr[2] is the low byte and ExtAttr[3] the high byte of crownNumeric1's value:
            // bytes 44 and 1 give (1 << 8) + 44 = 300. crownNumeric1_ValueChanged splits the value
            // the same way.
            col = (short)((gbcl.ExtAttr[3] << 8) + gbcl.ExtAttr[2]);
            this.crownNumeric1.Value = col;

            // From here on, control changes reach the layer through update.
            updateFlag = true;

        }

        // 选择文件路径
        private string choosefolder()
        {

            // Returns the chosen folder, or an empty string when the dialog is cancelled; callers
            // treat the empty string as a signal to stop without writing anything.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "请选择文件路径";
            fbd.SelectedPath = "C:\\\\";

            if (fbd.ShowDialog() == DialogResult.OK)
            {
                return fbd.SelectedPath;
            }

            return "";
        }
        private void cumsumequeue()
        {
            // Sends at most one request per call, the oldest entry in Account.consumequeue; with
            // an empty queue nothing happens.
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                var req = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    var res = BraraTra.melteRia.ServiceApi.Request_Api.consume(req);
                    // Only an "ok" result copies the counts and validity period from the reply
                    // into Account.info; any other result drops the request without putting it
                    // back.
                    if (res.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = res.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = res.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = res.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = res.ValidityPeriod;
                    }
                }
                catch
                {
                    // When the call throws, the request is put back at the end of the queue so a
                    // later call sends it again, and the title bar shows the connection error.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(req);
                    this.Text = "服务器连接异常.....";
                    return;
                }
            }
        }
        // 导出矢量图
        private void doSVGWork()
        {
            string file_message = "";
            try
            {
                // Any exception from create_svg ends in one failure message. An empty result, from
                // a cancelled folder dialog or a type with no case, leaves the form open without a
                // message.
                file_message = create_svg();
            }
            catch
            {
                MessageBox.Show("矢量图导出失败");
                return;
            }
            // The form closes only after a file path came back.
            if (file_message != "")
            {
                MessageBox.Show("矢量图已成功导出" + file_message);
                this.Close();
            }
        }

        public String create_eps()
        {
            // Cancelling the folder dialog returns an empty string before anything is written.
            string path = choosefolder();
            if (path == "")
            {
                return "";
            }
            // Writes the EPS file and then the SVG file into the same folder; only createSvgFile's
            // result is returned, and callers judge success by whether it is empty.
            gbcl.createEpsFile(path);

            return gbcl.createSvgFile(path);
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            // 调用本地方法，进行导出条码操作
            try
            {

                // Account.consume is called with the typed content and a count of 1 before any
                // file is written; a false result means no export.
                if (BraraTra.melteRia.Account.consume(((ReaLTaiizor.Controls.CrownTextBox)crownTextBox3).Text.ToString(), 1))
                {
                    // An empty string means the folder dialog was cancelled or createSvgFile
                    // returned nothing.
                    if (create_eps() != "")
                    {
                        MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();
                    }
                    else
                    {
                        // After a cancelled export the front entry of consumequeue is removed; on
                        // success that front entry is instead sent by cumsumequeue.
                        BraraTra.melteRia.Account.consumequeue.Dequeue();
                    }
                }
                else
                {
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                }

            }
            catch
            {
                // Exceptions from consume, the export or the queue calls all end in this message.
                MessageBox.Show("服务器连接失败...");
            }

        }


        // 创建svg文件
        public String create_svg()
        {
            // Encodes the current text of crownTextBox3 rather than gbcl.Content, which is only
            // updated when the box loses focus, so the file matches what is typed. Each case
            // renders SVG into a MemoryStream, reads it back as text and writes it to a new file
            // under the chosen folder.
            string file_file = "";
            string path = choosefolder();
            if (path == "")
            {
                // 路径为空，取消导出
                return "";
            }

            // A type with no case leaves file_file empty, which callers treat the same way as a
            // cancelled folder dialog.
            switch (attr1.type)
            {
                // 二维码
                case "tdbarcode":
                    {
                        // Encodes at QR error level L with Unicode encoding; the "QR" case below
                        // makes the identical call.
                        var tdcode = Barcoder.Qr.QrEncoder.Encode(crownTextBox3.Text.ToString(), Barcoder.Qr.ErrorCorrectionLevel.L,
                            Barcoder.Qr.Encoding.Unicode);

                        // The show-text flag is the first renderer argument here and in the
                        // barcode, EAN13, EAN8, UPCA, UPCE, ISBN, ISSN, GS1DM, QR, AZTEC, DM and
                        // PDF cases; the other cases pass it second, and ITF14 passes it in both
                        // places.
                        var render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        StreamReader sr;
                        // The reader wraps the same stream, and disposing a StreamReader also
                        // disposes its stream, so the inner using ends both.
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render.Render(tdcode, ms);
                                // ReadToEnd reads from the current position, so the stream is
                                // rewound to read everything Render wrote.
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                // The file name is the content, the type and the current file time
                                // in 100-nanosecond ticks, for example
                                // <folder>\12345-tdbarcode-<ticks>.svg. Characters not allowed in
                                // Windows file names are replaced with '_' in the content part.
                                // AppendText adds to an existing file of the same name instead of
                                // replacing it.
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                // file_file keeps the full path that doSVGWork shows in its
                                // success message.
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                            }
                        }

                        break;

                    }
                // 一维码
                case "barcode":
                    {
                        // Same encoder as GS128 below; only the last argument differs.
                        var tdcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text.ToString(), true, false);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();

                            }
                        }
                        break;

                    }
                case "EAN13":
                    {
                        // EAN13, EAN8, UPCA and UPCE all make this same call with false, and ISBN
                        // and ISSN pass true; apart from that flag the encoder receives only the
                        // typed text, not the selected type.
                        var tdcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text.ToString(), false);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                // Also echoes the SVG text to the console.
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "EAN8":
                    {
                        var tdcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text.ToString(), false);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "UPCA":
                    {
                        var tdcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text.ToString(), false);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "UPCE":
                    {
                        var tdcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text.ToString(), false);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "ITF14":
                    {
                        // ITF14 and TWOFIVE use the same encoder with the two boolean arguments in
                        // swapped order.
                        var tdcode = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(crownTextBox3.Text.ToString(), true, false);
                        // ITF14 passes the show-text flag as both renderer arguments.
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, gbcl.IsShowText);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "ISBN":
                    {
                        var tdcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text.ToString(), true);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "ISSN":
                    {
                        var tdcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text.ToString(), true);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "GS128":
                    {
                        // Same encoder as the CODE128 cases; only the last argument is true here.
                        var tdcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text.ToString(), true, true);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "GS1DM":
                    {
                        // The two DataMatrix cases differ only in the last argument, true here and
                        // false for DM.
                        var tdcode = Barcoder.DataMatrix.DataMatrixEncoder.Encode(crownTextBox3.Text.ToString(), null, true);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "CODE93":
                    {
                        var tdcode = Barcoder.Code93.Code93Encoder.Encode(crownTextBox3.Text.ToString(), false, true);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "TWOFIVE":
                    {
                        var tdcode = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(crownTextBox3.Text.ToString(), false, true);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "CODE39":
                    {
                        var tdcode = Barcoder.Code39.Code39Encoder.Encode(crownTextBox3.Text.ToString(), false, true);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "CODE128A":
                    {
                        // CODE128A, CODE128B and CODE128C make the identical call, so for the same
                        // text all three produce the same encoding.
                        var tdcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text.ToString(), false, false);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "CODE128B":
                    {
                        var tdcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text.ToString(), false, false);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "CODE128C":
                    {
                        var tdcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text.ToString(), false, false);
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "KIX":
                    {
                        var tdcode = Barcoder.Kix.KixEncoder.Encode(crownTextBox3.Text.ToString());
                        var render1 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render1.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                                Console.WriteLine(svgText);
                            }
                        }
                        break;
                    }
                case "QR":
                    {
                        var tdcode = Barcoder.Qr.QrEncoder.Encode(crownTextBox3.Text.ToString(), Barcoder.Qr.ErrorCorrectionLevel.L,
                            Barcoder.Qr.Encoding.Unicode);
                        var render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                            }
                        }

                        break;
                    }
                case "AZTEC":
                    {
                        var tdcode = Barcoder.Aztec.AztecEncoder.Encode(crownTextBox3.Text.ToString(), 23, 0);
                        var render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                            }
                        }
                        break;
                    }
                case "Codabar":
                    {
                        var tdcode = Barcoder.Codebar.CodabarEncoder.Encode(crownTextBox3.Text.ToString());
                        var render = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                            }
                        }
                        break;
                    }
                case "RoyalMail":
                    {
                        var tdcode = Barcoder.RoyalMail.RoyalMailFourStateCodeEncoder.Encode(crownTextBox3.Text.ToString());
                        var render = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                            }
                        }
                        break;
                    }
                case "DM":
                    {
                        var tdcode = Barcoder.DataMatrix.DataMatrixEncoder.Encode(crownTextBox3.Text.ToString(), null, false);
                        var render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();
                            }
                        }
                        break;
                    }
                case "PDF":
                    {
                        var tdcode = Barcoder.Pdf417.Pdf417Encoder.Encode(crownTextBox3.Text.ToString(), 1);
                        var render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        StreamReader sr;
                        using (var ms = new MemoryStream())
                        {
                            using (sr = new StreamReader(ms))
                            {
                                render.Render(tdcode, ms);
                                ms.Position = 0;
                                string svgText = sr.ReadToEnd();
                                string file_svg = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(tdcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                file_file = path + file_svg;
                                StreamWriter sw = File.AppendText(path + file_svg);
                                sw.Write(svgText);
                                sw.Flush();
                                sw.Close();

                            }
                        }
                        break;
                    }
            }

            // The full path of the written file, or an empty string when nothing was written.
            return file_file;
        }

        // 条码确定按钮
        private void crownButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Confirm calls Account.consume with the content and 1; on success it sends one
                // queued request, marks the layer for painting, repaints it and closes the form.
                if (BraraTra.melteRia.Account.consume(((ReaLTaiizor.Controls.CrownTextBox)crownTextBox3).Text.ToString(), 1))
                {
                    cumsumequeue();
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    this.Close();
                }
                else
                {
                    // When consume returns false, a message and a modal WX dialog are shown, and
                    // the form closes after the dialog.
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX ch1 = new WX();
                    ch1.ShowDialog();
                    this.Close();
                }

            }
            catch
            {
                // Any exception from consume, the queue call or the repaint ends in this message
                // and the form stays open.
                MessageBox.Show("服务器连接失败...");
            }


        }
        /// <summary>
        /// 显示文字切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Decides by item text rather than index; item 0 shows text and item 1 hides it.
            if (crownComboBox2.Items[crownComboBox2.SelectedIndex].ToString() == "显示文字")
            {
                gbcl.IsShowText = true;
            }
            else
            {
                gbcl.IsShowText = false;
            }

            // Sets IsPaint before update, as the rotation and extension handlers also do.
            gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// 条码宽度设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            int region = 0;
            // Invalid text is ignored silently and stays in the box; only values CheckValue
            // accepts, 1 to 4999, become the layer width.
            if (CheckValue(crownTextBox1.Text.ToString()) == false)
            {
                return;
            }

            // Resizes the layer directly instead of going through update, so it does not depend on
            // updateFlag and does not call PropertyChange.
            region = Convert.ToInt32(crownTextBox1.Text.ToString());
            gbcl.Width = region;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// 条码高度设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            int region = 0;
            // Same rule as the width box: 1 to 4999, or the edit is ignored.
            if (CheckValue(crownTextBox2.Text.ToString()) == false)
            {
                return;
            }

            region = Convert.ToInt32(crownTextBox2.Text.ToString());
            gbcl.Height = region;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// 条码内容设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            // Content and VarContent both take the typed text when the box loses focus; while
            // typing, only attr.value follows it through TextChanged.
            gbcl.Content = crownTextBox3.Text.ToString();
            gbcl.VarContent = crownTextBox3.Text.ToString();
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// 条码类型设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int region = 0;

            // Stores the index, not the text, so CodeType depends on the order of crownComboBox1's
            // items; inserting or reordering items changes what stored values mean.
            region = crownComboBox1.SelectedIndex;
            gbcl.CodeType = region;


            gbcl.IsPaint = true;
            // Calls Update directly rather than update, so it also runs during Load when the type
            // is selected there.
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Removes the layer from the panel and pushes a one-element list holding it onto
            // Global.ControlStack, so the removed layer stays referenced there after the form
            // closes.
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);
            List<Control> c = new List<Control>();
            c.Add(gbcl);
            BarCodePrint.Global.ControlStack.Push(c);
            this.Close();

        }


        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rotat takes the index 0 to 3 of the rotation items, which step by 90 degrees.
            gbcl.Rotat = crownComboBox3.SelectedIndex;
            gbcl.IsPaint = true;
            this.update();
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {

        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            // Every child of panel1 is cast to ImageLayerBase, so each control on the panel must
            // derive from it or the cast throws; the edited layer itself is skipped, so keeping
            // its current name passes.
            foreach (var childControl in BarCodePrint.Global.panel1.Controls)
            {
                // The string comparison is exact and case-sensitive.
                if (!ReferenceEquals(childControl, gbcl) && ((BarCodePrint.ImageLayerBase)(Control)childControl).layerName == crownTextBox4.Text.ToString())
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            // On a duplicate the name is not applied but the box keeps the typed text, so leaving
            // the box again repeats the check.
            gbcl.layerName = crownTextBox4.Text.ToString();


        }

        /// <summary>
        /// Runs on each keystroke and on programmatic changes from Load and the GS1 wizard button,
        /// keeping attr.value equal to the box text.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            ((BarCodePrint.BarCodeAttr)gbcl.attr).value = crownTextBox3.Text.ToString();
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Back to fixed content: the binding group is hidden and IsVar cleared, while
            // DataSource and Var keep their values. The handler does not test Checked, so it also
            // runs when this button becomes unchecked.
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();
            gbcl.IsVar = false;
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            // When CheckUserToken(100) fails, the dialog closes and the mode does not switch. This
            // handler also runs when the radio becomes unchecked, and then returns above.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {

                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                WX ch1 = new WX();
                ch1.ShowDialog();
                this.Close();
                return;

            }

            // The view switches to the binding group before any data source is checked; if none
            // exists after the import dialog, the view stays switched while IsVar is left as it
            // was.
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Hide();
            crownGroupBox1.Show();

            // With no data source loaded, the import dialog opens modally so the lists below can
            // be filled in the same click.
            if ((BarCodePrint.Global.datalist.Count == 0) && (crownRadioButton2.Checked == true))    // 激活可变数据时
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting ds = new DataSourceSetting(BarCodePrint.Global.g_fm);
                ds.ShowDialog();
            }

            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();

            // Still no data source after the dialog: both lists stay empty and IsVar is not set.
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                return;
            }

            for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
            }

            // Fields are listed for source 0 because source 0 is the one selected below.
            for (int i = 0; i < BarCodePrint.Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i);
            }

            // A source with no columns leaves the field list empty; returning here avoids
            // selecting index 0 of an empty list, and IsVar stays unchanged.
            if ((crownComboBox4.Items.Count == 0) || (crownComboBox5.Items.Count == 0))
            {
                return;
            }
            // The lists were just cleared, so selecting index 0 raises crownComboBox4's handler,
            // which sets DataSource to 0, rebuilds the field list and selects field 0, setting Var
            // to 0.
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;

            // IsVar becomes true only after both a source and a field are selected.
            gbcl.IsVar = true;
        }

        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without any data source nothing is changed, only the message is shown.
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }

            gbcl.DataSource = crownComboBox4.SelectedIndex;

            crownComboBox5.Items.Clear();

            // Rebuilds the field list with one entry per column of the chosen source: 3 columns
            // give 字段0, 字段1 and 字段2.
            for (int i = 0; i < BarCodePrint.Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i);
            }

            // The source needs at least one column or selecting index 0 throws; the selection runs
            // crownComboBox5's handler and sets Var to 0.
            crownComboBox5.SelectedIndex = 0;
        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Var is the column index within the selected data source.
            gbcl.Var = crownComboBox5.SelectedIndex;
        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void BarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip = new ToolTip();
            // The tooltip text states that confirming costs one token, the count
            // crownButton1_Click passes to Account.consume.
            toolTip.SetToolTip(this.crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip = new ToolTip();
            // Same for export, matching the count crownButton2_Click passes.
            toolTip.SetToolTip(this.crownButton2, "点击导出后，将消费-1Token");
        }

        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            // x侧边长度单位转换
            Graphics g;
            // The Load conversion in the other direction: 3 pixels at 96 DPI give 3 × 25.4 / 96 =
            // 0.79375 mm.
            g = Graphics.FromHwnd(BarCodePrint.Global.panel1.Handle);
            // The result is also copied into attr.XDimension, the value Load shows in
            // crownNumeric6.
            gbcl.XDimension = (float)(25.4 / g.DpiX) * (float)this.crownNumeric2.Value;
            ((BarCodePrint.BarCodeAttr)gbcl.attr).XDimension = gbcl.XDimension;
            gbcl.IsPaint = true;
            this.update();

        }

        private void crownComboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the index, so item "2" is stored as 1; a SelectedIndex of -1 would be stored
            // as 255 by the unchecked byte cast.
            gbcl.ExtAttr[1] = (byte)this.crownComboBox9.SelectedIndex;
            gbcl.IsPaint = true;
            this.update();
        }

        private void crownComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also stores the index: item "10" is stored as 4.
            gbcl.ExtAttr[0] = (byte)this.crownComboBox8.SelectedIndex;
            gbcl.IsPaint = true;
            this.update();
        }

        private void crownLabel10_Click(object sender, EventArgs e)
        {

        }

        private void crownLabel15_Click(object sender, EventArgs e)
        {

        }

        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            short col;
            // The Maximum of 10000 fits in a short; the value is split into low and high bytes, so
            // 300 gives ExtAttr[2] = 44 and ExtAttr[3] = 1, which Load recombines.
            col = (short)this.crownNumeric1.Value;
            gbcl.ExtAttr[2] = (byte)(col & 0xff);
            gbcl.ExtAttr[3] = (byte)((col >> 8) & 0xff);
            gbcl.IsPaint = true;
            this.update();
        }

        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            float f = 0;

            // Scales the shown percentage by CodeSize: 40 with CodeSize 50 stores a height of 20,
            // the inverse of the division in Load.
            f = (float)this.crownNumeric4.Value * (((BarCodePrint.BarCodeAttr)gbcl.attr).CodeSize / 100f);
            ((BarCodePrint.BarCodeAttr)gbcl.attr).height = f;

            this.update();
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int f = 0;

            // This hidden control's millimetre value becomes pixels for the panel through
            // MillimeterToPixel, truncated to int, and sets both attr.width and the layer width.
            f = (int)BarCodePrint.PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, (double)this.crownNumeric3.Value, 1.0);
            ((BarCodePrint.BarCodeAttr)gbcl.attr).width = f;
            gbcl.Width = f;
            this.update();
        }

        private void crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            float f = 0;

            // Copies the millimetre value unchanged, with no DPI conversion, unlike crownNumeric2.
            f = (float)this.crownNumeric6.Value;
            ((BarCodePrint.BarCodeAttr)gbcl.attr).XDimension = f;
            this.update();
        }

        private void crownNumeric5_ValueChanged(object sender, EventArgs e)
        {
            float f = 0;

            // BWR takes the percentage as shown: 5.00 is stored as 5.
            f = (float)this.crownNumeric5.Value;
            ((BarCodePrint.BarCodeAttr)gbcl.attr).BWR = f;
            this.update();
        }

        private void crownComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 0 means RGB; any other index, including -1, sets IsCYMK.
            if (crownComboBox10.SelectedIndex == 0)
            {
                ((BarCodePrint.BarCodeAttr)gbcl.attr).IsCYMK = false;
            }
            else
            {
                ((BarCodePrint.BarCodeAttr)gbcl.attr).IsCYMK = true;
            }

            this.update();
        }

        private void crownButton4_Click(object sender, EventArgs e)
        {
            // GS1Data writes its result into this throwaway text box; after the modal dialog
            // closes, that text is appended to the content, and an empty result leaves the content
            // unchanged.
            ReaLTaiizor.Controls.CrownTextBox tbx = new ReaLTaiizor.Controls.CrownTextBox();
            GS1Data dt = new GS1Data(tbx);
            dt.ShowDialog();
            // Assigning Text raises TextChanged, so attr.value follows at once, while gbcl.Content
            // waits until the content box loses focus.
            crownTextBox3.Text = crownTextBox3.Text + tbx.Text;

            this.update();
        }
    }
}
