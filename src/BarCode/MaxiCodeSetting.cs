/*
 * Edits a single barcode layer and its BarCodeAttr through a ReaLTaiizor form, writing each
 * control change straight back to the layer or its attribute object. BarSetting_Load copies the
 * layer's state into the controls and sets updateFlag only at the end, so the change handlers that
 * fire from Load's own assignments store values without redrawing through update(). Confirming and
 * vector export first call Account.consume, then cumsumequeue sends one queued consume request to
 * the service API. Variable-data mode binds the layer to a data source index and column index from
 * Global.datalist. Deleting removes the layer from Global.panel1 and pushes it onto
 * Global.ControlStack.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BarCodePrint;
using BraraTra;
using BraraTra.melteRia;
using BraraTra.melteRia.RequsetEntity;

namespace BarCode
{
    public partial class MaxiCodeSetting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// The layer being edited. Every handler writes into this object or into its attr, and the
        /// form never replaces it after construction.
        /// </summary>
        private BarCodeLayer gbcl;
        /// <summary>
        /// Typed view of gbcl.attr, taken in the constructor and again in Load. It is read for the
        /// display values and for the type switch in create_svg. Most handlers cast gbcl.attr again
        /// instead of using this field.
        /// </summary>
        private BarCodeAttr attr1;
        /// <summary>
        /// Stays false until the last line of BarSetting_Load. update() checks it, so selections
        /// made while Load fills the controls store their values but do not trigger PropertyChange
        /// or a repaint.
        /// </summary>
        private bool updateFlag;
        /// <summary>
        /// InitializeComponent runs before gbcl is assigned. The designer sets crownNumeric2.Value
        /// and crownRadioButton1.Checked before it attaches their handlers, so no handler touches
        /// the still-null layer during that call. The cast below throws InvalidCastException if the
        /// layer's attr is not a BarCodeAttr.
        /// </summary>
        public  MaxiCodeSetting(BarCodeLayer bcl)
        {
            InitializeComponent();
            this.gbcl = bcl;
            attr1 = (BarCodeAttr)gbcl.attr;
        }
        //校验值是否符合0<X<5000
        //true 合格  false 不合格
        private bool CheckValue(string value)
        {
            // The conversion and the range test share one try block, so any parse failure counts
            // as out of range. Examples: "4999" returns true; "0" and "5000" return false; "12.5",
            // "abc" and values beyond int range throw and return false.
            try
            {
                int value_int = Convert.ToInt32(value);
                // Both bounds are exclusive, so 1 through 4999 pass. This is the only gate before
                // the hidden width and height boxes write gbcl.Width or gbcl.Height.
                if( value_int> 0&& value_int<5000)
                {
                    return true;
                }
                return false;
            }catch(Exception)
            {
                return false;
            }
        }

        //update
        private void update()
        {
            // Any exception from the layer's property update or redraw is caught here and shown as
            // a generic parameter error. The form stays open with the value already stored.
            try
            {
                // The gate keeps Load's initial SelectedIndex and Value assignments from redrawing
                // the layer halfway through, while later user edits redraw straight away.
                if (updateFlag)
                {
                    // PropertyChange receives the layer's own attr object, so handlers that
                    // changed gbcl.attr in place take effect here. Update and Invalidate then
                    // refresh the control on the panel.
                    gbcl.PropertyChange((BarCodeAttr)gbcl.attr);
                    gbcl.Update();
                    gbcl.Invalidate();
                }
            }
            catch
            {
                MessageBox.Show("参数设置错误");
            }

        }

        /// <summary>
        /// Fills the controls from the layer, leaving updateFlag false until the end. Each
        /// assignment to SelectedIndex or Value can fire its handler, which writes the same value
        /// back into the layer.
        /// </summary>
        private void BarSetting_Load(object sender, EventArgs e)
        {
            // The attribute object is read again here, so the controls reflect the layer as it is
            // when the form is shown, not as it was at construction.
            attr1 = (BarCodeAttr)gbcl.attr;
            // crownTextBox1 and crownTextBox2 are hidden by the designer. They still carry width
            // and height for their Leave handlers.
            this.crownTextBox1.Text = (attr1.width).ToString();
            this.crownTextBox2.Text = (attr1.height).ToString();

            // The stored height is divided by the CodeSize percentage. This is the inverse of
            // crownNumeric1_ValueChanged. Example: height 30 with CodeSize 150 gives 30 / 1.5 =
            // 20. The numeric boxes accept 0 to 10000, and assigning a value outside that range
            // throws.
            this.crownNumeric1.Value = (decimal)(attr1.height / (attr1.CodeSize / 100f));
            // XDimension goes straight into the mm field, while crownNumeric2 below shows the
            // layer's XDimension in pixels.
            this.crownNumeric6.Value = (decimal)(attr1.XDimension);
            this.crownNumeric4.Value = (decimal)(attr1.BWR);
            // The colour-mode box is index-based: 0 is RGB and 1 is CYMK, matching
            // crownComboBox10_SelectedIndexChanged.
            if (attr1.IsCYMK)
            {
                this.crownComboBox10.SelectedIndex = 1;
            }
            else
            {
                this.crownComboBox10.SelectedIndex = 0;
            }
            // Fills the fixed-content box. Its TextChanged handler copies the text into attr.value
            // straight away.
            this.crownTextBox3.Text = gbcl.Content.ToString();
            this.crownTextBox4.Text = gbcl.layerName;
            // Rotat is used directly as an index into the four rotation items, so it must be 0 to
            // 3.
            crownComboBox3.SelectedIndex = gbcl.Rotat;

            //显示文字
            if (gbcl.IsShowText == true)
            {
                // Index 0 is the "show text" item, which crownComboBox2_SelectedIndexChanged
                // matches by its text.
                this.crownComboBox2.SelectedIndex = 0;
            }
            else
            {
                this.crownComboBox2.SelectedIndex = 1;
            }
            // Selects the type item whose text equals attr1.type. If nothing matches, the
            // selection stays unchanged. Selecting fires crownComboBox1_SelectedIndexChanged,
            // which sets CodeType to that index and calls Update and Invalidate directly, without
            // checking updateFlag.
            for (int i = 0; i < this.crownComboBox1.Items.Count; i++)
            {
                if (this.crownComboBox1.Items[i].ToString() == attr1.type)
                {
                    this.crownComboBox1.SelectedIndex = i;
                }
            }
            // Painting is switched off while the form is open. The handlers set IsPaint back to
            // true before each redraw, and the OK button sets it true before closing.
            gbcl.IsPaint = false;
            // The fixed-content view is set up first. The branch below replaces it only when the
            // layer is variable and data sources exist.
            crownTextBox3.ReadOnly = false;
            this.crownGroupBox1.Hide();
            this.crownTextBox3.Show();
            // A variable layer with no loaded data sources keeps the fixed-content view and only
            // shows the import prompt.
            if (gbcl.IsVar)
            {
                if (Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                }
                else
                {
                // DataSource and Var are saved before any selection. Selecting a source below
                // fires crownComboBox4_SelectedIndexChanged, which resets the field selection and
                // gbcl.Var to 0; the saved value is restored afterwards.
                int ds = gbcl.DataSource;
                int val = gbcl.Var;
                // Checking this button runs crownRadioButton2_CheckedChanged, including its token
                // check, and that may close the form. The lists built there are cleared and
                // rebuilt below from the layer's own source.
                this.crownRadioButton2.Checked = true;
                crownTextBox3.ReadOnly = true;
                this.crownGroupBox1.Show();
                this.crownTextBox3.Hide();
                // The lists are rebuilt from Global.datalist. Field names are "字段" plus a
                // zero-based column number, so an item's index equals the column index stored in
                // gbcl.Var.
                this.crownComboBox4.Items.Clear();
                this.crownComboBox5.Items.Clear();
                for (int i = 0; i < Global.datalist.Count; i++)
                {
                    this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                }
                // The field count comes from the layer's saved source, so gbcl.DataSource must be
                // a valid index into Global.datalist.
                for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
                {
                    this.crownComboBox5.Items.Add("字段" + i.ToString());
                }
                // Selecting the source first fires its handler and resets the field to 0. Setting
                // the field afterwards puts the saved column back.
                this.crownComboBox4.SelectedIndex = ds;
                this.crownComboBox5.SelectedIndex = val;
                }
            }
            // ExtAttr holds one byte per extended option: [0] mode, [1] the three-item category
            // box, [2] the two-item box under it, and [3] the postal-code box. Each byte is used
            // as a SelectedIndex, so it must be within that box's item count.
            this.crownComboBox8.SelectedIndex = gbcl.ExtAttr[1];
            this.crownComboBox7.SelectedIndex = gbcl.ExtAttr[2];

            // The panel's horizontal DPI converts millimetres to pixels, with 25.4 / DpiX
            // millimetres per pixel.
            Graphics g = Graphics.FromHwnd(Global.panel1.Handle);
            // Example: at 96 DPI one pixel is about 0.2646 mm, so an XDimension of 0.5292 mm shows
            // as 2. crownNumeric2_ValueChanged does the reverse multiplication.
            this.crownNumeric2.Value = (decimal)(gbcl.XDimension / (float)(25.4 / g.DpiX));
            this.crownComboBox9.SelectedIndex = gbcl.ExtAttr[0];

            this.crownComboBox11.SelectedIndex = gbcl.ExtAttr[3];
            // Only from this point do handler edits reach update() and redraw the layer.
            updateFlag = true;
        }
        /// <summary>
        /// Returns the chosen folder, or an empty string when the dialog is dismissed. Both export
        /// paths treat an empty string as cancel and write nothing.
        /// </summary>
        private string choosefolder()
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.Description = "请选择文件路径";
            fb.SelectedPath = "C:\\\\";  //设置默认文件路径
            if (fb.ShowDialog() == DialogResult.OK)
            {
                return fb.SelectedPath;
            }
            else
            {
                return "";
            }
        }
         
        //对云平台进行消费
        private void cumsumequeue()
        {
            //消费部分逻辑控制
            if (Account.consumequeue.Count > 0)
            {
                //从队列中取出
                consumeRequsetEntity rCon = Account.consumequeue.Dequeue();
                // The request is dequeued before the call. When the API call throws, it goes back
                // on the tail of the queue. When the call returns a result other than "ok", the
                // request is not re-queued.
                try
                {
                    //访问api
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity rConRes = BraraTra.melteRia.ServiceApi.Request_Api.consume(rCon);
                    // Only an "ok" result copies the returned counters and validity period into
                    // Account.info. Any other result leaves the account data unchanged.
                    if (rConRes.consumeResult == "ok")
                    {
                        //设置平台返回值 更新判断启动状态使用
                        Account.info.AccessTotalCount = rConRes.AccessTotalCount;
                        Account.info.AccessUsedCount = rConRes.AccessUsedCount;
                        Account.info.AccessInquiriesNumber = rConRes.AccessInquiriesNumber;
                        Account.info.ValidityPeriod = rConRes.ValidityPeriod;

                    }
                    
                }
                catch
                {
                    // The request goes back to the tail of the queue. The form title shows the
                    // connection problem, and no message box appears.
                    Account.consumequeue.Enqueue(rCon);
                    this.Text = "服务器连接异常.....";
                }

            }
        }

        /// <summary>
        /// Writes an EPS file and then an SVG file for the layer into one chosen folder. It returns
        /// whatever createSvgFile returns, and the export button treats a non-empty result as
        /// success.
        /// </summary>
        public string create_eps()
        {
            string path = choosefolder();
            if (path == "")
            {
                // Cancelling the folder dialog returns before any file is written.
                return "";
            }
            gbcl.createEpsFile(path);
            return gbcl.createSvgFile(path);
        }

        /// <summary>
        /// Account.consume is called with the content text and 1 before anything is exported. A
        /// false result skips the export and shows the insufficient-token message. Any exception,
        /// including one from the export itself, is reported as a server connection failure.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    if (create_eps() != "")
                    {
                        MessageBox.Show("矢量图已成功导出");
                        // After a successful export, one queued consume request is sent to the
                        // service.
                        cumsumequeue();
                    }
                    else
                    {
                        // When the folder dialog is cancelled, the head entry of
                        // Account.consumequeue is removed without being sent.
                        Account.consumequeue.Dequeue();
                    }

                }
                else
                {
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
            }


        }
        /// <summary>
        /// Encodes the current content text with the Barcoder encoder picked by attr1.type and
        /// writes the SVG to the chosen folder. It returns the full file path. It returns an empty
        /// string when the dialog is cancelled or when attr1.type matches none of the cases; in
        /// those situations nothing is written.
        /// </summary>
        public string create_svg()
        {
            string path = "";
            string dirPath = choosefolder();
            if (dirPath == "")
            {
                return "";
            }
            switch (attr1.type)
            {
                case "tdbarcode":
                    // Encodes the text as QR at level L in Unicode mode.
                    var qrcode = Barcoder.Qr.QrEncoder.Encode(this.crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                    // Cases differ in which renderer argument receives IsShowText. QR, Aztec,
                    // DataMatrix, PDF and the EAN-family cases pass it first. Linear cases such as
                    // CODE39 and Codabar pass it second. ITF14 passes it to both.
                    var qrrender = new Barcoder.Renderer.Svg.SvgRenderer(this.gbcl.IsShowText, false);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        qrrender.Render(qrcode, output);
                        // The renderer leaves the stream positioned at its end. Without rewinding
                        // to 0, ReadToEnd would return an empty string and an empty file would be
                        // written.
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        // The file name combines the encoded content made safe for a file name,
                        // the type name, and DateTime.Now.ToFileTime(), a count of 100-nanosecond
                        // ticks. Repeated exports of the same content therefore get separate
                        // files.
                        var qrfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(qrcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + qrfilename;
                        // File.AppendText creates the file when it does not exist. If a file with
                        // this exact name already existed, the SVG would be added after its
                        // contents.
                        StreamWriter qrsw = File.AppendText(dirPath + qrfilename);
                        qrsw.Write(content);
                        qrsw.Flush();
                        qrsw.Close();
                    }
                    break;
                case "barcode":
                    // This is the Code128 call used for the generic "barcode" type. The GS128 case
                    // passes true as the last argument instead.
                    var encoded = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, true, false);
                    var render = new Barcoder.Renderer.Svg.SvgRenderer(this.gbcl.IsShowText, false);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        render.Render(encoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(encoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                    }
                    break;
                case "EAN13":
                    // EAN13, EAN8, UPCA and UPCE all call the same EanEncoder.Encode(text, false).
                    // The digits entered decide which form comes out; the selected type is not
                    // passed to the encoder.
                    var ean13encoded = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);
                    var ean13render = new Barcoder.Renderer.Svg.SvgRenderer(this.gbcl.IsShowText, false);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        ean13render.Render(ean13encoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(ean13encoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        // The generated SVG text is also echoed to the console.
                        Console.WriteLine(content);
                    }
                    break;
                case "EAN8":
                    var ean8encoded = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);
                    var ean8render = new Barcoder.Renderer.Svg.SvgRenderer(this.gbcl.IsShowText, false);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        ean8render.Render(ean8encoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(ean8encoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "UPCA":
                    var upcaencoded = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);
                    var upcarender = new Barcoder.Renderer.Svg.SvgRenderer(this.gbcl.IsShowText, false);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        upcarender.Render(upcaencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(upcaencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "UPCE":
                    var upceencoded = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);
                    var upcerender = new Barcoder.Renderer.Svg.SvgRenderer(this.gbcl.IsShowText, false);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        upcerender.Render(upceencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(upceencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "ITF14":
                    // ITF14 uses the two-of-five encoder with true as the second argument. The
                    // TWOFIVE case passes false, true.
                    var itf14encoded = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(this.crownTextBox3.Text, true, false);
                    var itf14render = new Barcoder.Renderer.Svg.SvgRenderer(this.gbcl.IsShowText, this.gbcl.IsShowText);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        itf14render.Render(itf14encoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(itf14encoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "ISBN":
                    // ISBN and ISSN both use the EAN encoder with true as the second argument,
                    // unlike the plain EAN cases.
                    var isbnencoded = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, true);
                    var isbnrender = new Barcoder.Renderer.Svg.SvgRenderer(this.gbcl.IsShowText, false);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        isbnrender.Render(isbnencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(isbnencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        Console.WriteLine(content);

                    }
                    break;
                case "ISSN":
                    var issnencoded = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, true);
                    var issnrender = new Barcoder.Renderer.Svg.SvgRenderer(this.gbcl.IsShowText, false);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        issnrender.Render(issnencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(issnencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "GS128":
                    // The GS1-128 variant of the Code128 call passes true for both flags.
                    var gs1128encoded = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, true, true);
                    var gs1128render = new Barcoder.Renderer.Svg.SvgRenderer(false, this.gbcl.IsShowText);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        gs1128render.Render(gs1128encoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(gs1128encoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "GS1DM":
                    // GS1 DataMatrix passes true as the third argument. The plain DM case further
                    // down passes false.
                    var gs1dmnencoded = Barcoder.DataMatrix.DataMatrixEncoder.Encode(this.crownTextBox3.Text, null, true);
                    var gs1dmrender = new Barcoder.Renderer.Svg.SvgRenderer(this.gbcl.IsShowText, false);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        gs1dmrender.Render(gs1dmnencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(gs1dmnencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "CODE93":
                    var code93encoded = Barcoder.Code93.Code93Encoder.Encode(this.crownTextBox3.Text, false, true);
                    var code93render = new Barcoder.Renderer.Svg.SvgRenderer(false, this.gbcl.IsShowText);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        code93render.Render(code93encoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code93encoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "TWOFIVE":
                    var twofiveencoded = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(this.crownTextBox3.Text, false, true);
                    var twofiverender = new Barcoder.Renderer.Svg.SvgRenderer(false, this.gbcl.IsShowText);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        twofiverender.Render(twofiveencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(twofiveencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();

                        Console.WriteLine(content);
                    }
                    break;
                case "CODE39":
                    var code39encoded = Barcoder.Code39.Code39Encoder.Encode(this.crownTextBox3.Text, false, true);
                    var code39render = new Barcoder.Renderer.Svg.SvgRenderer(false, this.gbcl.IsShowText);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        code39render.Render(code39encoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code39encoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "CODE128A":
                    // CODE128A, CODE128B and CODE128C make identical encoder and renderer calls.
                    // For the same text they produce the same symbol and differ only in the type
                    // name inside the file name.
                    var code128aencoded = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
                    var code128arender = new Barcoder.Renderer.Svg.SvgRenderer(false, this.gbcl.IsShowText);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        code128arender.Render(code128aencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128aencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "CODE128B":
                    var code128bencoded = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
                    var code128brender = new Barcoder.Renderer.Svg.SvgRenderer(false, this.gbcl.IsShowText);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        code128brender.Render(code128bencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128bencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "CODE128C":
                    var code128cencoded = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
                    var code128crender = new Barcoder.Renderer.Svg.SvgRenderer(false, this.gbcl.IsShowText);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        code128crender.Render(code128cencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128cencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "KIX":
                    // KIX, Codabar and RoyalMail encoders take only the text.
                    var kixencoded = Barcoder.Kix.KixEncoder.Encode(this.crownTextBox3.Text);
                    var kixrender = new Barcoder.Renderer.Svg.SvgRenderer(false, this.gbcl.IsShowText);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        kixrender.Render(kixencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(kixencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "QR":
                    var qrencoded = Barcoder.Qr.QrEncoder.Encode(this.crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                    var qrencodedrender = new Barcoder.Renderer.Svg.SvgRenderer(this.gbcl.IsShowText, false);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        qrencodedrender.Render(qrencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(qrencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                    }
                    break;
                case "AZTEC":
                    var aztecencoded = Barcoder.Aztec.AztecEncoder.Encode(this.crownTextBox3.Text, 23, 0);
                    var aztecrender = new Barcoder.Renderer.Svg.SvgRenderer(this.gbcl.IsShowText, false);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        aztecrender.Render(aztecencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(aztecencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();

                    }
                    break;
                case "Codabar":
                    var codabarencoded = Barcoder.Codebar.CodabarEncoder.Encode(this.crownTextBox3.Text);
                    var codabarrender = new Barcoder.Renderer.Svg.SvgRenderer(false, this.gbcl.IsShowText);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        codabarrender.Render(codabarencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(codabarencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                    }
                    break;
                case "RoyalMail":
                    var royalMailencoded = Barcoder.RoyalMail.RoyalMailFourStateCodeEncoder.Encode(this.crownTextBox3.Text);
                    var royalMailrender = new Barcoder.Renderer.Svg.SvgRenderer(false, this.gbcl.IsShowText);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        royalMailrender.Render(royalMailencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(royalMailencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                    }
                    break;
                case "DM":
                    var dmencoded = Barcoder.DataMatrix.DataMatrixEncoder.Encode(this.crownTextBox3.Text, null, false);
                    var dmrender = new Barcoder.Renderer.Svg.SvgRenderer(this.gbcl.IsShowText, false);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        dmrender.Render(dmencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(dmencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                    }
                    break;
                case "PDF":
                    var pdfencoded = Barcoder.Pdf417.Pdf417Encoder.Encode(this.crownTextBox3.Text, 1);
                    var pdfrender = new Barcoder.Renderer.Svg.SvgRenderer(this.gbcl.IsShowText, false);
                    using (var output = new System.IO.MemoryStream())
                    using (var outputReader = new System.IO.StreamReader(output))
                    {
                        pdfrender.Render(pdfencoded, output);
                        output.Position = 0;
                        var content = outputReader.ReadToEnd();
                        var barfilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(pdfencoded.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        path = dirPath + barfilename;
                        StreamWriter barsw = File.AppendText(dirPath + barfilename);
                        barsw.Write(content);
                        barsw.Flush();
                        barsw.Close();
                    }
                    break;

            }
            // Each matched case assigns this path before writing. An unmatched type leaves it as
            // the empty string set at the start.
            return path;
        }



        /// <summary>
        /// Consumes one unit for the current content. On success it sends one queued request,
        /// re-enables painting, repaints the layer and closes the form. On failure it shows the
        /// end-of-service notice, opens the WX dialog modally and then closes. An exception leaves
        /// the form open.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                    // IsPaint was set false in Load. Setting it back before Invalidate lets the
                    // layer draw with the edited settings after the form closes.
                    this.gbcl.IsPaint = true;
                    this.gbcl.Invalidate();
                    this.Close();
                }
                else
                {
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
                    WX wX1 = new WX();
                    wX1.ShowDialog();
                    this.Close();
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
            }

        }

        /// <summary>
        /// The choice is made by comparing the item text, not the index. Changing the designer's
        /// "显示文字" string would make every selection hide the text.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.crownComboBox2.Items[this.crownComboBox2.SelectedIndex].ToString() == "显示文字")
            {
                this.gbcl.IsShowText = true;
            }
            else
            {
                this.gbcl.IsShowText = false;
            }
            this.gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// A value that fails CheckValue is ignored with no message, and the layer keeps its width.
        /// A valid value goes to the control's Width, not to attr.width, and the redraw does not
        /// depend on updateFlag.
        /// </summary>
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox1.Text)) { return; }
            int value = 0;
            value = Convert.ToInt32(crownTextBox1.Text);
            gbcl.Width = value;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Same rule as the width box: only 1 to 4999 is applied, and the value is written to the
        /// control's Height.
        /// </summary>
        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox2.Text)) { return; }
            int value = 0;
            value = Convert.ToInt32(crownTextBox2.Text);
            gbcl.Height = value;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Both Content and VarContent receive the typed text. Attr.value has already been kept in
        /// step by crownTextBox3_TextChanged on every keystroke.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// CodeType is set to the position in the type list, so the order of the designer's item
        /// list defines the code numbers. The box is disabled, so in practice this runs from Load's
        /// type match.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = 0;
            index = this.crownComboBox1.SelectedIndex;
            gbcl.CodeType = index;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// The layer leaves the panel but is not disposed. It is pushed onto Global.ControlStack as
        /// a one-element list and the form closes.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            List<Control> list = new List<Control>();
            list.Add(gbcl);
            Global.ControlStack.Push(list);
            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The rotation index 0 to 3 follows the item order 0, 90, 180 and 270 degrees.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.Rotat = crownComboBox3.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {

        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Renaming is checked against every other control on the panel with a case-sensitive
        /// comparison. Each control is cast to ImageLayerBase, so every control on panel1 must be
        /// one. A clash shows a message and keeps the old name.
        /// </summary>
        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            foreach (var item in Global.panel1.Controls)
            {
                if (item != gbcl && ((ImageLayerBase)item).layerName == this.crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            gbcl.layerName = this.crownTextBox4.Text;

        }

        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            ((BarCodeAttr)gbcl.attr).value = crownTextBox3.Text;
        }

        /// <summary>
        /// Switching to fixed content shows the text box again, makes it editable and clears IsVar.
        /// The data source and field indices stay stored on the layer.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            crownTextBox3.ReadOnly = false;
            this.crownGroupBox1.Hide();
            this.crownTextBox3.Show();
            gbcl.IsVar = false;
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.crownRadioButton2.Checked)
                return;
            // Variable data requires CheckUserToken(100); if that fails, the notice and the WX
            // dialog are shown and the whole settings form closes. Unchecking returns above, so
            // the check runs only when the button becomes checked.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
                WX wX = new WX();
                wX.ShowDialog();
                this.Close();
                return;
            }
            // The content box is locked and hidden while the data-binding group is shown. The
            // layer's content then comes from the bound column rather than from typed text.
            crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Hide();
            this.crownGroupBox1.Show();
            // With no data loaded, the data-source dialog opens modally on Global.g_fm. The list
            // count is checked again below because the dialog may have added sources.
            if (Global.datalist.Count == 0 && this.crownRadioButton2.Checked == true)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting DataSourceSetting1 = new DataSourceSetting(Global.g_fm);
                DataSourceSetting1.ShowDialog();
            }
            this.crownComboBox4.Items.Clear();
            this.crownComboBox5.Items.Clear();
            // If still no data exists, the lists stay empty and IsVar is not set here.
            if (Global.datalist.Count == 0)
            {

                return;
            }
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            // The field list is built from source 0 because that source is selected just below.
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
            {
                return;
            }
            // Selecting source 0 fires crownComboBox4_SelectedIndexChanged, which sets DataSource
            // to 0, rebuilds the fields and leaves field 0 selected, so Var becomes 0.
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            // IsVar becomes true only after both a source and a field have been selected.
            gbcl.IsVar = true;
        }

        /// <summary>
        /// Changing the source stores its index, rebuilds the field list for that source's column
        /// count and resets the field to the first column. Example: a source with 3 columns gives
        /// 字段0 to 字段2, and Var becomes 0.
        /// </summary>
        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            gbcl.DataSource = this.crownComboBox4.SelectedIndex;
            this.crownComboBox5.Items.Clear();
            for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            // This selection fires crownComboBox5_SelectedIndexChanged, which writes 0 into
            // gbcl.Var.
            this.crownComboBox5.SelectedIndex = 0;
        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored column index is the field's position, which matches the number in its
            // "字段" label.
            gbcl.Var = this.crownComboBox5.SelectedIndex;
        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void BarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {

        }


        /// <summary>
        /// Hovering attaches a tooltip stating that confirming consumes one unit.
        /// </summary>
        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            ToolTip tipStr = new System.Windows.Forms.ToolTip();
            tipStr.SetToolTip(this.crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip tipStr = new ToolTip();
            tipStr.SetToolTip(this.crownButton2, "点击导出后，将消费-1Token");
        }

        /// <summary>
        /// Converts the pixel count back to millimetres for both the layer and its attr. Example:
        /// at 96 DPI, 3 pixels gives 3 × 25.4 / 96 = 0.79375 mm. crownNumeric6 also writes
        /// attr.XDimension, so whichever control changes last sets that value.
        /// </summary>
        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            Graphics g = Graphics.FromHwnd(Global.panel1.Handle);
            gbcl.XDimension = (float)(25.4 / g.DpiX) * ((float)this.crownNumeric2.Value);
            ((BarCodeAttr)gbcl.attr).XDimension = gbcl.XDimension;
            gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each extended-option box stores its index as a byte in its own ExtAttr slot. Load
            // reads these slots back as indices.
            gbcl.ExtAttr[0] = (byte)this.crownComboBox9.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.ExtAttr[1] = (byte)this.crownComboBox8.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.ExtAttr[2] = (byte)this.crownComboBox7.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.ExtAttr[3] = (byte)this.crownComboBox11.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// Turns the displayed height back into the stored height by multiplying by the CodeSize
        /// percentage. Example: 20 with CodeSize 150 gives 20 × 1.5 = 30, the reverse of the
        /// division in Load. IsPaint is not set here.
        /// </summary>
        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            float height = 0;
            height = (float)this.crownNumeric1.Value*(float)(((BarCodeAttr)gbcl.attr).CodeSize/100f);
            ((BarCodeAttr)gbcl.attr).height = (float)height;
            update();

        }

        /// <summary>
        /// The hidden millimetre width is converted to pixels through
        /// PagerSetting.MillimeterToPixel against panel1. The truncated integer is written to both
        /// attr.width and the control's Width.
        /// </summary>
        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int width = 0;
            width = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)this.crownNumeric3.Value, 1);
            ((BarCodeAttr)gbcl.attr).width = width;
            gbcl.Width = width;
            update();
        }

        /// <summary>
        /// The value is stored in millimetres with two decimal places, from 0 to 10000.
        /// </summary>
        private void crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            float value = 0;
            value = (float)this.crownNumeric6.Value;
            ((BarCodeAttr)gbcl.attr).XDimension = value;
            update();
        }

        /// <summary>
        /// BWR is stored as entered, a percentage with two decimals, as the "%" label beside the
        /// box shows.
        /// </summary>
        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            float value = 0;
            value = (float)this.crownNumeric4.Value;
            ((BarCodeAttr)gbcl.attr).BWR = value;
            update();
        }

        /// <summary>
        /// Index 0 means RGB and any other index means CYMK, matching the choice Load makes from
        /// IsCYMK.
        /// </summary>
        private void crownComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.crownComboBox10.SelectedIndex == 0)
            {
                ((BarCodeAttr)gbcl.attr).IsCYMK = false;
            }
            else
            {
                ((BarCodeAttr)gbcl.attr).IsCYMK = true;
            }
            update();
        }
    }
}
