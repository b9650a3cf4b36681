/*
 * Runs a modal WinForms dialog that edits one BarCodeLayer held in gbcl. BarSetting_Load copies
 * the layer's attributes into the controls. Each control's event handler then writes its value
 * straight back to the layer or to its BarCodeAttr and calls Update and Invalidate, so edits show
 * on the canvas at once. The variable-data radio button binds the layer to a data source index and
 * a column index from Global.datalist instead of fixed text. The confirm and export buttons first
 * call BraraTra.melteRia.Account.consume, and on success cumsumequeue sends one queued request to
 * the server. The export button writes EPS and SVG files through the layer, and create_svg can
 * render the SVG itself with the Barcoder library.
 */
using BarCodePrint;
using Newtonsoft.Json;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using BraraTra;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace BarCode {
    /// <summary>
    /// Edits a single layer passed in by the caller and never copies it, so every change lands on
    /// the live object on Global.panel1 as soon as it is made, not only when the dialog closes.
    /// </summary>
    public class HBICBarSetting : LostForm {
        /// <summary>
        /// The layer being edited. It is set once in the constructor, and every handler reads and
        /// writes it directly.
        /// </summary>
        private BarCodeLayer gbcl;

        /// <summary>
        /// The BarCodeAttr that gbcl.attr held at construction time. create_svg reads its type from
        /// here, while the other handlers cast gbcl.attr again on each call.
        /// </summary>
        private BarCodeAttr attr1;

        /// <summary>
        /// Designer component container. InitializeComponent never assigns it, so it stays null
        /// unless other code sets it, and Dispose checks for null before disposing it.
        /// </summary>
        private IContainer components;

        private CrownLabel crownLabel1;

        private CrownLabel crownLabel2;

        private CrownLabel crownLabel3;

        private CrownLabel crownLabel4;

        private CrownLabel crownLabel5;

        private CrownTextBox crownTextBox1;

        private CrownTextBox crownTextBox2;

        private CrownComboBox crownComboBox2;

        private CrownTextBox crownTextBox3;

        private CrownButton crownButton1;

        private CrownButton crownButton2;

        private CrownButton crownButton3;

        private CrownComboBox crownComboBox3;

        private CrownLabel crownLabel6;

        private CrownTextBox crownTextBox4;

        private CrownLabel crownLabel7;

        private CrownRadioButton crownRadioButton1;

        private CrownRadioButton crownRadioButton2;

        private CrownGroupBox crownGroupBox1;

        private CrownLabel crownLabel8;

        private CrownComboBox crownComboBox5;

        private CrownComboBox crownComboBox4;

        private CrownLabel crownLabel9;

        private CrownGroupBox crownGroupBox2;

        private CrownGroupBox crownGroupBox3;

        private CrownGroupBox crownGroupBox4;

        private CrownGroupBox crownGroupBox5;

        private CrownLabel crownLabel26;

        private CrownComboBox crownComboBox6;

        private CrownLabel crownLabel10;

        private CrownLabel crownLabel11;

        private CrownComboBox crownComboBox8;

        private CrownLabel crownLabel12;

        private CrownTextBox crownTextBox5;

        private CrownTextBox crownTextBox6;

        private CrownLabel crownLabel13;

        private CrownTextBox crownTextBox8;

        private CrownLabel crownLabel15;

        private CrownTextBox crownTextBox7;

        private CrownLabel crownLabel14;

        private CrownTextBox crownTextBox9;

        private CrownComboBox crownComboBox7;

        private CrownLabel crownLabel16;

        private CrownComboBox crownComboBox1;

        private CrownLabel crownLabel37;

        private CrownNumeric crownNumeric6;

        private CrownLabel crownLabel36;

        private CrownLabel crownLabel18;

        private CrownLabel crownLabel17;

        private CrownCheckBox crownCheckBox1;

        private CrownLabel crownLabel38;

        private CrownNumeric crownNumeric4;

        private CrownLabel crownLabel39;

        /// <summary>
        /// The layer's attr must be a BarCodeAttr, or the cast throws InvalidCastException before
        /// the dialog is shown.
        /// </summary>
        public HBICBarSetting(BarCodeLayer bcl) {
            // Runs before gbcl is set. This is only safe because no handler fires during designer
            // setup: crownRadioButton1.Checked is assigned before its CheckedChanged handler is
            // attached.
            InitializeComponent();
            gbcl = bcl;
            attr1 = (BarCodeAttr)gbcl.attr;
        }

        /// <summary>
        /// Accepts whole numbers from 1 to 4999 inclusive. For example, "4999" gives true, "5000"
        /// and "0" give false, and "12.5" or "abc" make Convert.ToInt32 throw, which the catch
        /// turns into false. A null string converts to 0 and so also gives false.
        /// </summary>
        private bool CheckValue(string value) {
            try {
                // Convert.ToInt32 throws FormatException for text that is not an integer and
                // OverflowException for values beyond the int range. Both end in the catch below.
                int num = Convert.ToInt32(value);
                if (num > 0 && num < 5000)
                    return true;
                return false;
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Fills the controls from the layer. Many of these assignments raise the controls' own
        /// change handlers, which write the same values back to gbcl, so the order of the
        /// statements below decides the layer's final state.
        /// </summary>
        private void BarSetting_Load(object sender, EventArgs e) {
            BarCodeAttr barCodeAttr = (BarCodeAttr)gbcl.attr;
            crownTextBox1.Text = barCodeAttr.width.ToString();
            // The handler is detached while the height is loaded because crownTextBox2_TextChanged
            // scales its input by CodeSize / 100 and stores the result back in attr.height. For
            // example, a stored height of 30 with CodeSize 50 would shrink to 15 each time the
            // dialog opened.
            crownTextBox2.TextChanged -= crownTextBox2_TextChanged;
            crownTextBox2.Text = barCodeAttr.height.ToString();
            crownTextBox2.TextChanged += crownTextBox2_TextChanged;
            // Setting this text raises crownTextBox3_TextChanged, which copies the layer's Content
            // into attr.value.
            crownTextBox3.Text = gbcl.Content.ToString();
            crownTextBox4.Text = gbcl.layerName;
            // Assigning Value can raise crownNumeric6_ValueChanged, which writes the same
            // XDimension back and calls PropertyChange on the layer.
            crownNumeric6.Value = (decimal)barCodeAttr.XDimension;
            crownNumeric4.Value = (decimal)barCodeAttr.BWR;
            // The rotation box holds four entries, so Rotat must be between -1 and 3, or
            // SelectedIndex throws ArgumentOutOfRangeException. The change handler sets Rotat
            // again and turns IsPaint on.
            crownComboBox3.SelectedIndex = gbcl.Rotat;
            if (gbcl.IsShowText)
                crownComboBox2.SelectedIndex = 0;
            else
                crownComboBox2.SelectedIndex = 1;
            // Picks the type entry whose text equals attr.type. If no entry matches, the selection
            // stays as it was and CodeType is not rewritten. Item order matters, because the
            // change handler stores the index as CodeType.
            for (int i = 0; i < crownComboBox1.Items.Count; i++) {
                if (crownComboBox1.Items[i].ToString() == barCodeAttr.type)
                    crownComboBox1.SelectedIndex = i;
            }
            // Must come after the selections above, because their handlers set IsPaint to true.
            // Here it is switched off again until a later edit or the confirm button turns it back
            // on.
            gbcl.IsPaint = false;
            // Fixed-data layout is the default. The variable-data layout below replaces it only
            // for a layer already bound to data.
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();
            // Layers with fixed content stop here, with the fixed-data radio button still checked
            // as set in the designer.
            if (!gbcl.IsVar)
                return;
            // A variable-data layer needs a data source list. If none is loaded, the import dialog
            // is opened modally. If the list is still empty afterwards, the dialog keeps the
            // fixed-data layout without changing IsVar.
            if (Global.datalist.Count == 0) {
                MessageBox.Show("请先导入数据源");
                FileDataSetting fileDataSetting = new FileDataSetting(Global.g_fm);
                fileDataSetting.ShowDialog();
                if (Global.datalist.Count == 0)
                    return;
            }
            // The saved indices are read before the radio button is checked. Its CheckedChanged
            // handler refills both combo boxes and selects index 0, which through the combo
            // handlers overwrites gbcl.DataSource and gbcl.Var.
            int dataSourceIndex = gbcl.DataSource;
            int fieldIndex = gbcl.Var;
            // Checking this button raises crownRadioButton2_CheckedChanged, including its user
            // token check and data source prompt, before the lines below run.
            crownRadioButton2.Checked = true;
            crownTextBox3.ReadOnly = true;
            crownGroupBox1.Show();
            crownTextBox3.Hide();
            // The combo boxes are cleared and refilled here because the radio button handler has
            // just filled them. Without clearing, every entry would appear twice.
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            for (int j = 0; j < Global.datalist.Count; j++)
                crownComboBox4.Items.Add(Global.datalist[j].dataSourceName);

            // Each column of the selected data source becomes an entry named with the prefix and
            // its index. A source with 3 columns gives entries for 0, 1 and 2.
            for (int k = 0; k < Global.datalist[gbcl.DataSource].dataCols; k++)
                crownComboBox5.Items.Add("字段" + k.ToString());

            // Selecting the source raises crownComboBox4_SelectedIndexChanged, which sets
            // gbcl.DataSource, rebuilds the field list and selects field 0. For that reason the
            // saved field is selected only on the next line. The saved index must be valid for the
            // list, or SelectedIndex throws.
            crownComboBox4.SelectedIndex = dataSourceIndex;
            crownComboBox5.SelectedIndex = fieldIndex;
        }

        /// <summary>
        /// Shows a folder picker that starts at the root of drive C. It returns the chosen path, or
        /// an empty string on cancel, and every caller treats the empty string as a cancelled
        /// export.
        /// </summary>
        private string choosefolder() {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "请选择文件路径";
            folderBrowserDialog.SelectedPath = "C:\\\\";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                return folderBrowserDialog.SelectedPath;
            return "";
        }

        /// <summary>
        /// Sends at most one pending consume request per call, taken from the front of
        /// Account.consumequeue. An empty queue does nothing.
        /// </summary>
        private void cumsumequeue() {


            if (BraraTra.melteRia.Account.consumequeue.Count > 0) {
                // The request is taken off the queue before sending. Only the catch below puts it
                // back, so a reply other than "ok" leaves it dropped.
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity requsetEntity = BraraTra.melteRia.Account.consumequeue.Dequeue();

                try {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity consumeResponseEntity = BraraTra.melteRia.ServiceApi.Request_Api.consume(requsetEntity);
                    // On an "ok" reply the four counters in Account.info are replaced with the
                    // server's figures. Any other result leaves them unchanged.
                    if (consumeResponseEntity.consumeResult == "ok") {
                        BraraTra.melteRia.Account.info.AccessTotalCount = consumeResponseEntity.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = consumeResponseEntity.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = consumeResponseEntity.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = consumeResponseEntity.ValidityPeriod;
                    }
                }
                catch {
                    // On any exception, including a network failure, the request goes back at the
                    // end of the queue so a later call can retry it, and the window title shows a
                    // connection error.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(requsetEntity);
                    this.Text = "服务器连接异常.....";
                }
            }
        }
        /// <summary>
        /// tip is only assigned when create_svg returns normally. After an exception it stays
        /// empty, so only the failure box appears. The finally block closes the form whether the
        /// export succeeded, was cancelled or failed.
        /// </summary>
        private void doSVGWork() {
            string tip = "";
            try {
                tip = create_svg();
            }
            catch {
                MessageBox.Show("矢量图导出失败");
            }
            finally {
                // An empty tip also means the folder dialog was cancelled or the type had no
                // matching case, and in both cases no message is shown.
                if (tip != "")
                    MessageBox.Show("矢量图已成功导出" + tip);
                base.Close();
            }


        }

        /// <summary>
        /// Returns an empty string when the folder dialog is cancelled, before anything is written.
        /// Otherwise the layer writes an EPS file and then an SVG file into the same folder, and
        /// whatever createSvgFile returns becomes the result.
        /// </summary>
        public string create_eps() {
            string folder = choosefolder();
            if (folder == "") {
                return "";
            }

            gbcl.createEpsFile(folder);
            return gbcl.createSvgFile(folder);
        }

        /// <summary>
        /// The export is charged for first. Only when Account.consume(text, 1) returns true is the
        /// folder asked for and the files written. Any exception from the charge, the export or the
        /// server call ends in the connection-failure box.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e) {
            try {
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1)) {
                    // A non-empty path means the files were written. Only then is one queued
                    // request sent to the server.
                    if (create_eps() != "") {
                        MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();

                    }
                    else {
                        // On a cancelled export, the front entry of Account.consumequeue is
                        // removed without being sent. This throws InvalidOperationException if the
                        // queue is empty, and the catch below reports that as a connection
                        // failure.
                        BraraTra.melteRia.Account.consumequeue.Dequeue();
                    }
                }
                else {
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                }
            }
            catch {
                MessageBox.Show("服务器连接失败...");
            }

        }

        /// <summary>
        /// Renders the content of crownTextBox3 as an SVG file in a folder the user picks, choosing
        /// the Barcoder encoder from attr1.type. It returns the full path written, or an empty
        /// string when the dialog is cancelled or no case matches the type.
        /// </summary>
        public string create_svg() {
            string tip = "";
            // The folder is asked for before the type is checked. A type with no case below, such
            // as "HX" or "GSQR", still shows the dialog and then returns an empty string.
            string folder = choosefolder();

            if (folder == "") {
                return "";
            }

            string type;
            // The SvgRenderer is built with gbcl.IsShowText in different argument positions. It
            // goes first for QR, Aztec, DataMatrix, PDF417 and the EAN family, second for the
            // linear and postal codes, and in both positions for ITF14.
            switch ((type = attr1.type)) {
                // Produces the same output as the "QR" case below; the two differ only in the type
                // written into the file name.
                case "tdbarcode": {
                        var qr = Barcoder.Qr.QrEncoder.Encode(this.crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        var ReadText = "";
                        // The renderer writes into memory. The text is then read back and written
                        // to disk through a separate StreamWriter.
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(qr, memoryStream);
                                // Rewinds the stream, because Render leaves the position at the
                                // end and ReadToEnd would otherwise return an empty string.
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                // The name is built from the encoded content, the type and
                                // DateTime.Now.ToFileTime(), which counts 100-nanosecond ticks.
                                // For example, folder D:\out with type "barcode" gives
                                // D:\out\<content>-barcode-<ticks>.svg, so repeated exports of the
                                // same content get different files.
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(qr.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                // AppendText creates the file, or appends to it if the name
                                // already exists. Characters that are not valid in a file name
                                // are replaced with '_' in the content part.
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                            }
                        }

                        break;
                    }
                // The second argument of Code128Encoder.Encode is true here, while the CODE128A, B
                // and C cases below pass false.
                case "barcode": {
                        var code128 = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, true, false);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(code128, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                            }
                        }

                        break;
                    }
                // EAN13, EAN8, UPCA and UPCE all call EanEncoder.Encode with false, and ISBN and
                // ISSN call it with true. Which symbology comes out depends on the encoder and the
                // content, not on the name chosen in the combo box.
                case "EAN13": {
                        var ean13 = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(ean13, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(ean13.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                case "EAN8": {
                        var ean8 = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(ean8, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(ean8.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                case "UPCA": {
                        var upca = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(upca, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(upca.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                case "UPCE": {
                        var upce = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(upce, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(upce.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                // ITF14 and TWOFIVE use the same encoder with the two boolean arguments swapped:
                // true, false here and false, true in TWOFIVE.
                case "ITF14": {
                        var itf14 = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(this.crownTextBox3.Text, true, false);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, gbcl.IsShowText);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(itf14, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(itf14.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                case "ISBN": {
                        var isbn = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, true);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(isbn, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(isbn.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                case "ISSN": {
                        var issn = Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, true);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(issn, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(issn.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                // GS128 differs from the plain barcode case in passing true as the third argument
                // to Code128Encoder.Encode and in where IsShowText goes in the renderer.
                case "GS128": {
                        var gs128 = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, true, true);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(gs128, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(gs128.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                // GS1DM and DM call DataMatrixEncoder.Encode with the same content and null, and
                // differ only in the final flag: true here, false in DM.
                case "GS1DM": {
                        var gs1dm = Barcoder.DataMatrix.DataMatrixEncoder.Encode(this.crownTextBox3.Text, null, true);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(gs1dm, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(gs1dm.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                // Code 93 is encoded with false, true. From this case onwards, the linear codes
                // pass IsShowText as the renderer's second argument.
                case "CODE93": {
                        var code93 = Barcoder.Code93.Code93Encoder.Encode(this.crownTextBox3.Text, false, true);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(code93, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code93.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                case "TWOFIVE": {
                        var twofive = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(this.crownTextBox3.Text, false, true);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(twofive, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(twofive.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                case "CODE39": {
                        var code39 = Barcoder.Code39.Code39Encoder.Encode(this.crownTextBox3.Text, false, true);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(code39, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code39.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                // CODE128A, CODE128B and CODE128C make the identical Encode(text, false, false)
                // call, so their SVG output is the same and only the file name carries the chosen
                // letter.
                case "CODE128A": {
                        var code128a = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(code128a, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128a.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                case "CODE128B": {
                        var code128b = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(code128b, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128b.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                case "CODE128C": {
                        var code128c = Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(code128c, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128c.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                // KIX, Codabar and RoyalMail take only the content, with no further encoder
                // options.
                case "KIX": {
                        var kix = Barcoder.Kix.KixEncoder.Encode(this.crownTextBox3.Text);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(kix, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(kix.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                                Console.WriteLine(ReadText);
                            }
                        }

                        break;
                    }
                // Unlike most cases above, the QR, AZTEC, Codabar, RoyalMail, DM and PDF cases do
                // not echo the SVG text to the console.
                case "QR": {
                        var qr = Barcoder.Qr.QrEncoder.Encode(this.crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(qr, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(qr.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                            }
                        }

                        break;
                    }
                // The two numbers are passed to AztecEncoder.Encode unchanged for every export.
                // Any content the encoder rejects throws out of create_svg to its caller.
                case "AZTEC": {
                        var aztec = Barcoder.Aztec.AztecEncoder.Encode(this.crownTextBox3.Text, 23, 0);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(aztec, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(aztec.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                            }
                        }

                        break;
                    }
                case "Codabar": {
                        var codabar = Barcoder.Codebar.CodabarEncoder.Encode(this.crownTextBox3.Text);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(codabar, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(codabar.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                            }
                        }

                        break;
                    }
                case "RoyalMail": {
                        var royalmail = Barcoder.RoyalMail.RoyalMailFourStateCodeEncoder.Encode(this.crownTextBox3.Text);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(royalmail, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(royalmail.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                            }
                        }

                        break;
                    }
                case "DM": {
                        var dm = Barcoder.DataMatrix.DataMatrixEncoder.Encode(this.crownTextBox3.Text, null, false);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(dm, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(dm.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                            }
                        }

                        break;
                    }
                // Pdf417Encoder.Encode receives the content and the fixed value 1.
                case "PDF": {
                        var pdf = Barcoder.Pdf417.Pdf417Encoder.Encode(this.crownTextBox3.Text, 1);
                        var QrEncoder = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        var ReadText = "";
                        using (var memoryStream = new MemoryStream()) {
                            using (var streamReader = new StreamReader(memoryStream)) {
                                QrEncoder.Render(pdf, memoryStream);
                                memoryStream.Position = 0;
                                ReadText = streamReader.ReadToEnd();
                                var filename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(pdf.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                tip = folder + filename;
                                System.IO.StreamWriter sw1 = System.IO.File.AppendText(folder + filename);
                                sw1.Write(ReadText);
                                sw1.Flush();
                                sw1.Close();
                            }
                        }

                        break;
                    }
            }
            // Still an empty string when attr1.type matched no case, which callers cannot tell
            // apart from a cancelled dialog.
            return tip;

        }

        /// <summary>
        /// The confirm button charges one unit through Account.consume for the current content.
        /// When the charge succeeds, it flushes one queued request, turns painting on and closes.
        /// Exceptions leave the dialog open with a connection-failure message.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e) {
            try {
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1)) {
                    cumsumequeue();
                    // IsPaint was switched off in BarSetting_Load. Setting it here and
                    // invalidating lets the layer draw with the confirmed settings.
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    base.Close();
                }
                else {
                    // When the charge is refused, a message and the WX dialog are shown modally,
                    // and the settings dialog then closes. Edits already written to gbcl by the
                    // handlers stay in place.
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:12345678900 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();
                    base.Close();
                }
            }
            catch {
                MessageBox.Show("服务器连接失败...");
            }

        }

        /// <summary>
        /// Compares the selected entry's text with the first item in crownComboBox2's list, so
        /// index 0 shows the text and index 1 hides it. Renaming that item in the designer without
        /// changing this string would make every choice hide the text.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e) {
            if (crownComboBox2.Items[crownComboBox2.SelectedIndex].ToString() == "显示文字")
                gbcl.IsShowText = true;
            else
                gbcl.IsShowText = false;
            gbcl.IsPaint = true;
            // Update first handles any pending paint synchronously, then Invalidate queues a fresh
            // repaint with the new flag. The other handlers use the same pair.
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Applies the typed width to the layer control only when CheckValue accepts it (1 to
        /// 4999). Invalid text is ignored without a message and stays in the box.
        /// </summary>
        private void crownTextBox1_Leave(object sender, EventArgs e) {
            if (!CheckValue(crownTextBox1.Text))
                return;
            int width = 0;
            width = Convert.ToInt32(crownTextBox1.Text);
            gbcl.Width = width;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Sets the control's pixel height on leaving the box. The attribute height is set
        /// separately, on every keystroke, by crownTextBox2_TextChanged using the CodeSize scaling.
        /// </summary>
        private void crownTextBox2_Leave(object sender, EventArgs e) {
            if (!CheckValue(crownTextBox2.Text))
                return;
            int height = 0;
            height = Convert.ToInt32(crownTextBox2.Text);
            gbcl.Height = height;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Commits the edited text to both Content and VarContent when focus leaves the box.
        /// attr.value is already kept in step on each keystroke by crownTextBox3_TextChanged.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e) {
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Stores the position in the type list as CodeType. The numbering follows the designer's
        /// item order: EAN13 is 0, EAN8 is 1 and so on, so inserting or reordering items changes
        /// what every later index means.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e) {
            int codeType = 0;
            codeType = crownComboBox1.SelectedIndex;
            gbcl.CodeType = codeType;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();

        }

        /// <summary>
        /// Removes the layer from the design panel and closes the dialog without disposing the
        /// layer.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e) {
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);
            List<System.Windows.Forms.Control> controls = new List<System.Windows.Forms.Control>();
            controls.Add(gbcl);
            // A one-element list holding the removed layer is pushed onto Global.ControlStack,
            // which keeps a reference to the layer after it leaves the panel.
            Global.ControlStack.Push(controls);
            base.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// The selected index 0 to 3 is stored as Rotat, in the order of the four rotation entries
        /// in the designer list.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e) {
            gbcl.Rotat = crownComboBox3.SelectedIndex;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownLabel6_Click(object sender, EventArgs e) {

        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Renames the layer only when no other control on panel1 already carries the typed name.
        /// The comparison is exact and case-sensitive.
        /// </summary>
        private void crownTextBox4_Leave(object sender, EventArgs e) {

            foreach (System.Windows.Forms.Control control in BarCodePrint.Global.panel1.Controls) {
                // Every control on panel1 must be an ImageLayerBase, or this cast throws
                // InvalidCastException. The layer itself is skipped, so keeping its current name
                // is allowed.
                if (control != gbcl && ((ImageLayerBase)control).layerName == crownTextBox4.Text) {
                    MessageBox.Show("图层重命名重复，请重新命名");
                
                    // On a duplicate name the message is shown and the old layerName is kept,
                    // though the box still shows the rejected name.
                    return;
                }

            }
            gbcl.layerName = crownTextBox4.Text;

        }

        /// <summary>
        /// Keeps attr.value equal to the text box on every keystroke, including the assignment made
        /// in BarSetting_Load.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e) {
            ((BarCodeAttr)gbcl.attr).value = crownTextBox3.Text;
        }

        /// <summary>
        /// Switches to fixed-data editing: the text box becomes editable and visible, the binding
        /// group is hidden, and the layer is marked as not bound to data.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e) {
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();
            gbcl.IsVar = false;
        }

        /// <summary>
        /// Unchecking returns at once. When the account check fails, the dialog closes and IsVar
        /// is not set here.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e) {
            if (!crownRadioButton2.Checked)
                return;
            if (!BraraTra.melteRia.Account.CheckUserToken(100)) {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:12345678900 ！！");
                WX wX = new WX();
                wX.ShowDialog();
                base.Close();
                return;
            }
            // Hides the free-text box and shows the binding group before any data is checked, so
            // this layout remains even if no source ends up loaded.
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Hide();
            crownGroupBox1.Show();
            // With no data loaded, the user is asked to import some through DataSourceSetting,
            // shown modally. The list is checked again after that dialog closes.
            if (BarCodePrint.Global.datalist.Count == 0 && crownRadioButton2.Checked) {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting dataSourceSetting = new DataSourceSetting(BarCodePrint.Global.g_fm);
                dataSourceSetting.ShowDialog();
            }
            // Both lists are emptied before the count check, so an empty data list leaves empty
            // combo boxes and IsVar unchanged.
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (BarCodePrint.Global.datalist.Count == 0)
                return;

            for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
                crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);


            // Field entries come from the first data source, matching the index 0 selected below.
            for (int j = 0; j < BarCodePrint.Global.datalist[0].dataCols; j++)
                crownComboBox5.Items.Add("字段" + j.ToString());
            // IsVar is set only when both a source and a field exist. A first source with no
            // columns leaves the layer unbound.
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0) {
                return;
            }
            // Selecting source 0 raises crownComboBox4_SelectedIndexChanged, which sets DataSource
            // to 0, rebuilds the field list and selects field 0. The next line selects field 0
            // again, setting Var to 0.
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            gbcl.IsVar = true;
        }

        /// <summary>
        /// Binds the layer to the selected data source and resets the field to the first column of
        /// that source.
        /// </summary>
        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e) {
            if (BarCodePrint.Global.datalist.Count == 0) {
                MessageBox.Show("请先导入数据源");
                return;
            }
            // A SelectedIndex of -1, for example after the list is cleared, would make the
            // datalist lookup below throw ArgumentOutOfRangeException.
            gbcl.DataSource = crownComboBox4.SelectedIndex;
            crownComboBox5.Items.Clear();
            for (int i = 0; i < BarCodePrint.Global.datalist[gbcl.DataSource].dataCols; i++)
                crownComboBox5.Items.Add("字段" + i.ToString());
            // The chosen source needs at least one column, or selecting index 0 throws
            // ArgumentOutOfRangeException.
            crownComboBox5.SelectedIndex = 0;
        }

        /// <summary>
        /// Stores the field's position as the column index Var. For example, the third field entry
        /// gives Var 2.
        /// </summary>
        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e) {
            gbcl.Var = crownComboBox5.SelectedIndex;
        }

        private void crownGroupBox1_Enter(object sender, EventArgs e) {

        }

        private void BarSetting_FormClosed(object sender, FormClosedEventArgs e) {

        }

        /// <summary>
        /// Attaches a tooltip on each hover, with a new ToolTip object created every time, telling
        /// the user that confirming costs one token.
        /// </summary>
        private void crownButton1_MouseHover(object sender, EventArgs e) {

            var toolTip1 = new ToolTip();

            string setsms;
            setsms = "点击确定后，将消费-1Token";
            toolTip1.SetToolTip(crownButton1, setsms);

        }

        /// <summary>
        /// Same as the confirm button's tooltip, but for the export button.
        /// </summary>
        private void crownButton2_MouseHover(object sender, EventArgs e) {

            var toolTip1 = new ToolTip();

            string setsms;
            setsms = "点击导出后，将消费-1Token";
            toolTip1.SetToolTip(crownButton2, setsms);
        }

        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Copies the numeric value, cast from decimal to float, into XDimension and lets the layer
        /// recompute through PropertyChange. The control accepts 0 to 10000 in steps of 0.01.
        /// </summary>
        private void crownNumeric6_ValueChanged(object sender, EventArgs e) {

            float x尺寸 = 0;
            x尺寸 = (float)crownNumeric6.Value;
            ((BarCodeAttr)gbcl.attr).XDimension = x尺寸;

            gbcl.PropertyChange((BarCodeAttr)gbcl.attr);
            gbcl.Update();
        }

        /// <summary>
        /// Recomputes attr.height on every keystroke as the typed number times CodeSize / 100. For
        /// example, typing "40" with CodeSize 100 sets height to 4 after the first key and to 40
        /// after the second.
        /// </summary>
        private void crownTextBox2_TextChanged(object sender, EventArgs e) {
            float bar码高度 = 0;
            double 输入高度;
            // Empty or non-numeric text is skipped and leaves the last valid height in place.
            // double.TryParse follows the current culture's decimal separator.
            if (!double.TryParse(crownTextBox2.Text, out 输入高度))
                return;
            // CodeSize is treated as a percentage. With CodeSize 80 and input 50, the stored
            // height becomes 50 × 0.8 = 40.
            bar码高度 = (float)输入高度 * (((BarCodeAttr)gbcl.attr).CodeSize / 100f);
            ((BarCodeAttr)gbcl.attr).height = bar码高度;

            gbcl.PropertyChange((BarCodeAttr)gbcl.attr);
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Stores the bar-width reduction, shown next to a "%" label, as BWR, with the same 0 to
        /// 10000 range and 0.01 step as the X dimension.
        /// </summary>
        private void crownNumeric4_ValueChanged(object sender, EventArgs e) {
            float 条宽减少量 = 0;
            条宽减少量 = (float)crownNumeric4.Value;
            ((BarCodeAttr)gbcl.attr).BWR = 条宽减少量;

            gbcl.PropertyChange((BarCodeAttr)gbcl.attr);
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Only checking the box changes anything: it sets IsCYMK to true and refreshes the layer.
        /// Unchecking runs no code, so IsCYMK stays true for this layer.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e) {
            if (crownCheckBox1.Checked) {
                ((BarCodeAttr)gbcl.attr).IsCYMK = true;
                gbcl.PropertyChange((BarCodeAttr)gbcl.attr);
                gbcl.Update();
                gbcl.Invalidate();
            }
        }

        /// <summary>
        /// Disposes the component container when there is one, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and attaches every event handler. The order of the type entries in
        /// crownComboBox1 defines the CodeType numbering, and crownRadioButton1 starts checked.
        /// Each decimal is built from four ints {low, mid, high, flags}, with the scale in bits 16
        /// to 23 of flags. 131072 is a scale of 2, so {1,0,0,131072} is 0.01, while {10000,0,0,0}
        /// is 10000.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HBICBarSetting));
            crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
            crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
            crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            crownRadioButton1 = new ReaLTaiizor.Controls.CrownRadioButton();
            crownRadioButton2 = new ReaLTaiizor.Controls.CrownRadioButton();
            crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            crownComboBox5 = new ReaLTaiizor.Controls.CrownComboBox();
            crownComboBox4 = new ReaLTaiizor.Controls.CrownComboBox();
            crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownCheckBox1 = new ReaLTaiizor.Controls.CrownCheckBox();
            crownLabel38 = new ReaLTaiizor.Controls.CrownLabel();
            crownNumeric4 = new ReaLTaiizor.Controls.CrownNumeric();
            crownLabel39 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel18 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel17 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel37 = new ReaLTaiizor.Controls.CrownLabel();
            crownNumeric6 = new ReaLTaiizor.Controls.CrownNumeric();
            crownLabel36 = new ReaLTaiizor.Controls.CrownLabel();
            crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
            crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownGroupBox5 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownComboBox7 = new ReaLTaiizor.Controls.CrownComboBox();
            crownLabel14 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel16 = new ReaLTaiizor.Controls.CrownLabel();
            crownTextBox9 = new ReaLTaiizor.Controls.CrownTextBox();
            crownTextBox8 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel15 = new ReaLTaiizor.Controls.CrownLabel();
            crownTextBox7 = new ReaLTaiizor.Controls.CrownTextBox();
            crownGroupBox4 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownTextBox6 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel13 = new ReaLTaiizor.Controls.CrownLabel();
            crownTextBox5 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel12 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel11 = new ReaLTaiizor.Controls.CrownLabel();
            crownComboBox8 = new ReaLTaiizor.Controls.CrownComboBox();
            crownLabel10 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel26 = new ReaLTaiizor.Controls.CrownLabel();
            crownComboBox6 = new ReaLTaiizor.Controls.CrownComboBox();
            crownGroupBox1.SuspendLayout();
            crownGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(crownNumeric4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(crownNumeric6)).BeginInit();
            crownGroupBox3.SuspendLayout();
            crownGroupBox5.SuspendLayout();
            crownGroupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // crownLabel1
            // 
            crownLabel1.AutoSize = true;
            crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel1.Location = new System.Drawing.Point(6, 61);
            crownLabel1.Name = "crownLabel1";
            crownLabel1.Size = new System.Drawing.Size(72, 15);
            crownLabel1.TabIndex = 0;
            crownLabel1.Text = "条码类型：";
            // 
            // crownLabel2
            // 
            crownLabel2.AutoSize = true;
            crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel2.Location = new System.Drawing.Point(6, 211);
            crownLabel2.Name = "crownLabel2";
            crownLabel2.Size = new System.Drawing.Size(72, 15);
            crownLabel2.TabIndex = 1;
            crownLabel2.Text = "条码宽度：";
            // 
            // crownLabel3
            // 
            crownLabel3.AutoSize = true;
            crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel3.Location = new System.Drawing.Point(6, 170);
            crownLabel3.Name = "crownLabel3";
            crownLabel3.Size = new System.Drawing.Size(72, 15);
            crownLabel3.TabIndex = 2;
            crownLabel3.Text = "条码高度：";
            // 
            // crownLabel4
            // 
            crownLabel4.AutoSize = true;
            crownLabel4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel4.Location = new System.Drawing.Point(276, 256);
            crownLabel4.Name = "crownLabel4";
            crownLabel4.Size = new System.Drawing.Size(0, 21);
            crownLabel4.TabIndex = 3;
            // 
            // crownLabel5
            // 
            crownLabel5.AutoSize = true;
            crownLabel5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel5.Location = new System.Drawing.Point(6, 103);
            crownLabel5.Name = "crownLabel5";
            crownLabel5.Size = new System.Drawing.Size(72, 15);
            crownLabel5.TabIndex = 4;
            crownLabel5.Text = "文字显控：";
            // 
            // crownTextBox1
            // 
            crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox1.Location = new System.Drawing.Point(107, 207);
            crownTextBox1.Name = "crownTextBox1";
            crownTextBox1.Size = new System.Drawing.Size(58, 23);
            crownTextBox1.TabIndex = 6;
            crownTextBox1.TextChanged += new System.EventHandler(crownTextBox1_TextChanged);
            crownTextBox1.Leave += new System.EventHandler(crownTextBox1_Leave);
            // 
            // crownTextBox2
            // 
            crownTextBox2.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox2.Location = new System.Drawing.Point(107, 168);
            crownTextBox2.Name = "crownTextBox2";
            crownTextBox2.Size = new System.Drawing.Size(58, 23);
            crownTextBox2.TabIndex = 7;
            crownTextBox2.TextChanged += new System.EventHandler(crownTextBox2_TextChanged);
            crownTextBox2.Leave += new System.EventHandler(crownTextBox2_Leave);
            // 
            // crownComboBox2
            // 
            crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            crownComboBox2.FormattingEnabled = true;
            crownComboBox2.Items.AddRange(new object[] {
            "显示文字",
            "隐藏文字"});
            crownComboBox2.Location = new System.Drawing.Point(107, 99);
            crownComboBox2.Name = "crownComboBox2";
            crownComboBox2.Size = new System.Drawing.Size(117, 24);
            crownComboBox2.TabIndex = 10;
            crownComboBox2.SelectedIndexChanged += new System.EventHandler(crownComboBox2_SelectedIndexChanged);
            // 
            // crownTextBox3
            // 
            crownTextBox3.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox3.Location = new System.Drawing.Point(6, 26);
            crownTextBox3.Multiline = true;
            crownTextBox3.Name = "crownTextBox3";
            crownTextBox3.Size = new System.Drawing.Size(438, 76);
            crownTextBox3.TabIndex = 11;
            crownTextBox3.TextChanged += new System.EventHandler(crownTextBox3_TextChanged);
            crownTextBox3.Leave += new System.EventHandler(crownTextBox3_Leave);
            // 
            // crownButton1
            // 
            crownButton1.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            crownButton1.Location = new System.Drawing.Point(5, 359);
            crownButton1.Name = "crownButton1";
            crownButton1.Padding = new System.Windows.Forms.Padding(5);
            crownButton1.Size = new System.Drawing.Size(52, 40);
            crownButton1.TabIndex = 12;
            crownButton1.Text = "确定";
            crownButton1.Click += new System.EventHandler(crownButton1_Click);
            crownButton1.MouseHover += new System.EventHandler(crownButton1_MouseHover);
            // 
            // crownButton2
            // 
            crownButton2.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            crownButton2.Location = new System.Drawing.Point(128, 359);
            crownButton2.Name = "crownButton2";
            crownButton2.Padding = new System.Windows.Forms.Padding(5);
            crownButton2.Size = new System.Drawing.Size(118, 40);
            crownButton2.TabIndex = 13;
            crownButton2.Text = "导出矢量图";
            crownButton2.Click += new System.EventHandler(crownButton2_Click);
            crownButton2.MouseHover += new System.EventHandler(crownButton2_MouseHover);
            // 
            // crownButton3
            // 
            crownButton3.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            crownButton3.Location = new System.Drawing.Point(63, 359);
            crownButton3.Name = "crownButton3";
            crownButton3.Padding = new System.Windows.Forms.Padding(5);
            crownButton3.Size = new System.Drawing.Size(59, 40);
            crownButton3.TabIndex = 16;
            crownButton3.Text = "删除";
            crownButton3.Click += new System.EventHandler(crownButton3_Click);
            // 
            // crownComboBox3
            // 
            crownComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            crownComboBox3.FormattingEnabled = true;
            crownComboBox3.Items.AddRange(new object[] {
            "旋转0度",
            "旋转90度",
            "旋转180度",
            "旋转270度"});
            crownComboBox3.Location = new System.Drawing.Point(107, 245);
            crownComboBox3.Name = "crownComboBox3";
            crownComboBox3.Size = new System.Drawing.Size(58, 24);
            crownComboBox3.TabIndex = 18;
            crownComboBox3.SelectedIndexChanged += new System.EventHandler(crownComboBox3_SelectedIndexChanged);
            // 
            // crownLabel6
            // 
            crownLabel6.AutoSize = true;
            crownLabel6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel6.Location = new System.Drawing.Point(6, 248);
            crownLabel6.Name = "crownLabel6";
            crownLabel6.Size = new System.Drawing.Size(72, 15);
            crownLabel6.TabIndex = 17;
            crownLabel6.Text = "条码方向：";
            crownLabel6.Click += new System.EventHandler(crownLabel6_Click);
            // 
            // crownTextBox4
            // 
            crownTextBox4.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox4.Location = new System.Drawing.Point(107, 21);
            crownTextBox4.Name = "crownTextBox4";
            crownTextBox4.Size = new System.Drawing.Size(117, 23);
            crownTextBox4.TabIndex = 20;
            crownTextBox4.TextChanged += new System.EventHandler(crownTextBox4_TextChanged);
            crownTextBox4.Leave += new System.EventHandler(crownTextBox4_Leave);
            // 
            // crownLabel7
            // 
            crownLabel7.AutoSize = true;
            crownLabel7.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel7.Location = new System.Drawing.Point(6, 23);
            crownLabel7.Name = "crownLabel7";
            crownLabel7.Size = new System.Drawing.Size(72, 15);
            crownLabel7.TabIndex = 19;
            crownLabel7.Text = "图层名称：";
            // 
            // crownRadioButton1
            // 
            crownRadioButton1.AutoSize = true;
            crownRadioButton1.Checked = true;
            crownRadioButton1.Location = new System.Drawing.Point(7, 33);
            crownRadioButton1.Name = "crownRadioButton1";
            crownRadioButton1.Size = new System.Drawing.Size(77, 19);
            crownRadioButton1.TabIndex = 21;
            crownRadioButton1.TabStop = true;
            crownRadioButton1.Text = "固定数据";
            crownRadioButton1.CheckedChanged += new System.EventHandler(crownRadioButton1_CheckedChanged);
            // 
            // crownRadioButton2
            // 
            crownRadioButton2.AutoSize = true;
            crownRadioButton2.Location = new System.Drawing.Point(486, 33);
            crownRadioButton2.Name = "crownRadioButton2";
            crownRadioButton2.Size = new System.Drawing.Size(77, 19);
            crownRadioButton2.TabIndex = 22;
            crownRadioButton2.Text = "可变数据";
            crownRadioButton2.CheckedChanged += new System.EventHandler(crownRadioButton2_CheckedChanged);
            // 
            // crownGroupBox1
            // 
            crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            crownGroupBox1.Controls.Add(crownLabel9);
            crownGroupBox1.Controls.Add(crownLabel8);
            crownGroupBox1.Controls.Add(crownComboBox5);
            crownGroupBox1.Controls.Add(crownComboBox4);
            crownGroupBox1.Location = new System.Drawing.Point(486, 60);
            crownGroupBox1.Name = "crownGroupBox1";
            crownGroupBox1.Size = new System.Drawing.Size(238, 131);
            crownGroupBox1.TabIndex = 23;
            crownGroupBox1.TabStop = false;
            crownGroupBox1.Text = "数据源绑定设置";
            crownGroupBox1.Enter += new System.EventHandler(crownGroupBox1_Enter);
            // 
            // crownLabel9
            // 
            crownLabel9.AutoSize = true;
            crownLabel9.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel9.Location = new System.Drawing.Point(34, 77);
            crownLabel9.Name = "crownLabel9";
            crownLabel9.Size = new System.Drawing.Size(46, 15);
            crownLabel9.TabIndex = 6;
            crownLabel9.Text = "字段：";
            // 
            // crownLabel8
            // 
            crownLabel8.AutoSize = true;
            crownLabel8.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel8.Location = new System.Drawing.Point(17, 40);
            crownLabel8.Name = "crownLabel8";
            crownLabel8.Size = new System.Drawing.Size(59, 15);
            crownLabel8.TabIndex = 5;
            crownLabel8.Text = "数据源：";
            // 
            // crownComboBox5
            // 
            crownComboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            crownComboBox5.FormattingEnabled = true;
            crownComboBox5.Location = new System.Drawing.Point(101, 74);
            crownComboBox5.Name = "crownComboBox5";
            crownComboBox5.Size = new System.Drawing.Size(121, 24);
            crownComboBox5.TabIndex = 1;
            crownComboBox5.SelectedIndexChanged += new System.EventHandler(crownComboBox5_SelectedIndexChanged);
            // 
            // crownComboBox4
            // 
            crownComboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            crownComboBox4.FormattingEnabled = true;
            crownComboBox4.Location = new System.Drawing.Point(101, 37);
            crownComboBox4.Name = "crownComboBox4";
            crownComboBox4.Size = new System.Drawing.Size(121, 24);
            crownComboBox4.TabIndex = 0;
            crownComboBox4.SelectedIndexChanged += new System.EventHandler(crownComboBox4_SelectedIndexChanged);
            // 
            // crownGroupBox2
            // 
            crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            crownGroupBox2.Controls.Add(crownCheckBox1);
            crownGroupBox2.Controls.Add(crownLabel38);
            crownGroupBox2.Controls.Add(crownNumeric4);
            crownGroupBox2.Controls.Add(crownLabel39);
            crownGroupBox2.Controls.Add(crownLabel18);
            crownGroupBox2.Controls.Add(crownLabel17);
            crownGroupBox2.Controls.Add(crownLabel37);
            crownGroupBox2.Controls.Add(crownNumeric6);
            crownGroupBox2.Controls.Add(crownLabel36);
            crownGroupBox2.Controls.Add(crownComboBox1);
            crownGroupBox2.Controls.Add(crownLabel7);
            crownGroupBox2.Controls.Add(crownLabel1);
            crownGroupBox2.Controls.Add(crownLabel2);
            crownGroupBox2.Controls.Add(crownLabel3);
            crownGroupBox2.Controls.Add(crownLabel5);
            crownGroupBox2.Controls.Add(crownTextBox4);
            crownGroupBox2.Controls.Add(crownTextBox1);
            crownGroupBox2.Controls.Add(crownTextBox2);
            crownGroupBox2.Controls.Add(crownComboBox3);
            crownGroupBox2.Controls.Add(crownLabel6);
            crownGroupBox2.Controls.Add(crownComboBox2);
            crownGroupBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            crownGroupBox2.Location = new System.Drawing.Point(5, 39);
            crownGroupBox2.Name = "crownGroupBox2";
            crownGroupBox2.Size = new System.Drawing.Size(241, 314);
            crownGroupBox2.TabIndex = 24;
            crownGroupBox2.TabStop = false;
            crownGroupBox2.Text = "条码属性";
            // 
            // crownCheckBox1
            // 
            crownCheckBox1.AutoSize = true;
            crownCheckBox1.Location = new System.Drawing.Point(173, 248);
            crownCheckBox1.Name = "crownCheckBox1";
            crownCheckBox1.Size = new System.Drawing.Size(59, 19);
            crownCheckBox1.TabIndex = 54;
            crownCheckBox1.Text = "CYMK";
            crownCheckBox1.CheckedChanged += new System.EventHandler(crownCheckBox1_CheckedChanged);
            // 
            // crownLabel38
            // 
            crownLabel38.AutoSize = true;
            crownLabel38.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel38.Location = new System.Drawing.Point(170, 280);
            crownLabel38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel38.Name = "crownLabel38";
            crownLabel38.Size = new System.Drawing.Size(17, 15);
            crownLabel38.TabIndex = 53;
            crownLabel38.Text = "%";
            // 
            // crownNumeric4
            // 
            crownNumeric4.DecimalPlaces = 2;
            crownNumeric4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            crownNumeric4.Location = new System.Drawing.Point(107, 278);
            crownNumeric4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            crownNumeric4.Name = "crownNumeric4";
            crownNumeric4.Size = new System.Drawing.Size(57, 23);
            crownNumeric4.TabIndex = 52;
            crownNumeric4.ValueChanged += new System.EventHandler(crownNumeric4_ValueChanged);
            // 
            // crownLabel39
            // 
            crownLabel39.AutoSize = true;
            crownLabel39.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel39.Location = new System.Drawing.Point(6, 280);
            crownLabel39.Name = "crownLabel39";
            crownLabel39.Size = new System.Drawing.Size(72, 15);
            crownLabel39.TabIndex = 51;
            crownLabel39.Text = "条宽减少：";
            // 
            // crownLabel18
            // 
            crownLabel18.AutoSize = true;
            crownLabel18.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel18.Location = new System.Drawing.Point(170, 211);
            crownLabel18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel18.Name = "crownLabel18";
            crownLabel18.Size = new System.Drawing.Size(29, 15);
            crownLabel18.TabIndex = 47;
            crownLabel18.Text = "mm";
            // 
            // crownLabel17
            // 
            crownLabel17.AutoSize = true;
            crownLabel17.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel17.Location = new System.Drawing.Point(170, 170);
            crownLabel17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel17.Name = "crownLabel17";
            crownLabel17.Size = new System.Drawing.Size(29, 15);
            crownLabel17.TabIndex = 46;
            crownLabel17.Text = "mm";
            // 
            // crownLabel37
            // 
            crownLabel37.AutoSize = true;
            crownLabel37.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel37.Location = new System.Drawing.Point(170, 135);
            crownLabel37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel37.Name = "crownLabel37";
            crownLabel37.Size = new System.Drawing.Size(29, 15);
            crownLabel37.TabIndex = 45;
            crownLabel37.Text = "mm";
            // 
            // crownNumeric6
            // 
            crownNumeric6.DecimalPlaces = 2;
            crownNumeric6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            crownNumeric6.Location = new System.Drawing.Point(108, 132);
            crownNumeric6.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            crownNumeric6.Name = "crownNumeric6";
            crownNumeric6.Size = new System.Drawing.Size(57, 23);
            crownNumeric6.TabIndex = 44;
            crownNumeric6.ValueChanged += new System.EventHandler(crownNumeric6_ValueChanged);
            // 
            // crownLabel36
            // 
            crownLabel36.AutoSize = true;
            crownLabel36.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel36.Location = new System.Drawing.Point(25, 135);
            crownLabel36.Name = "crownLabel36";
            crownLabel36.Size = new System.Drawing.Size(53, 15);
            crownLabel36.TabIndex = 43;
            crownLabel36.Text = "X尺寸：";
            // 
            // crownComboBox1
            // 
            crownComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            crownComboBox1.FormattingEnabled = true;
            crownComboBox1.Items.AddRange(new object[] {
            "EAN13",
            "EAN8",
            "UPCA",
            "UPCE",
            "ITF14",
            "ISBN",
            "ISSN",
            "GS128",
            "GS1DM",
            "CODE93",
            "TWOFIVE",
            "CODE39",
            "CODE128A",
            "CODE128B",
            "CODE128C",
            "KIX",
            "QR",
            "AZTEC",
            "Codabar",
            "RoyalMail",
            "DM",
            "PDF",
            "HX",
            "GSQR",
            "Code16K",
            "Code49",
            "CodeOne",
            "DotCode",
            "GridMatrix",
            "MaxiCode",
            "SSCC18",
            "Telepen",
            "TelepenNumeric",
            "EAN14",
            "UKPlessey",
            "VINCode",
            "Pharmacode",
            "Pharmacode2Track",
            "CodablockF",
            "Code11",
            "DataLogic2of5",
            "IATA2of5",
            "Interleaved2of5",
            "Matrix2of5",
            "Standard2of5",
            "LOGMARS",
            "ChannelCode",
            "AusPostRedirect",
            "AusPostReplyPaid",
            "AusPostRouting",
            "AusPostStandard",
            "AztecRunes",
            "Code32",
            "Code39Extended",
            "DaftCode",
            "DatabarExpanded",
            "DatabarExpandedStacked",
            "DatabarLimited",
            "DatabarOmni",
            "DatabarOmniStacked",
            "DatabarStacked",
            "DatabarTruncated",
            "DeutschePostIdentCode",
            "DeutshePostLeitCode",
            "FIM",
            "Flattermarken",
            "JapanPost",
            "KoreaPost",
            "MicroPDF417",
            "MicroQRCode",
            "MSIPlessey",
            "PDF417Truncated",
            "Planet",
            "PostNet",
            "RectangularMicroQRCode",
            "RoyalMailMailmark",
            "UPNQR",
            "USPS",
            "HIBCQR",
            "HIBCDM",
            "HIBCCODE128",
            "HIBCAZTEC",
            "GS1AZTEC",
            "FNC1AZTEC",
            "FNC1QR",
            "FNC1DM",
            "GS1-128",
            "GS1-QR",
            "GS1-DM",
            "GS1-AZTEC",
            "EAN13-DESGIN",
            "ITF14-DESGIN"});
            crownComboBox1.Location = new System.Drawing.Point(107, 58);
            crownComboBox1.Margin = new System.Windows.Forms.Padding(2);
            crownComboBox1.Name = "crownComboBox1";
            crownComboBox1.Size = new System.Drawing.Size(117, 24);
            crownComboBox1.TabIndex = 21;
            crownComboBox1.SelectedIndexChanged += new System.EventHandler(crownComboBox1_SelectedIndexChanged);
            // 
            // crownGroupBox3
            // 
            crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            crownGroupBox3.Controls.Add(crownRadioButton1);
            crownGroupBox3.Controls.Add(crownGroupBox5);
            crownGroupBox3.Controls.Add(crownRadioButton2);
            crownGroupBox3.Controls.Add(crownGroupBox1);
            crownGroupBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            crownGroupBox3.Location = new System.Drawing.Point(252, 39);
            crownGroupBox3.Name = "crownGroupBox3";
            crownGroupBox3.Size = new System.Drawing.Size(718, 360);
            crownGroupBox3.TabIndex = 25;
            crownGroupBox3.TabStop = false;
            crownGroupBox3.Text = "HIBC编码数据设置";
            // 
            // crownGroupBox5
            // 
            crownGroupBox5.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            crownGroupBox5.Controls.Add(crownComboBox7);
            crownGroupBox5.Controls.Add(crownLabel14);
            crownGroupBox5.Controls.Add(crownLabel16);
            crownGroupBox5.Controls.Add(crownTextBox9);
            crownGroupBox5.Controls.Add(crownTextBox8);
            crownGroupBox5.Controls.Add(crownLabel15);
            crownGroupBox5.Controls.Add(crownTextBox7);
            crownGroupBox5.Controls.Add(crownGroupBox4);
            crownGroupBox5.Controls.Add(crownTextBox6);
            crownGroupBox5.Controls.Add(crownLabel13);
            crownGroupBox5.Controls.Add(crownTextBox5);
            crownGroupBox5.Controls.Add(crownLabel12);
            crownGroupBox5.Controls.Add(crownLabel11);
            crownGroupBox5.Controls.Add(crownComboBox8);
            crownGroupBox5.Controls.Add(crownLabel10);
            crownGroupBox5.Controls.Add(crownLabel26);
            crownGroupBox5.Controls.Add(crownComboBox6);
            crownGroupBox5.Location = new System.Drawing.Point(7, 60);
            crownGroupBox5.Name = "crownGroupBox5";
            crownGroupBox5.Size = new System.Drawing.Size(462, 294);
            crownGroupBox5.TabIndex = 25;
            crownGroupBox5.TabStop = false;
            crownGroupBox5.Text = "固定字段设置";
            // 
            // crownComboBox7
            // 
            crownComboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            crownComboBox7.FormattingEnabled = true;
            crownComboBox7.Items.AddRange(new object[] {
            "LH",
            "其他"});
            crownComboBox7.Location = new System.Drawing.Point(339, 100);
            crownComboBox7.Name = "crownComboBox7";
            crownComboBox7.Size = new System.Drawing.Size(117, 24);
            crownComboBox7.TabIndex = 50;
            // 
            // crownLabel14
            // 
            crownLabel14.AutoSize = true;
            crownLabel14.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel14.Location = new System.Drawing.Point(241, 142);
            crownLabel14.Name = "crownLabel14";
            crownLabel14.Size = new System.Drawing.Size(72, 15);
            crownLabel14.TabIndex = 44;
            crownLabel14.Text = "到期日期：";
            // 
            // crownLabel16
            // 
            crownLabel16.AutoSize = true;
            crownLabel16.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel16.Location = new System.Drawing.Point(28, 106);
            crownLabel16.Name = "crownLabel16";
            crownLabel16.Size = new System.Drawing.Size(72, 15);
            crownLabel16.TabIndex = 49;
            crownLabel16.Text = "包装层级：";
            // 
            // crownTextBox9
            // 
            crownTextBox9.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox9.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox9.Location = new System.Drawing.Point(129, 67);
            crownTextBox9.Name = "crownTextBox9";
            crownTextBox9.Size = new System.Drawing.Size(88, 23);
            crownTextBox9.TabIndex = 48;
            // 
            // crownTextBox8
            // 
            crownTextBox8.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox8.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox8.Location = new System.Drawing.Point(339, 140);
            crownTextBox8.Name = "crownTextBox8";
            crownTextBox8.Size = new System.Drawing.Size(117, 23);
            crownTextBox8.TabIndex = 47;
            // 
            // crownLabel15
            // 
            crownLabel15.AutoSize = true;
            crownLabel15.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel15.Location = new System.Drawing.Point(253, 71);
            crownLabel15.Name = "crownLabel15";
            crownLabel15.Size = new System.Drawing.Size(60, 15);
            crownLabel15.TabIndex = 46;
            crownLabel15.Text = "SN/LOT：";
            // 
            // crownTextBox7
            // 
            crownTextBox7.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox7.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox7.Location = new System.Drawing.Point(339, 63);
            crownTextBox7.Name = "crownTextBox7";
            crownTextBox7.Size = new System.Drawing.Size(117, 23);
            crownTextBox7.TabIndex = 45;
            // 
            // crownGroupBox4
            // 
            crownGroupBox4.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            crownGroupBox4.Controls.Add(crownTextBox3);
            crownGroupBox4.Location = new System.Drawing.Point(6, 174);
            crownGroupBox4.Name = "crownGroupBox4";
            crownGroupBox4.Size = new System.Drawing.Size(450, 108);
            crownGroupBox4.TabIndex = 24;
            crownGroupBox4.TabStop = false;
            crownGroupBox4.Text = "编码数据";
            // 
            // crownTextBox6
            // 
            crownTextBox6.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox6.Location = new System.Drawing.Point(129, 139);
            crownTextBox6.Name = "crownTextBox6";
            crownTextBox6.Size = new System.Drawing.Size(88, 23);
            crownTextBox6.TabIndex = 43;
            // 
            // crownLabel13
            // 
            crownLabel13.AutoSize = true;
            crownLabel13.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel13.Location = new System.Drawing.Point(28, 71);
            crownLabel13.Name = "crownLabel13";
            crownLabel13.Size = new System.Drawing.Size(72, 15);
            crownLabel13.TabIndex = 42;
            crownLabel13.Text = "产品代码：";
            // 
            // crownTextBox5
            // 
            crownTextBox5.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox5.Location = new System.Drawing.Point(339, 29);
            crownTextBox5.Name = "crownTextBox5";
            crownTextBox5.Size = new System.Drawing.Size(117, 23);
            crownTextBox5.TabIndex = 41;
            // 
            // crownLabel12
            // 
            crownLabel12.AutoSize = true;
            crownLabel12.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel12.Location = new System.Drawing.Point(229, 31);
            crownLabel12.Name = "crownLabel12";
            crownLabel12.Size = new System.Drawing.Size(84, 15);
            crownLabel12.TabIndex = 40;
            crownLabel12.Text = "识别码(LIC)：";
            // 
            // crownLabel11
            // 
            crownLabel11.AutoSize = true;
            crownLabel11.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel11.Location = new System.Drawing.Point(241, 109);
            crownLabel11.Name = "crownLabel11";
            crownLabel11.Size = new System.Drawing.Size(72, 15);
            crownLabel11.TabIndex = 38;
            crownLabel11.Text = "发行机构：";
            // 
            // crownComboBox8
            // 
            crownComboBox8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            crownComboBox8.FormattingEnabled = true;
            crownComboBox8.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            crownComboBox8.Location = new System.Drawing.Point(129, 103);
            crownComboBox8.Name = "crownComboBox8";
            crownComboBox8.Size = new System.Drawing.Size(88, 24);
            crownComboBox8.TabIndex = 39;
            // 
            // crownLabel10
            // 
            crownLabel10.AutoSize = true;
            crownLabel10.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel10.Location = new System.Drawing.Point(28, 142);
            crownLabel10.Name = "crownLabel10";
            crownLabel10.Size = new System.Drawing.Size(72, 15);
            crownLabel10.TabIndex = 36;
            crownLabel10.Text = "生产日期：";
            // 
            // crownLabel26
            // 
            crownLabel26.AutoSize = true;
            crownLabel26.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel26.Location = new System.Drawing.Point(28, 31);
            crownLabel26.Name = "crownLabel26";
            crownLabel26.Size = new System.Drawing.Size(72, 15);
            crownLabel26.TabIndex = 34;
            crownLabel26.Text = "编码类型：";
            // 
            // crownComboBox6
            // 
            crownComboBox6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            crownComboBox6.FormattingEnabled = true;
            crownComboBox6.Items.AddRange(new object[] {
            "常规标识",
            "小包装标识"});
            crownComboBox6.Location = new System.Drawing.Point(129, 28);
            crownComboBox6.Name = "crownComboBox6";
            crownComboBox6.Size = new System.Drawing.Size(88, 24);
            crownComboBox6.TabIndex = 35;
            crownComboBox6.SelectedIndexChanged += new System.EventHandler(crownComboBox6_SelectedIndexChanged);
            // 
            // HBICBarSetting
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(985, 402);
            Controls.Add(crownGroupBox3);
            Controls.Add(crownGroupBox2);
            Controls.Add(crownButton3);
            Controls.Add(crownButton2);
            Controls.Add(crownButton1);
            Controls.Add(crownLabel4);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Image = (System.Drawing.Image)resources.GetObject("$this.Image");
            MaximizeBox = false;
            Name = "HBICBarSetting";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "HIBC编码属性设置";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(BarSetting_FormClosed);
            Load += new System.EventHandler(BarSetting_Load);
            crownGroupBox1.ResumeLayout(false);
            crownGroupBox1.PerformLayout();
            crownGroupBox2.ResumeLayout(false);
            crownGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(crownNumeric4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(crownNumeric6)).EndInit();
            crownGroupBox3.ResumeLayout(false);
            crownGroupBox3.PerformLayout();
            crownGroupBox5.ResumeLayout(false);
            crownGroupBox5.PerformLayout();
            crownGroupBox4.ResumeLayout(false);
            crownGroupBox4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
