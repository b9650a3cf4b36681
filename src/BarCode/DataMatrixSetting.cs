/*
 * Edits one barcode layer shown as a DataMatrix settings dialog. The constructor keeps the layer
 * and its attr object. BarSetting_Load copies the layer's state into the controls, and each change
 * handler writes its value straight back into the layer, its attr object or its ExtAttr byte
 * array. Most combo and numeric handlers then call update(), which re-applies and repaints only
 * once Load has set updateFlag. Confirm and export first check Account.consume with the barcode
 * content, then cumsumequeue sends one queued consumption entry to the service. Data-source
 * binding reads the shared Global.datalist and stores the chosen source and field indexes on the
 * layer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using ZintNet;
using System.IO;
using Newtonsoft.Json.Linq;
using ReaLTaiizor.Forms;
using Barcoder.Code128;
using Barcoder.Renderer.Svg;
using Barcoder.Code39;
using Barcoder.Renderer;
using Barcoder;
using Barcoder.DataMatrix;
using Barcoder.Ean;
using Barcoder.Kix;
using Barcoder.RoyalMail;
using Barcoder.TwoToFive;
namespace BarCode
{
    public partial class DataMatrixSetting : LostForm
    {
        /// <summary>
        /// The layer's attr object, cast once in the constructor. create_svg reads its type to pick
        /// an encoder, while the handlers cast gbcl.attr again instead of using this field.
        /// </summary>
        BarCodePrint.BarCodeAttr attr1;
        /// <summary>
        /// The layer being edited. Handlers write into it directly, so edits take effect at once
        /// rather than only on confirm.
        /// </summary>
        BarCodePrint.BarCodeLayer gbcl;
        /// <summary>
        /// Stays false until the last step of BarSetting_Load. update() does nothing while it is
        /// false, so the handlers that run while Load fills the controls do not call PropertyChange
        /// through update().
        /// </summary>
        bool updateFlag = false;
        /// <summary>
        /// The cast throws InvalidCastException if the layer's attr is not a
        /// BarCodePrint.BarCodeAttr. The controls are filled later in Load, not here.
        /// </summary>
        public DataMatrixSetting(BarCodePrint.BarCodeLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (BarCodePrint.BarCodeAttr)this.gbcl.attr;
            
        }

        /// <summary>
        /// Accepts only integer text strictly between 0 and 5000; it gates the pixel width and
        /// height boxes. "120" passes, while "0", "5000" and "-3" fail the range. "12.5", "abc" and
        /// too many digits make Convert throw, which is caught as false. Null text converts to 0
        /// and also fails.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int v = Convert.ToInt32(value);
                if (v > 0 && v < 5000)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception )
            {
                return false;
                
            }
        }

        /// <summary>
        /// Pushes the shared attr object back into the layer and repaints, but only after Load has
        /// finished. An exception from PropertyChange or Update is caught and reported in a message
        /// box, and the dialog stays open.
        /// </summary>
        private void update()
        {
            try
            {

                if (updateFlag)
                {
                    // PropertyChange gets the same attr object the handlers already changed, so
                    // each handler must write its new value before calling update().
                    gbcl.PropertyChange((BarCodePrint.BarCodeAttr)gbcl.attr);
                    gbcl.Update();
                    gbcl.Invalidate();
                    
                }
            }
            catch (Exception)
            {
                MessageBox.Show("参数设置错误");


            }
        }


        /// <summary>
        /// Setting SelectedIndex or Value on a control raises its change handler, and that handler
        /// writes back into the layer while Load is still running. Several values are therefore
        /// saved into locals before the control that would overwrite them is filled.
        /// </summary>
        private void BarSetting_Load(object sender, EventArgs e)
        {
            BarCodePrint.BarCodeAttr tt = (BarCodePrint.BarCodeAttr)gbcl.attr;
            crownTextBox1.Text = tt.width.ToString();
            crownTextBox2.Text = tt.height.ToString();
            // Shows height divided by CodeSize as a percentage, the inverse of
            // crownNumeric1_ValueChanged. Height 50 with CodeSize 200 shows 25, and 25 * 2 gives
            // 50 back. A CodeSize of 0 makes the quotient infinite, and the decimal cast throws.
            crownNumeric1.Value = (decimal)(tt.height / (tt.CodeSize / 100f));
            // Shown in millimetres. When crownNumeric2 is set further down, its handler may also
            // write attr.XDimension from a pixel count, and the last write wins.
            crownNumeric4.Value = (decimal)(tt.XDimension);
            crownNumeric5.Value = (decimal)(tt.BWR);
            if (tt.IsCYMK)
                crownComboBox10.SelectedIndex = 1;
            else
                crownComboBox10.SelectedIndex = 0;
            crownTextBox3.Text = this.gbcl.Content.ToString();
            crownTextBox4.Text = gbcl.layerName;

            // The fresh array is replaced at once by the layer's own ExtAttr array, so b is read
            // from the layer's bytes.
            byte[] byte2 = new byte[20];
            byte2 = this.gbcl.ExtAttr;
            // The symbol-size index is saved now because binding crownComboBox9's DataSource below
            // selects item 0. Its handler then writes 0 into ExtAttr[3] before the stored index
            // could be restored.
            byte b = byte2[3];

            // A non-zero stored mode runs crownComboBox11's handler. If CheckUserToken(100) fails
            // there, it shows the upgrade message and closes this form while it is still loading.
            crownComboBox11.SelectedIndex = (int)tt.encodingMode;

           

            // The index 0..3 matches the four rotation items, and the handler stores it back into
            // Rotat.
            crownComboBox3.SelectedIndex = gbcl.Rotat;
            if (this.gbcl.IsShowText == true)
            {
                this.crownComboBox2.SelectedIndex = 0;
            }
            else
            {
                this.crownComboBox2.SelectedIndex = 1;
            }
            // Selects the type entry whose text equals attr.type; the entries are distinct, so at
            // most one matches. With no match the index stays -1 and crownComboBox1's handler
            // never runs. That handler is not gated by updateFlag, so a match sets CodeType and
            // repaints during Load.
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {


                if (crownComboBox1.Items[i].ToString() == tt.type)
                    crownComboBox1.SelectedIndex = i;//选中匹配到的项


            }
            // Cleared after the handlers above set it to true. The extended-attribute combos
            // filled further down can set it again through their handlers.
            this.gbcl.IsPaint = false;
            // Defaults to fixed-content layout; the variable-data branch below replaces it.
            this.crownTextBox3.ReadOnly = false;
            this.crownGroupBox1.Hide();
            this.crownTextBox3.Show();

            if (this.gbcl.IsVar == true)
            {
                if (BarCodePrint.Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                    // Skips the data-source lists; the extended-attribute boxes are still filled
                    // and updateFlag is still set.
                }
                else
                {

                // Source and field indexes are saved first because checking crownRadioButton2 and
                // selecting in crownComboBox4 run handlers that reset DataSource and Var to 0.
                int ds_index;
                int ds_feild;
                ds_index = this.gbcl.DataSource;
                ds_feild = this.gbcl.Var;

                // Runs crownRadioButton2_CheckedChanged, including its token check, and unchecks
                // crownRadioButton1 in the same group box. That button's handler sets IsVar false
                // and shows the text box, so the next three lines restore the variable-data
                // layout.
                this.crownRadioButton2.Checked = true;
                this.crownTextBox3.ReadOnly = true;
                this.crownGroupBox1.Show();
                this.crownTextBox3.Hide();


                // Rebuilds both lists. The field count below comes from gbcl.DataSource, which the
                // radio handler may already have set to 0. Selecting ds_index afterwards rebuilds
                // the fields for the saved source.
                this.crownComboBox4.Items.Clear();
                this.crownComboBox5.Items.Clear();
                for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
                {
                    this.crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
                }
                // A stored DataSource outside datalist's range makes this indexing throw.
                for (int i = 0; i < BarCodePrint.Global.datalist[gbcl.DataSource].dataCols; i++)
                {
                    this.crownComboBox5.Items.Add("字段" + i.ToString());
                }

                // The crownComboBox4 handler refills the fields for ds_index and selects field 0,
                // so the saved field index has to be applied after it.
                this.crownComboBox4.SelectedIndex = ds_index;
                this.crownComboBox5.SelectedIndex = ds_feild;
                }
            }

            // As used by this form, ExtAttr holds [0] shape, [1] ECC level, [2] encoding scheme,
            // [3] symbol size and [4] shape style, each an index into its combo list. A stored
            // byte past the end of a list makes the assignment throw.
            this.crownComboBox8.SelectedIndex = gbcl.ExtAttr[0];
            this.crownComboBox7.SelectedIndex = gbcl.ExtAttr[1];
            // Only the panel's horizontal DPI is used here, to turn XDimension millimetres into
            // whole screen pixels.
            Graphics g = Graphics.FromHwnd(BarCodePrint.Global.panel1.Handle);


            // One pixel is 25.4 / DpiX millimetres, about 0.2646 at 96 DPI, so an XDimension of
            // 0.529 shows as 2. crownNumeric2_ValueChanged reverses the conversion.
            this.crownNumeric2.Value = (decimal)(this.gbcl.XDimension / (float)(25.4 / g.DpiX));
            // Lists the DataMatrixSize names in declaration order, so ExtAttr[3] is a position in
            // that order rather than an enum value.
            this.crownComboBox9.DataSource = Enum.GetNames(typeof(DataMatrixSize));
            // Restores the size index saved before the binding overwrote ExtAttr[3].
            this.crownComboBox9.SelectedIndex = b;
            this.crownComboBox6.SelectedIndex = gbcl.ExtAttr[2];
            this.crownComboBox12.SelectedIndex = gbcl.ExtAttr[4];
            
            // From here on, update() re-applies attr and repaints.
            updateFlag = true;
        }

        /// <summary>
        /// Returns the folder the user picked, or an empty string on cancel. Both create_eps and
        /// create_svg treat the empty string as abort.
        /// </summary>
        private String choosefolder()
        {
            FolderBrowserDialog select_dir = new FolderBrowserDialog();

            select_dir.Description = "请选择文件路径";
            select_dir.SelectedPath = @"C:\\";
            if (select_dir.ShowDialog() == DialogResult.OK)
            {
                return select_dir.SelectedPath;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Sends at most one entry from the shared consumption queue per call, and an empty queue
        /// does nothing. An "ok" reply replaces the four account counters with the server's values,
        /// and any other reply drops the entry. An exception puts the entry back at the end of the
        /// queue and changes the window title to a connection warning.
        /// </summary>
        private void cumsumequeue()
        {
            // 消费Token
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                var data = BraraTra.melteRia.Account.consumequeue.Dequeue();

                try
                {
                    var consume_respense = BraraTra.melteRia.ServiceApi.Request_Api.consume(data);

                    if (consume_respense.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = consume_respense.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = consume_respense.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = consume_respense.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = consume_respense.ValidityPeriod;
                    }

                }
                catch
                {

                    BraraTra.melteRia.Account.consumequeue.Enqueue(data); // 消费Token, 上一条没成功的回复队列, 重新发送
                    this.Text = "服务器连接异常.....";

                }


            }
            
        }


        /// <summary>
        /// Runs create_svg and reports the path when one comes back. The finally block closes the
        /// form whether the export succeeded, threw or was cancelled. A cancel or an unmatched type
        /// returns "" and shows no message.
        /// </summary>
        private void doSVGWork()
        {
            String path = "";
            try
            {
                path = create_svg();
                if (path != "")
                    MessageBox.Show("矢量图已成功导出" + path);
                }
            catch
            {
                MessageBox.Show("矢量图导出失败");
            } finally
            {
                this.Close();
            }
        }

        /// <summary>
        /// Writes an EPS and an SVG into the chosen folder through the layer's own methods. An
        /// empty string means the user cancelled the folder choice.
        /// </summary>
        public String create_eps()
        {
            String path = choosefolder();
            if (path == "")
            {
                return "";
            }
            gbcl.createEpsFile(path);

            // Only the SVG call's result reaches the caller, so a non-empty value is the single
            // success signal crownButton2_Click checks.
            return gbcl.createSvgFile(path);
        }

        /// <summary>
        /// Export costs one token. consume is checked first, then the files are written, and a
        /// queue entry is sent only after a non-empty export result.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {

            try
            {
                // Passes the barcode content with an amount of 1. A false result shows the
                // insufficient-token message, and nothing is exported.
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {

                    if (create_eps() != "")
                    {
                        
                        MessageBox.Show("矢量图已成功导出");
                        // 消费Token
                        cumsumequeue();
                    }
                    else
                    {
                        // On cancel, the front entry of consumequeue is discarded instead of sent.
                        // If the queue is empty, Dequeue throws, and the catch below shows the
                        // connection-failure message.
                        BraraTra.melteRia.Account.consumequeue.Dequeue();
                    }
                }
                else
                {
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                }
            } catch
            {
                // Also catches file-system errors from create_eps, which show this same message.
                MessageBox.Show("服务器连接失败...");
            }
            
        }


        /// <summary>
        /// Encodes the text box content with the Barcoder library and writes it as an SVG file into
        /// a chosen folder. The encoder is chosen by an exact, case-sensitive match on attr1.type,
        /// and the switch accepts tdbarcode and barcode besides names from the type list. Each case
        /// renders into a MemoryStream, rewinds it, reads the SVG text back and appends it to a new
        /// file. A type with no case returns the same empty path as a cancel.
        /// </summary>
        public String create_svg()
        {
            String path = "";
            String path1 = choosefolder();
            if (path1 == "")
            {
                return "";
            }

            string type = attr1.type;
           
            switch (type)
            {
                 case "tdbarcode":
                    // Uses error-correction level L and Unicode encoding, the same settings as the
                    // QR case.
                    var qrCode = Barcoder.Qr.QrEncoder.Encode(this.crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);

                    // Which renderer argument receives IsShowText differs from case to case, and
                    // ITF14 passes it to both.
                    var qrSvgRenderer = new SvgRenderer(gbcl.IsShowText, false);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            qrSvgRenderer.Render(qrCode, stream);

                            // Render leaves the stream positioned at its end. Without the rewind,
                            // ReadToEnd would return an empty string.
                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            // The name joins the sanitized content, the type and
                            // DateTime.Now.ToFileTime. The file time counts 100-nanosecond ticks,
                            // so two exports rarely get the same name.
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(qrCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                            path = path1 + strdir;
                            // AppendText creates the file, or appends to an existing file with the
                            // same name.
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                        }
                    }

                    break;
                 case "barcode":
                     // Code128 with the same renderer setup as the tdbarcode case.
                     var codeCode = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, true, false);

                    var codeSvgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                    
                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            codeSvgRenderer.Render(codeCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(codeCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                        }
                    }

                    break;
                 case "EAN13":
                     // EAN8, UPCA and UPCE below call EanEncoder with the same arguments as this
                     // case.
                     var ean13Code = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);

                    var ean13SvgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                    
                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            ean13SvgRenderer.Render(ean13Code, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(ean13Code.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            // The SVG text is also echoed to the console, as in most of the linear
                            // cases.
                            Console.WriteLine(svg);
                        }
                    }

                    break;
                 case "EAN8":
                     var ean8Code = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);

                    var ean8SvgRenderer = new SvgRenderer(gbcl.IsShowText, false);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            ean8SvgRenderer.Render(ean8Code, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(ean8Code.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }

                    break;
                 case "UPCA":
                     var upcaCode = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);

                    var upcaSvgRenderer = new SvgRenderer(gbcl.IsShowText, false);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            upcaSvgRenderer.Render(upcaCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(upcaCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }
                    break;
                 case "UPCE":
                     var upceCode = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);

                    var upceSvgRenderer = new SvgRenderer(gbcl.IsShowText, false);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            upceSvgRenderer.Render(upceCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(upceCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";

                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }

                    break;
                 case "ITF14":
                     // ITF14 calls TwoToFiveEncoder with (true, false), while TWOFIVE passes
                     // (false, true).
                     var itf14Code = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(this.crownTextBox3.Text, true, false);

                    var itf14SvgRenderer = new SvgRenderer(gbcl.IsShowText, gbcl.IsShowText);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            itf14SvgRenderer.Render(itf14Code, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(itf14Code.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";

                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }

                    break;
                 case "ISBN":
                     // ISBN and ISSN pass true as EanEncoder's second argument, unlike the EAN13,
                     // EAN8, UPCA and UPCE cases.
                     var isbnCode = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, true);

                    var isbnSvgRenderer = new SvgRenderer(gbcl.IsShowText, false);
                    
                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            isbnSvgRenderer.Render(isbnCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(isbnCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }
                    break;
                 case "ISSN":
                     var issnCode = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, true);

                    var issnSvgRenderer = new SvgRenderer(gbcl.IsShowText, false);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            issnSvgRenderer.Render(issnCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(issnCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }

                    break;
                 case "GS128":
                     // GS128 passes true for both Code128 flags, while CODE128A, CODE128B and
                     // CODE128C all pass false for both.
                     var gs128Code = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, true,true);

                    var gs128SvgRenderer = new SvgRenderer(false,gbcl.IsShowText);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            gs128SvgRenderer.Render(gs128Code, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(gs128Code.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";

                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }

                    break;
                 case "GS1DM":
                     // GS1DM and DM differ only in the third DataMatrixEncoder argument, true here
                     // and false in DM. Neither reads the size, shape or ECC settings from
                     // ExtAttr.
                     var gs1dmCode = Barcoder.DataMatrix.DataMatrixEncoder.Encode(this.crownTextBox3.Text, null, true);

                    var gs1dmSvgRenderer = new SvgRenderer(gbcl.IsShowText, false);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            gs1dmSvgRenderer.Render(gs1dmCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(gs1dmCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";

                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }

                    break;
                 case "CODE93":
                     var code93Code = Barcoder.Code93.Code93Encoder.Encode(this.crownTextBox3.Text, false, true);

                    var code93SvgRenderer = new SvgRenderer(false,gbcl.IsShowText);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            code93SvgRenderer.Render(code93Code, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code93Code.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";

                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }

                    break;
                 case "TWOFIVE":
                     var twofiveCode = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(this.crownTextBox3.Text, false, true);

                    var twofiveSvgRenderer = new SvgRenderer(false,gbcl.IsShowText);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            twofiveSvgRenderer.Render(twofiveCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(twofiveCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";

                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }
                    break;
                 case "CODE39":
                     var code39Code = Barcoder.Code39.Code39Encoder.Encode(this.crownTextBox3.Text, false, true);

                    var code39SvgRenderer = new SvgRenderer(false,gbcl.IsShowText);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            code39SvgRenderer.Render(code39Code, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code39Code.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";

                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }

                    break;
                 case "CODE128A":
                     var code128aCode = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, false, false);

                    var code128aSvgRenderer = new SvgRenderer(false,gbcl.IsShowText);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            code128aSvgRenderer.Render(code128aCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128aCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";

                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }
                    break;
                 case "CODE128B":
                     var code128bCode = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, false, false);

                    var code128bSvgRenderer = new SvgRenderer(false,gbcl.IsShowText);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            code128bSvgRenderer.Render(code128bCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128bCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";

                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }

                    break;
                 case "CODE128C":
                     var code128cCode = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, false, false);

                    var code128cSvgRenderer = new SvgRenderer(false,gbcl.IsShowText);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            code128cSvgRenderer.Render(code128cCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128cCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";

                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }

                    break;
                case "KIX":
                     var kixCode = Barcoder.Kix.KixEncoder.Encode(this.crownTextBox3.Text);

                    var kixSvgRenderer = new SvgRenderer(false,gbcl.IsShowText);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            kixSvgRenderer.Render(kixCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(kixCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";

                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                    }
                    break;
                 case "QR":
                     var qrCode1 = Barcoder.Qr.QrEncoder.Encode(this.crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);

                    var qrSvgRenderer1 = new SvgRenderer(gbcl.IsShowText, false);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            qrSvgRenderer1.Render(qrCode1, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(qrCode1.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                        }
                    }

                    break;
                 case "AZTEC":
                     // The numeric arguments are fixed, so this export does not use any of the
                     // form's settings.
                     var aztecCode = Barcoder.Aztec.AztecEncoder.Encode(this.crownTextBox3.Text, 23, 0);

                    var aztecSvgRenderer = new SvgRenderer(gbcl.IsShowText, false);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            aztecSvgRenderer.Render(aztecCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(aztecCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                        }
                    }

                    break;
                 case "Codabar":
                     var codabarCode = Barcoder.Codebar.CodabarEncoder.Encode(this.crownTextBox3.Text);

                    var codabarSvgRenderer = new SvgRenderer(false,gbcl.IsShowText);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            codabarSvgRenderer.Render(codabarCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(codabarCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";

                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                        }
                    }

                    break;
                 case "RoyalMail":
                     var royalmailCode = Barcoder.RoyalMail.RoyalMailFourStateCodeEncoder.Encode(this.crownTextBox3.Text);

                    var royalmailSvgRenderer = new SvgRenderer(false,gbcl.IsShowText);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            royalmailSvgRenderer.Render(royalmailCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(royalmailCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";

                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                        }
                    }

                    break;
                 case "DM":
                     var dmCode = Barcoder.DataMatrix.DataMatrixEncoder.Encode(this.crownTextBox3.Text, null, false);

                    var dmSvgRenderer = new SvgRenderer(gbcl.IsShowText, false);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            dmSvgRenderer.Render(dmCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(dmCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
                 case "PDF":
                     var pdfCode = Barcoder.Pdf417.Pdf417Encoder.Encode(this.crownTextBox3.Text,1);

                    var pdfSvgRenderer = new SvgRenderer(gbcl.IsShowText, false);

                    using (var stream = new MemoryStream())
                    {

                        using (var reader = new StreamReader(stream))
                        {
                            pdfSvgRenderer.Render(pdfCode, stream);

                            stream.Position = 0;
                            string svg = reader.ReadToEnd();
                            string strdir = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(pdfCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";

                            path = path1 + strdir;
                            StreamWriter sw = File.AppendText(path1 + strdir);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                        }
                    }

                    break;
                 // Unlisted types write no file and leave path empty.
                 default:
                    break;

            }

            // Empty on cancel or an unmatched type; otherwise the full file path.
            return path;
    }

        /// <summary>
        /// Confirm also costs one token. After consume succeeds, one queue entry is sent, IsPaint
        /// is set, the layer is invalidated and the form closes. If consume returns false, a
        /// message and a modal WX are shown and the form closes, with the layer left as edited.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    // 消费Token
                    cumsumequeue();
                    // Sets the IsPaint flag, which Load cleared, before the final invalidate.
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    this.Close();


                }
                else
                {
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
                    WX vx = new WX();
                    vx.ShowDialog();
                    this.Close();
                }
            }
            catch
            {
                // An exception from consume lands here and leaves the form open. cumsumequeue
                // handles its own send failures.
                MessageBox.Show("服务器连接失败...");
            }
        }

        /// <summary>
        /// The show-text item is at index 0, so comparing item text maps index 0 to true and index
        /// 1 to false. Load chooses the index from IsShowText the same way.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(this.crownComboBox2.Items[this.crownComboBox2.SelectedIndex].ToString() == "显示文字")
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
        /// Applies a pixel width only when CheckValue accepts the text; other text is ignored
        /// without a message. It calls Update directly, so updateFlag and PropertyChange are
        /// bypassed.
        /// </summary>
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            if (CheckValue(crownTextBox1.Text))
            {
                int width = 0;
                width = Convert.ToInt32(crownTextBox1.Text);
                gbcl.Width = width;
                gbcl.Update();

                gbcl.Invalidate();
            }
        }

        /// <summary>
        /// Same rule as the width box: only CheckValue-approved text sets the layer height, with a
        /// direct Update call.
        /// </summary>
        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            if (CheckValue(crownTextBox2.Text))
            {
                int height = 0;
                height = Convert.ToInt32(crownTextBox2.Text);
                gbcl.Height = height;
                gbcl.Update();
                gbcl.Invalidate();
            }
        }

        /// <summary>
        /// The text is stored as both Content and VarContent, whether or not variable mode is on.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            gbcl.Content = this.crownTextBox3.Text;
            gbcl.VarContent = this.crownTextBox3.Text;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Stores the index, not the type name, as CodeType. The combo is disabled in the designer,
        /// so in this form the index changes only through Load's matching loop.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int codeType = 0;
            codeType = this.crownComboBox1.SelectedIndex;

            gbcl.CodeType = codeType;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Removes the layer from the design panel and pushes it, inside a one-element list, onto
        /// Global.ControlStack, so a reference to it is kept. The dialog then closes.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);
            List<Control> contorls = new List<Control>();
            contorls.Add(gbcl);
            BarCodePrint.Global.ControlStack.Push(contorls);
            this.Close();

        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the index 0..3 as Rotat; for example, the third item, 180 degrees, stores 2.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.Rotat = this.crownComboBox3.SelectedIndex;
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
        /// Renames the layer only when no other layer on panel1 uses the same text. The layer
        /// itself is skipped by reference, so keeping its own name passes. The foreach casts every
        /// panel control to ImageLayerBase, so a control of any other type there throws
        /// InvalidCastException.
        /// </summary>
        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            foreach (BarCodePrint.ImageLayerBase bitmap in BarCodePrint.Global.panel1.Controls)
            {
                if (!ReferenceEquals(bitmap, gbcl) && bitmap.layerName == this.crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }

            gbcl.layerName = this.crownTextBox4.Text;
        }

        /// <summary>
        /// Runs on every edit and when Load assigns the text, so attr.value follows the box before
        /// Leave stores Content.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            ((BarCodePrint.BarCodeAttr)gbcl.attr).value = this.crownTextBox3.Text;
        }

        /// <summary>
        /// Does not test Checked, so it also runs when this button is unchecked because
        /// crownRadioButton2 was checked. In that case it still sets IsVar false and shows the text
        /// box.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.crownTextBox3.ReadOnly = false;
            this.crownGroupBox1.Hide();
            this.crownTextBox3.Show();

            gbcl.IsVar = false;
        }

        /// <summary>
        /// Switches to data-source binding. A failed CheckUserToken(100) closes the form. With no
        /// sources loaded, the DataSourceSetting dialog opens first. IsVar becomes true only when
        /// both lists end up non-empty.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores the unchecking event that fires when crownRadioButton1 is chosen.
            if (!this.crownRadioButton2.Checked)
                return;

            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
                WX vx = new WX();
                vx.ShowDialog();
                this.Close();
                return;
            }

            this.crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Hide();
            this.crownGroupBox1.Show();
            if (BarCodePrint.Global.datalist.Count == 0 && this.crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
                // ShowDialog waits until the dialog closes. datalist is checked again afterwards
                // because the dialog may close without adding a source.
                DataSourceSetting ds = new DataSourceSetting(BarCodePrint.Global.g_fm);//子窗体
                ds.ShowDialog();//弹出子窗体

            }

            this.crownComboBox4.Items.Clear();
            this.crownComboBox5.Items.Clear();
            if (BarCodePrint.Global.datalist.Count == 0)
                return;
            for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
            {
                this.crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
            }

            // Fields are listed for the first source, matching the index 0 selected below.
            for (int i = 0; i < BarCodePrint.Global.datalist[0].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }

            if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
                return;
            // Selecting index 0 runs crownComboBox4's handler. It sets DataSource to 0, rebuilds
            // the field list and, through crownComboBox5, sets Var to 0.
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;

            gbcl.IsVar = true;
        }

        /// <summary>
        /// Binds the layer to the chosen source and resets the field to the first column. An empty
        /// datalist only shows a message and changes nothing.
        /// </summary>
        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;

            }
            gbcl.DataSource = this.crownComboBox4.SelectedIndex;
            this.crownComboBox5.Items.Clear();
            // Field names run from 0 to dataCols - 1, so three columns give 字段0, 字段1 and 字段2. A
            // source with no columns leaves the list empty, and selecting index 0 below then
            // throws.
            for (int i = 0; i < BarCodePrint.Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }

            this.crownComboBox5.SelectedIndex = 0;

        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Var is the column number, so choosing 字段2 stores 2.
            gbcl.Var = this.crownComboBox5.SelectedIndex;
        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void BarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
           
        }

        /// <summary>
        /// Creates a new ToolTip on each hover, saying that confirming costs one token.
        /// </summary>
        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            ToolTip showInfo = new ToolTip();
           
            showInfo.SetToolTip(this.crownButton1, "点击确定后，将消费-1Token");
        }

        /// <summary>
        /// Creates a new ToolTip on each hover, saying that exporting costs one token.
        /// </summary>
        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip showInfo = new ToolTip();

            showInfo.SetToolTip(this.crownButton2, "点击导出后，将消费-1Token");

        }

        #region 矩阵读取设置
        /// <summary>
        /// Converts the pixel count back to millimetres at the panel's DPI: 3 pixels at 96 DPI give
        /// 3 * 0.2646 = 0.794 mm. The result is stored in both the layer's XDimension and its attr.
        /// </summary>
        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            Graphics g = Graphics.FromHwnd(BarCodePrint.Global.panel1.Handle);
            this.gbcl.XDimension = (float)(25.4 / g.DpiX) * ((float)this.crownNumeric2.Value);
            ((BarCodePrint.BarCodeAttr)this.gbcl.attr).XDimension = gbcl.XDimension;
            this.gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// Stores the symbol-size index. Any exception is swallowed, so a failed change shows no
        /// message. Binding the DataSource in Load fires this handler with index 0.
        /// </summary>
        private void crownComboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                gbcl.ExtAttr[3] = (byte)this.crownComboBox9.SelectedIndex;
                this.gbcl.IsPaint = true;
                this.update();
            }
            catch
            { 
                    
            }
            
        }

        /// <summary>
        /// Stores the shape index. An index of -1, with nothing selected, becomes 255 under the
        /// default unchecked byte cast.
        /// </summary>
        private void crownComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.ExtAttr[0] = (byte)this.crownComboBox8.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// ECC index 0..5 follows the list from ECC000 to ECC200 in order.
        /// </summary>
        private void crownComboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.ExtAttr[1] = (byte)this.crownComboBox7.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// Stores the position of the ASCII, C40, TEXT, X12, EDIFACT or Base256 item.
        /// </summary>
        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.ExtAttr[2] = (byte)this.crownComboBox6.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// Stores the styling index among the six items, with 0 as the first, default style.
        /// </summary>
        private void crownComboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.ExtAttr[4] = (byte)this.crownComboBox12.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// Multiplies the shown value by CodeSize as a percentage, so 20 with CodeSize 150 stores
        /// 30. Only attr.height changes, and update() applies it.
        /// </summary>
        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {

            float height = 0;
            height = (float)this.crownNumeric1.Value * (((BarCodePrint.BarCodeAttr)this.gbcl.attr).CodeSize/100f);
            ((BarCodePrint.BarCodeAttr)this.gbcl.attr).height = height;
            this.update();
        }

        /// <summary>
        /// Converts millimetres to pixels with MillimeterToPixel on the panel handle, truncates to
        /// int, and writes both attr.width and the layer's Width. The control is hidden in the
        /// designer.
        /// </summary>
        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int width = 0;
            width = (int)BarCodePrint.PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, (double)this.crownNumeric3.Value, 1);
            ((BarCodePrint.BarCodeAttr)this.gbcl.attr).width = width;
            this.gbcl.Width = width;
            this.update();
        }

        /// <summary>
        /// Puts millimetres straight into attr.XDimension. crownNumeric2 instead converts pixels
        /// and also sets the layer's own XDimension.
        /// </summary>
        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {

            float x_dimension = 0;
            x_dimension = (float)this.crownNumeric4.Value ;
            ((BarCodePrint.BarCodeAttr)this.gbcl.attr).XDimension = x_dimension;
            this.update();

        }

        /// <summary>
        /// Stores the percentage as shown, so 5.00 stores 5, not 0.05.
        /// </summary>
        private void crownNumeric5_ValueChanged(object sender, EventArgs e)
        {
            float BWR = 0;
            BWR = (float)this.crownNumeric5.Value;
            ((BarCodePrint.BarCodeAttr)this.gbcl.attr).BWR = BWR;

            this.update();
        }
        #endregion

        /// <summary>
        /// Index 0 is RGB and 1 is CYMK, in list order; Load chooses the index from IsCYMK.
        /// </summary>
        private void crownComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.crownComboBox10.SelectedIndex == 0)
            {
                ((BarCodePrint.BarCodeAttr)this.gbcl.attr).IsCYMK = false;
              
            }
            else
            {
                ((BarCodePrint.BarCodeAttr)this.gbcl.attr).IsCYMK = true;
            }
            this.update();
        }

        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The GS1 and HIBC modes, at non-zero indexes, require CheckUserToken(100). On failure the
        /// form closes and encodingMode keeps its old value. Otherwise the index is cast straight
        /// to EncodingMode, so the list order must match that enum.
        /// </summary>
        private void crownComboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (this.crownComboBox11.SelectedIndex > 0 && !BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
                WX vx = new WX();
                vx.ShowDialog();
                this.Close();
                return;
            }

            ((BarCodePrint.BarCodeAttr)this.gbcl.attr).encodingMode = (EncodingMode)this.crownComboBox11.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }
    }
}
