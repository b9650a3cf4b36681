/*
 * Provides the property dialog for one barcode layer on Global.panel1, in its Code49 form.
 * BarSetting_Load copies the layer and its BarCodeAttr into the controls, and each control's
 * handler writes its value back and redraws the layer. Redraws routed through update() are held
 * back by updateFlag until Load has filled every control, because setting a control in code fires
 * the same handlers as user input. Content is either fixed text or a column of a data source in
 * Global.datalist, and the two radio buttons switch between them. The OK and export buttons first
 * charge the account through BraraTra.melteRia.Account.consume and then send one queued consume
 * request; export writes files into a folder the user picks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Barcoder;
using Barcoder.Aztec;
using Barcoder.Code128;
using Barcoder.Code39;
using Barcoder.Code93;
using Barcoder.Codebar;
using Barcoder.DataMatrix;
using Barcoder.Ean;
using Barcoder.Kix;
using Barcoder.Pdf417;
using Barcoder.Qr;
using Barcoder.RoyalMail;
using Barcoder.Renderer.Svg;
using Barcoder.TwoToFive;
using BarCodePrint;

namespace BarCode
{
    public partial class Code49Setting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// The layer this dialog edits; every handler reads from and writes to it, and the delete
        /// button removes it from the panel.
        /// </summary>
        private BarCodeLayer gbcl;
        /// <summary>
        /// Set once in the constructor to the layer's attr object; create_svg reads its type from
        /// here, while the handlers go back to gbcl.attr each time.
        /// </summary>
        private BarCodeAttr attr1;
        /// <summary>
        /// Stays false during BarSetting_Load so that update() ignores the ValueChanged and
        /// SelectedIndexChanged events fired by Load's own assignments; it is set to true only as
        /// Load's last step.
        /// </summary>
        private Boolean updateFlag;

        /// <summary>
        /// The layer must already carry a BarCodeAttr in its attr property, since the cast below
        /// throws for any other type.
        /// </summary>
        public Code49Setting(BarCodeLayer bcl)
        {
            // Builds and wires all controls; gbcl is still unset here, so nothing in the designer
            // code may depend on the layer.
            InitializeComponent();
            
            
            gbcl = bcl;
            attr1 = (BarCodeAttr)gbcl.attr;
        }

        /// <summary>
        /// Accepts a string only if it converts to an integer from 1 to 4999: "250" passes, while
        /// "0", "5000", "-3" and "abc" all fail.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                // Convert.ToInt32 throws on text that is not a whole number or that overflows
                // Int32; the catch below turns either case into false.
                int a = Convert.ToInt32(value);
                if(a > 0 && a < 5000)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The single path that pushes attribute edits into the layer's rendering: PropertyChange
        /// takes the current attr, Update repaints at once, and Invalidate queues a further
        /// repaint.
        /// </summary>
        private void update()
        {
            try
            {
                // Skips all work until Load has finished, so filling the controls does not
                // re-render the layer once per control.
                if(updateFlag)
                {
                    gbcl.PropertyChange((BarCodeAttr)gbcl.attr);
                    gbcl.Update();
                    gbcl.Invalidate();
                }
            }
            catch
            {
                // Any exception from rendering, such as a value the encoder rejects, is reported
                // as a parameter setting error and the dialog stays open.
                MessageBox.Show("参数设置错误");
            }
        }

        /// <summary>
        /// Runs once when the form is shown, copying layer state into the controls in an order the
        /// later steps depend on.
        /// </summary>
        private void BarSetting_Load(object sender, EventArgs e)
        {
            BarCodeAttr attr = (BarCodeAttr)gbcl.attr;
            // These two text boxes are created hidden, yet they still hold the layer's pixel width
            // and height for their Leave handlers.
            crownTextBox1.Text = attr.width.ToString();
            crownTextBox2.Text = attr.height.ToString();

            // The box shows height scaled back by CodeSize percent: with height 50 and CodeSize
            // 200 it shows 50 / 2 = 25, and crownNumeric1_ValueChanged multiplies by the same
            // factor to store it again.
            crownNumeric1.Value = (decimal)(attr.height/(attr.CodeSize/100f));
            crownNumeric4.Value = (decimal)attr.XDimension;
            crownNumeric5.Value = (decimal)attr.BWR;

            // Index 0 of crownComboBox10 is RGB and index 1 is CYMK, matching the order of its
            // items.
            if(attr.IsCYMK)
                crownComboBox10.SelectedIndex = 1;
            else
                crownComboBox10.SelectedIndex = 0;

            crownTextBox3.Text = gbcl.Content.ToString();
            crownTextBox4.Text = gbcl.layerName;

            // Rotat is used directly as an index, so it must be 0 to 3, matching the items for 0,
            // 90, 180 and 270 degrees.
            crownComboBox3.SelectedIndex = gbcl.Rotat;
            // Index 0 is "show text" and index 1 is "hide text";
            // crownComboBox2_SelectedIndexChanged maps them back to IsShowText.
            if(gbcl.IsShowText)
            {
                crownComboBox2.SelectedIndex = 0;
            }
            else
            {
                crownComboBox2.SelectedIndex = 1;
            }
            // Finds the list entry whose text equals attr.type; if none matches, the combo box
            // stays unselected and CodeType keeps its value.
            for(int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                if(crownComboBox1.Items[i].ToString() == attr.type)
                {
                    crownComboBox1.SelectedIndex = i;
                }
            }

            // Turns off layer painting after the handlers fired above have set it to true; the
            // crownComboBox9 and crownComboBox6 assignments near the end set it to true again.
            gbcl.IsPaint = false;


            // Starts from the fixed-content view; the branch below switches to the data-source
            // view only for a bound layer when data has been imported.
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();
            if(gbcl.IsVar == true)
            {
                // A bound layer with no imported data keeps the fixed-content view, and its saved
                // DataSource and Var stay untouched.
                if(Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                }
                else
                {
                // Saved into locals first, because checking crownRadioButton2 below runs its
                // handler, which selects index 0 in both lists and so resets gbcl.DataSource and
                // gbcl.Var to 0.
                int dataSource = gbcl.DataSource;
                int Var = gbcl.Var;

                // Fires crownRadioButton2_CheckedChanged, which runs the token check and fills
                // both lists on its own before this code fills them again.
                crownRadioButton2.Checked = true;
                crownTextBox3.ReadOnly = true;
                crownGroupBox1.Show();
                crownTextBox3.Hide();

                crownComboBox4.Items.Clear();
                crownComboBox5.Items.Clear();

                for(int i = 0; i < Global.datalist.Count; i++)
                {
                    crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                }
                // gbcl.DataSource is already 0 here because of the radio button handler, so the
                // first source's column count fills this list until the assignment below rebuilds
                // it.
                for(int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
                {
                    // Field entries are named by column number, so entry i means column i of the
                    // source.
                    crownComboBox5.Items.Add("字段" + i.ToString());
                }

                // Fires crownComboBox4_SelectedIndexChanged, which restores gbcl.DataSource,
                // rebuilds the field list for that source and selects field 0, so the field must
                // be set after this line.
                crownComboBox4.SelectedIndex = dataSource;
                // Restores the saved column as gbcl.Var through crownComboBox5's handler.
                crownComboBox5.SelectedIndex = Var;

                }
            }
            // The panel's DPI converts between the layer's millimetre X dimension and the whole
            // pixel count shown in crownNumeric2.
            Graphics graphics = Graphics.FromHwnd(Global.panel1.Handle);

            // At 96 DPI one pixel is 25.4 / 96 ≈ 0.2646 mm, so an X dimension of 0.529 mm shows as
            // 2 pixels; crownNumeric2_ValueChanged multiplies back.
            crownNumeric2.Value = (decimal)(gbcl.XDimension / (float)(25.4 / graphics.DpiX));
            // ExtAttr[0] stores the start mode, an index into the seven mode names of
            // crownComboBox9.
            crownComboBox9.SelectedIndex = gbcl.ExtAttr[0];
            // ExtAttr[1] stores the human-readable text position: 0 for none, 1 for above, 2 for
            // below.
            crownComboBox6.SelectedIndex = gbcl.ExtAttr[1];
            // Set last, so that only edits made after loading trigger update().
            updateFlag = true;
        }

        /// <summary>
        /// Returns the chosen folder, or an empty string when the dialog is cancelled; every caller
        /// reads the empty string as "stop without writing".
        /// </summary>
        private string choosefolder()
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "请选择文件路径";
            fbd.SelectedPath = "C:\\\\";
            if (fbd.ShowDialog() == DialogResult.OK)
            return fbd.SelectedPath;
            else
                return "";
        }

        /// <summary>
        /// Sends at most one queued consume request per call, taking it from the head of
        /// Account.consumequeue.
        /// </summary>
        private void cumsumequeue()
        {
            if(BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity queue = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    
                    // The server call may throw on a connection failure; the catch below then
                    // keeps the request for a later try.
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity rs = BraraTra.melteRia.ServiceApi.Request_Api.consume(queue);

                    // On "ok" the account's four counters are refreshed from the reply; any other
                    // result drops the request without putting it back in the queue.
                    if(rs.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = rs.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = rs.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = rs.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = rs.ValidityPeriod;
                    }
                    
                }
                catch
                {
                    // Puts the failed request back at the tail of the queue and shows the
                    // connection error in the form's title bar, so the caller gets no exception.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(queue);//加入队列
                    Text = "服务器连接异常.....";

                }
                
            }
        }

        

        /// <summary>
        /// Runs create_svg and then always closes the form; the finally block runs after either
        /// return.
        /// </summary>
        private void doSVGWork()
        {
            String path = "";
            try
            {
                path = create_svg();
                return ;
            }
            catch
            {
                MessageBox.Show("矢量图导出失败");
                return;
            }
            finally
            {
                // path stays empty when the user cancels the folder dialog or create_svg throws,
                // so only a real export reports success before the form closes.
                if (path != "")
                    MessageBox.Show("矢量图已成功导出" + path);
                Close();
            }
            
        }

        /// <summary>
        /// Asks for a folder, writes an EPS file through the layer, then returns the path from the
        /// layer's own SVG writer; an empty string means the user cancelled and nothing was
        /// written.
        /// </summary>
        public string create_eps()
        {
            string path = choosefolder();
            if (path == "")
            {
                return "";
            }
            gbcl.createEpsFile(path);
            return gbcl.createSvgFile(path);
        }

        /// <summary>
        /// The export button charges one unit for the current text first, and only then writes any
        /// files.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {

                    // After a successful export one queued consume request is sent to the server.
                    if (create_eps() != "")
                    {
                        MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();
                    }
                    else
                    {
                        // A cancelled export takes the head entry off consumequeue without sending
                        // it.
                        BraraTra.melteRia.Account.consumequeue.Dequeue();
                    }

                }
                else
                {
                    // A false result from consume means the balance is too low, so nothing is
                    // exported.
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                }
            }
            catch
            {
                // Exceptions from the charge, the export or the queue all end here with a single
                // connection message, and the form stays open.
                MessageBox.Show("服务器连接失败...");
            }
        }

        /// <summary>
        /// Renders the text in crownTextBox3 to an SVG file using the Barcoder encoder chosen by
        /// attr1.type and returns the full file path. Each case repeats one pattern: encode, render
        /// into a MemoryStream, rewind, read the stream back as text, and append it to a new file
        /// in the chosen folder.
        /// </summary>
        public string create_svg()
        {
            string result = "";
            string path = choosefolder();
            // Returns before any encoding when the user cancels the folder dialog, so no file is
            // created.
            if (path == "")
            {
                return "";
            }
            

            // Each case picks an encoder and the arguments for its flags; an encoder that rejects
            // the text throws out of this method to the caller.
            switch (attr1.type)
            {
                case "tdbarcode":
                    {
                        // Error correction level L and Unicode encoding are fixed for this type
                        // and for the "QR" case below.
                        IBarcode barcode = QrEncoder.Encode(crownTextBox3.Text, ErrorCorrectionLevel.L,
            Barcoder.Qr.Encoding.Unicode);

                        // This case and the other two-dimensional types pass IsShowText as the
                        // renderer's only flag.
                        var renderer = new SvgRenderer(gbcl.IsShowText);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            // Rendering leaves the stream at its end, so it must be rewound before
                            // the reader can return the SVG text.
                            stream.Position = 0;

                            String content = reader.ReadToEnd();
                            // File names combine content, type and the local time in
                            // 100-nanosecond file-time ticks, so repeated exports of the same
                            // content get distinct names. Characters that Windows forbids in
                            // file names are replaced with '_' in the content part.
                            String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            result = path + filename;
                            // AppendText creates the file when it does not exist; the time-based
                            // name makes an existing file of that name unlikely.
                            StreamWriter sw = File.AppendText(path + filename);
                            sw.Write(content);
                            sw.Flush(); sw.Close();
                        }


                    }

                    break;
                case "barcode":
                    {
                        // Encodes with the same Code128Encoder call as GS128 below, with the third
                        // flag left false.
                        IBarcodeIntCS barcode = Code128Encoder.Encode(
                        crownTextBox3.Text, true, false);

                        var renderer = new SvgRenderer(gbcl.IsShowText);
                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;

                            String content = reader.ReadToEnd();
                            String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            result = path + filename;
                            StreamWriter sw = File.AppendText(path + filename);
                            sw.Write(content);
                            sw.Flush(); sw.Close();
                        }

                    }

                    break;
                case "EAN13":
                    {
                        // EAN13, EAN8, UPCA and UPCE all go through the same EanEncoder call with
                        // the flag false, so the encoder itself decides the symbol from the text.
                        IBarcodeIntCS barcode = EanEncoder.Encode(crownTextBox3.Text,false);

                        var renderer = new SvgRenderer(gbcl.IsShowText);
                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;

                            String content = reader.ReadToEnd();
                            String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            result = path + filename;
                            StreamWriter sw = File.AppendText(path + filename);
                            sw.Write(content);
                            sw.Flush(); sw.Close();
                            // Also prints the SVG text to standard output, as most of the linear
                            // cases do.
                            Console.WriteLine(content);

                        }
                    }

                    break;
                case "EAN8":
                    {
                        IBarcodeIntCS barcode = EanEncoder.Encode(crownTextBox3.Text,false);

                        var renderer = new SvgRenderer(gbcl.IsShowText);
                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;

                            String content = reader.ReadToEnd();
                            String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            result = path + filename;
                            StreamWriter sw = File.AppendText(path + filename);
                            sw.Write(content);
                            sw.Flush(); sw.Close();
                            Console.WriteLine(content);
                        }
                    }

                    break;
                case "UPCA":

                    {
                        IBarcodeIntCS barcode = EanEncoder.Encode(crownTextBox3.Text,false);

                        var renderer = new SvgRenderer(gbcl.IsShowText);
                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;

                            String content = reader.ReadToEnd();
                            String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            result = path + filename;
                            StreamWriter sw = File.AppendText(path + filename);
                            sw.Write(content);
                            sw.Flush(); sw.Close();
                            Console.WriteLine(content);
                        }
                    }

                    break;
                case "UPCE":
                    {
                        IBarcodeIntCS barcode = EanEncoder.Encode(crownTextBox3.Text,false);

                        var renderer = new SvgRenderer(gbcl.IsShowText);
                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;

                            String content = reader.ReadToEnd();
                            String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            result = path + filename;
                            StreamWriter sw = File.AppendText(path + filename);
                            sw.Write(content);
                            sw.Flush(); sw.Close();
                            Console.WriteLine(content);
                        }
                    }
                    break;
                // The ITF14 and ISBN cases declare their locals without braces, so each case uses
                // names with a type suffix to avoid clashing in the shared switch scope.
                case "ITF14":

                    // The same encoder as TWOFIVE but with the two flags swapped: true, false here
                    // against false, true there.
                    IBarcodeIntCS barcodeITF14 = TwoToFiveEncoder.Encode(crownTextBox3.Text, true, false);

                    // Passes IsShowText for both renderer flags, the only case that does so.
                    var rendererITF14 = new SvgRenderer(gbcl.IsShowText, gbcl.IsShowText);
                    using (var stream = new MemoryStream())
                    using (var reader = new StreamReader(stream))
                    {
                        rendererITF14.Render(barcodeITF14, stream);
                        stream.Position = 0;

                        String content = reader.ReadToEnd();
                        String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeITF14.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        result = path + filename;
                        StreamWriter sw = File.AppendText(path + filename);
                        sw.Write(content);
                        sw.Flush(); sw.Close();
                        Console.WriteLine(content);
                    }


                    break;
                case "ISBN":
                    // ISBN and ISSN call EanEncoder with the flag true, unlike the plain EAN and
                    // UPC cases.
                    IBarcodeIntCS barcodeISBN = EanEncoder.Encode(crownTextBox3.Text,true);

                    var rendererISBN = new SvgRenderer(gbcl.IsShowText);
                    using (var stream = new MemoryStream())
                    using (var reader = new StreamReader(stream))
                    {
                        rendererISBN.Render(barcodeISBN, stream);
                        stream.Position = 0;

                        String content = reader.ReadToEnd();
                        String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeISBN.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        result = path + filename;
                        StreamWriter sw = File.AppendText(path + filename);
                        sw.Write(content);
                        sw.Flush(); sw.Close();
                        Console.WriteLine(content);
                    }


                    break;
                case "ISSN":
                    IBarcodeIntCS barcodeISSN = EanEncoder.Encode(crownTextBox3.Text,true);

                    var rendererISSN = new SvgRenderer(gbcl.IsShowText);
                    using (var stream = new MemoryStream())
                    using (var reader = new StreamReader(stream))
                    {
                        rendererISSN.Render(barcodeISSN, stream);
                        stream.Position = 0;

                        String content = reader.ReadToEnd();
                        String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeISSN.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        result = path + filename;
                        StreamWriter sw = File.AppendText(path + filename);
                        sw.Write(content);
                        sw.Flush(); sw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "GS128":
                    // Both flags true marks the GS128 variant of the Code128 call.
                    IBarcodeIntCS barcodeGS128 =
                        Code128Encoder.Encode(crownTextBox3.Text, true, true);

                    // The linear types from here on pass false first and IsShowText second to the
                    // renderer.
                    var rendererGS128 = new SvgRenderer(false, gbcl.IsShowText);
                    using (var stream = new MemoryStream())
                    using (var reader = new StreamReader(stream))
                    {
                        rendererGS128.Render(barcodeGS128, stream);
                        stream.Position = 0;

                        String content = reader.ReadToEnd();
                        String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeGS128.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        result = path + filename;
                        StreamWriter sw = File.AppendText(path + filename);
                        sw.Write(content);
                        sw.Flush(); sw.Close();
                        Console.WriteLine(content);
                    }

                    break;
                case "GS1DM":
                    // The third argument true marks the GS1 variant; the plain "DM" case below
                    // passes false.
                    IBarcode barcodeGS1DM =
                        DataMatrixEncoder.Encode(crownTextBox3.Text, null, true);

                    var rendererGS1DM = new SvgRenderer(gbcl.IsShowText);
                    using (var stream = new MemoryStream())
                    using (var reader = new StreamReader(stream))
                    {
                        rendererGS1DM.Render(barcodeGS1DM, stream);
                        stream.Position = 0;

                        String content = reader.ReadToEnd();
                        String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeGS1DM.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        result = path + filename;
                        StreamWriter sw = File.AppendText(path + filename);
                        sw.Write(content);
                        sw.Flush(); sw.Close();
                        Console.WriteLine(content);
                    }


                    break;
                case "CODE93":
                    {
                        // Code93 is encoded with the first flag false and the second true.
                        IBarcode barcodeCODE93 =
                        Code93Encoder.Encode(crownTextBox3.Text, false, true);

                        var rendererCODE93 = new SvgRenderer(false, gbcl.IsShowText);
                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            rendererCODE93.Render(barcodeCODE93, stream);
                            stream.Position = 0;

                            String content = reader.ReadToEnd();
                            String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeCODE93.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            result = path + filename;
                            StreamWriter sw = File.AppendText(path + filename);
                            sw.Write(content);
                            sw.Flush(); sw.Close();
                            Console.WriteLine(content);
                        }
                    }

                    break;
                case "TWOFIVE":
                    IBarcodeIntCS barcodeTWOFIVE =
                        TwoToFiveEncoder.Encode(crownTextBox3.Text, false, true);

                    var rendererTWOFIVE = new SvgRenderer(false, gbcl.IsShowText);
                    using (var stream = new MemoryStream())
                    using (var reader = new StreamReader(stream))
                    {
                        rendererTWOFIVE.Render(barcodeTWOFIVE, stream);
                        stream.Position = 0;

                        String content = reader.ReadToEnd();
                        String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeTWOFIVE.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        result = path + filename;
                        StreamWriter sw = File.AppendText(path + filename);
                        sw.Write(content);
                        sw.Flush(); sw.Close();
                        Console.WriteLine(content);
                    }

                    break;
                case "CODE39":
                    IBarcodeIntCS barcodeCODE39 =
                        Code39Encoder.Encode(crownTextBox3.Text, false, true);

                    var rendererCODE39 = new SvgRenderer(false, gbcl.IsShowText);
                    using (var stream = new MemoryStream())
                    using (var reader = new StreamReader(stream))
                    {
                        rendererCODE39.Render(barcodeCODE39, stream);
                        stream.Position = 0;

                        String content = reader.ReadToEnd();
                        String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeCODE39.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        result = path + filename;
                        StreamWriter sw = File.AppendText(path + filename);
                        sw.Write(content);
                        sw.Flush(); sw.Close();
                        Console.WriteLine(content);
                    }

                    break;
                case "CODE128A":
                    {
                        // CODE128A, CODE128B and CODE128C make the same Code128Encoder call, so
                        // the encoder picks the code set from the text and the three differ only
                        // in the type name in the file name.
                        IBarcodeIntCS barcodeCODE128A = Code128Encoder.Encode(
                        crownTextBox3.Text, false, false);

                        var rendererCODE128A = new SvgRenderer(false, gbcl.IsShowText);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            rendererCODE128A.Render(barcodeCODE128A, stream);
                            stream.Position = 0;

                            String content = reader.ReadToEnd();
                            String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeCODE128A.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            result = path + filename;
                            StreamWriter sw = File.AppendText(path + filename);
                            sw.Write(content);
                            sw.Flush(); sw.Close();
                            Console.WriteLine(content);
                        }

                    }

                    break;
                case "CODE128B":

                    {
                        IBarcodeIntCS barcodeCODE128B = Code128Encoder.Encode(
                        crownTextBox3.Text, false, false);

                        var rendererCODE128B = new SvgRenderer(false, gbcl.IsShowText);
                        using(var stream = new MemoryStream())
                        using(var reader = new StreamReader(stream))
                        {
                            rendererCODE128B.Render(barcodeCODE128B, stream);
                            stream.Position = 0;

                            String content = reader.ReadToEnd();
                            String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeCODE128B.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            result = path + filename;
                            StreamWriter sw = File.AppendText(path + filename);
                            sw.Write(content);
                            sw.Flush(); sw.Close();
                            Console.WriteLine(content);
                        }
                    }

                    break;
                case "CODE128C":
                    {
                        IBarcodeIntCS barcodeCODE128C = Code128Encoder.Encode(
                        crownTextBox3.Text, false, false);

                        var rendererCODE128C = new SvgRenderer(false, gbcl.IsShowText);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            rendererCODE128C.Render(barcodeCODE128C, stream);
                            stream.Position = 0;

                            String content = reader.ReadToEnd();
                            String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeCODE128C.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            result = path + filename;
                            StreamWriter sw = File.AppendText(path + filename);
                            sw.Write(content);
                            sw.Flush(); sw.Close();
                            Console.WriteLine(content);
                        }

                    }

                    break;
                case "KIX":
                    // KIX takes only the text, with no options.
                    IBarcode barcodeKIX = KixEncoder.Encode(crownTextBox3.Text);

                    var rendererKIX = new SvgRenderer(false, gbcl.IsShowText);
                    using (var stream = new MemoryStream())
                    using (var reader = new StreamReader(stream))
                    {
                        rendererKIX.Render(barcodeKIX, stream);
                        stream.Position = 0;

                        String content = reader.ReadToEnd();
                        String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeKIX.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        result = path + filename;
                        StreamWriter sw = File.AppendText(path + filename);
                        sw.Write(content);
                        sw.Flush(); sw.Close();
                        Console.WriteLine(content);
                    }
                    break;
                case "QR":
                    IBarcode barcodeQR = QrEncoder.Encode(crownTextBox3.Text, ErrorCorrectionLevel.L,
             Barcoder.Qr.Encoding.Unicode);

                    var rendererQR = new SvgRenderer(gbcl.IsShowText);

                    using (var stream = new MemoryStream())
                    using (var reader = new StreamReader(stream))
                    {
                        rendererQR.Render(barcodeQR, stream);
                        stream.Position = 0;

                        String content = reader.ReadToEnd();
                        String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeQR.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        result = path + filename;
                        StreamWriter sw = File.AppendText(path + filename);
                        sw.Write(content);
                        sw.Flush(); sw.Close();
                    }

                    break;
                case "AZTEC":
                    IBarcode barcodeAztec =
                AztecEncoder.Encode(crownTextBox3.Text, 23, 0);//23%ec

                    var rendererAztec = new SvgRenderer(gbcl.IsShowText);
                    using (var stream = new MemoryStream())
                    using (var reader = new StreamReader(stream))
                    {
                        rendererAztec.Render(barcodeAztec, stream);
                        stream.Position = 0;

                        String content = reader.ReadToEnd();
                        String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeAztec.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        result = path + filename;
                        StreamWriter sw = File.AppendText(path + filename);
                        sw.Write(content);
                        sw.Flush(); sw.Close();
                    }

                    break;
                case "Codabar":
                    // Codabar takes only the text; the encoder throws on characters or start and
                    // stop symbols it does not accept.
                    IBarcode barcodeCodebar = CodabarEncoder.Encode(
        crownTextBox3.Text);


                    var rendererCodebar = new SvgRenderer(false, gbcl.IsShowText);
                    using(var stream = new MemoryStream())
                    using(var reader = new StreamReader(stream))
                    {
                        rendererCodebar.Render(barcodeCodebar, stream);
                        stream.Position = 0;

                        String content = reader.ReadToEnd();
                        String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeCodebar.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        result = path + filename;
                        StreamWriter sw = File.AppendText(path + filename);
                        sw.Write(content);
                        sw.Flush(); sw.Close();
                    }


                    break;
                case "RoyalMail":
                    
       // The Royal Mail four-state encoder takes only the text.
       IBarcode barcodeRMFSC =
RoyalMailFourStateCodeEncoder.Encode(crownTextBox3.Text);

        var rendererRMFSC = new SvgRenderer(false, gbcl.IsShowText);
                    using (var stream = new MemoryStream())
                    using (var reader = new StreamReader(stream))
                    {
                        rendererRMFSC.Render(barcodeRMFSC, stream);
                        stream.Position = 0;

                        String content = reader.ReadToEnd();
                        String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeRMFSC.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        result = path + filename;
                        StreamWriter sw = File.AppendText(path + filename);
                        sw.Write(content);
                        sw.Flush(); sw.Close();
                    }

                    

                    break;
                case "DM":
                    // null is passed as the second argument, leaving that choice to the encoder.
                    IBarcode barcodeDM =
                        DataMatrixEncoder.Encode(crownTextBox3.Text, null, false);

                    var rendererDM = new SvgRenderer(gbcl.IsShowText);
                    using (var stream = new MemoryStream())
                    using (var reader = new StreamReader(stream))
                    {
                        rendererDM.Render(barcodeDM, stream);
                        stream.Position = 0;

                        String content = reader.ReadToEnd();
                        String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodeDM.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        result = path + filename;
                        StreamWriter sw = File.AppendText(path + filename);
                        sw.Write(content);
                        sw.Flush(); sw.Close();
                    }

                    break;
                case "PDF":
                    // The second argument is fixed at 1 for every PDF export.
                    IBarcode barcodePDF = Pdf417Encoder.Encode(crownTextBox3.Text, 1);

                    var rendererPDF = new SvgRenderer(gbcl.IsShowText);
                    using (var stream = new MemoryStream())
                    using (var reader = new StreamReader(stream))
                    {
                        rendererPDF.Render(barcodePDF, stream);
                        stream.Position = 0;

                        String content = reader.ReadToEnd();
                        String filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcodePDF.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        result = path + filename;
                        StreamWriter sw = File.AppendText(path + filename);
                        sw.Write(content);
                        sw.Flush(); sw.Close();
                    }

                    break;
            }
            // Stays empty when attr1.type matches no case, for example "Code49", even after a
            // folder was chosen.
            return result;
        }

        /// <summary>
        /// The OK button charges one unit, sends one queued request, and turns layer painting back
        /// on before closing.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();

                    // BarSetting_Load turned painting off, so this re-enables it for the redraw.
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    Close();

                }
                else
                {
                    // When the charge fails, the message and a WX dialog are shown modally, and
                    // the form then closes without re-enabling painting.
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX wx = new WX();
                    wx.ShowDialog();
                    
                    this.Close();
                }
            }
            catch
            {
                // A connection exception leaves the form open, so the user can try again.
                MessageBox.Show("服务器连接失败...");
            }
        }

        /// <summary>
        /// Compares the item text instead of the index, so the "show text" string must match the
        /// first entry of crownComboBox2 exactly.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(crownComboBox2.Items[crownComboBox2.SelectedIndex].ToString() == "显示文字")
            {
                gbcl.IsShowText = true;
            }
            else
            {
                gbcl.IsShowText = false;
            }
            gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// Applies a new pixel width only when CheckValue accepts the text; invalid input is
        /// ignored without a message and the old width stays.
        /// </summary>
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox1.Text))
                return;
            int w = 0;
            w = Convert.ToInt32(crownTextBox1.Text);
            gbcl.Width = w;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Same rule as the width box: the height must be an integer from 1 to 4999, otherwise it
        /// is left unchanged.
        /// </summary>
        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox2.Text))
                return;

            int h = 0;
            h = Convert.ToInt32(crownTextBox2.Text);
            gbcl.Height = h;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Content and VarContent are both set from the box when it loses focus;
        /// crownTextBox3_TextChanged meanwhile copies each keystroke into attr.value.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// The index is stored as CodeType, so list order matters: "Code49" at index 25 gives
        /// CodeType 25. The combo box is created disabled, so in practice only Load changes it.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int codetype = 0;
            codetype = crownComboBox1.SelectedIndex;
            gbcl.CodeType = codetype;
            gbcl.IsPaint = true;
            // Redraws directly instead of through update(), so this runs even while Load is still
            // filling controls.
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Removes the layer from the panel and pushes it, wrapped in a one-item list, onto
        /// Global.ControlStack before closing the dialog.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            List<Control> li = new List<Control>();
            li.Add(gbcl);
            Global.ControlStack.Push(li);
            Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rotat takes the index directly: 0, 1, 2 or 3 for 0, 90, 180 or 270 degrees.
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
        /// Rejects a name already used by another layer on the panel; the comparison is exact, case
        /// included, and on a clash the layer keeps its old name.
        /// </summary>
        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            foreach(var i in Global.panel1.Controls)
            {
                // Every control on the panel is cast to ImageLayerBase to read its layerName, and
                // the edited layer itself is skipped so that keeping its own name is allowed.
                if (i != gbcl && ((ImageLayerBase)(Control)i).layerName == crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }

            gbcl.layerName = crownTextBox4.Text;
        }

        /// <summary>
        /// Runs on every keystroke, so attr.value tracks the box even before the Leave handler
        /// updates Content.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            ((BarCodeAttr)gbcl.attr).value = crownTextBox3.Text;
        }

        /// <summary>
        /// Switches back to fixed content: the text box becomes editable and visible again and the
        /// binding group is hidden, while DataSource and Var keep their values.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();
            gbcl.IsVar = false;
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so unchecking returns at once and
        /// the rest runs only when the button becomes checked.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            // The binding feature needs CheckUserToken(100) to pass; on failure a WX dialog is
            // shown and the whole settings form closes.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                WX wx = new WX();
                wx.ShowDialog();
            
                Close();
                return;
            }

            // The text box is made read-only and hidden because the content now comes from the
            // bound column.
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Hide();
            crownGroupBox1.Show();

            // With no data imported, the user is sent to DataSourceSetting modally, and the count
            // is checked again after it closes.
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting ds = new DataSourceSetting(Global.g_fm);
                ds.ShowDialog();
            }

            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            // Leaves IsVar false when there is still no data, so the layer stays on fixed content
            // even though the binding group is visible.
            if (Global.datalist.Count == 0)
                return;
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            // Uses the first source's column count because index 0 is selected below.
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }

            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }

            // Selecting source 0 fires crownComboBox4_SelectedIndexChanged, which rebuilds the
            // field list and stores DataSource 0 and Var 0; IsVar is set only after this succeeds.
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            gbcl.IsVar = true;
        }

        /// <summary>
        /// Changing the source stores its index as DataSource and resets the field to the first
        /// column of that source.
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
            // The field list is rebuilt from the chosen source's dataCols, so a source with 3
            // columns gives fields 0, 1 and 2.
            for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            // Fires crownComboBox5_SelectedIndexChanged, which resets gbcl.Var to 0.
            crownComboBox5.SelectedIndex = 0;

        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected position is the column number, since entry i is named after column i.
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
            // Attaches a tooltip saying that clicking OK consumes one Token.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            // Attaches a tooltip saying that exporting consumes one Token.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.crownButton2, "点击导出后，将消费-1Token");
        }

        /// <summary>
        /// Turns a whole pixel count into millimetres at the panel's DPI and stores it on both the
        /// layer and its attr: at 96 DPI, 3 pixels gives 3 × 0.2646 ≈ 0.794 mm.
        /// </summary>
        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            Graphics graphics = Graphics.FromHwnd(Global.panel1.Handle);
            // crownNumeric4 writes the same attr.XDimension in millimetres, so whichever of the
            // two boxes changed last decides the value.
            gbcl.XDimension = (float)(25.4 / graphics.DpiX) * (float)(crownNumeric2.Value);
            ((BarCodeAttr)gbcl.attr).XDimension = gbcl.XDimension;
            gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// Copies the index into ErrorLevel on both the layer and its attr, then redraws directly
        /// instead of through update().
        /// </summary>
        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.ErrorLevel = crownComboBox6.SelectedIndex;
            ((BarCodeAttr)(gbcl.attr)).ErrorLevel = gbcl.ErrorLevel;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// The start mode index (0 to 6) is stored as a byte in ExtAttr[0] and takes effect through
        /// update().
        /// </summary>
        private void crownComboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.ExtAttr[0] = (byte)crownComboBox9.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the text position (0 none, 1 above, 2 below) in ExtAttr[1], the same slot that
        /// BarSetting_Load reads back.
        /// </summary>
        private void crownComboBox6_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            gbcl.ExtAttr[1] = (byte)crownComboBox6.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// Scales the shown height by CodeSize percent before storing it: shown 25 with CodeSize
        /// 200 gives 25 × 2 = 50, the reverse of Load.
        /// </summary>
        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            float height = 0.0F;
            height = (float)crownNumeric1.Value * (((BarCodeAttr)gbcl.attr).CodeSize / 100f);
            ((BarCodeAttr)gbcl.attr).height = height;
            update();
        }

        /// <summary>
        /// Converts the millimetre value to pixels at the panel's DPI and applies it to both
        /// attr.width and the layer's Width; this box is created hidden.
        /// </summary>
        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int width = 0;
            width = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)(crownNumeric3.Value), 1);
            ((BarCodeAttr)gbcl.attr).width = width;
            gbcl.Width = width;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Stores the value as millimetres directly, with no DPI conversion, unlike crownNumeric2.
        /// </summary>
        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            float XDimension = 0.0F;
            XDimension = (float)crownNumeric4.Value;
            ((BarCodeAttr)gbcl.attr).XDimension = XDimension;
            update();
        }

        /// <summary>
        /// The value is a percentage from 0 to 10000 in steps of 0.01, stored as BWR without
        /// conversion.
        /// </summary>
        private void crownNumeric5_ValueChanged(object sender, EventArgs e)
        {
            float BWR = 0.0f;
            BWR = (float)crownNumeric5.Value;
            ((BarCodeAttr)gbcl.attr).BWR = BWR;
            update();
        }

        private void crownLabel39_Click(object sender, EventArgs e)
        {

        }

        private void crownLabel38_Click(object sender, EventArgs e)
        {

        }

        

        /// <summary>
        /// Any index other than 0, including CYMK at 1, sets IsCYMK to true before the redraw.
        /// </summary>
        private void crownComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(crownComboBox10.SelectedIndex == 0)
                ((BarCodeAttr)gbcl.attr).IsCYMK = false;
            else
                ((BarCodeAttr)gbcl.attr).IsCYMK = true;
            update();
        }
    }
}
