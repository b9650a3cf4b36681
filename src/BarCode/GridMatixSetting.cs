/*
 * Edits one barcode layer on the shared Global.panel1 canvas through a WinForms dialog. The
 * constructor keeps the layer and its BarCodeAttr. The Load handler copies their values into the
 * controls and only then sets updateFlag, so later control events push edits back through
 * update(), which calls PropertyChange, Update and Invalidate on the layer. Content is either
 * fixed text or bound to one column of a Global.datalist source. The OK and export buttons both
 * call Account.consume before acting. Export has the layer write EPS and SVG files, while
 * create_svg encodes the text itself with Barcoder by attr1.type.
 */
using BraraTra;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Policy;
using BarCodePrint;
using Barcoder.Qr;
using Barcoder.Code128;
using Barcoder.Renderer.Svg;
using Barcoder.Ean;
using Barcoder.TwoToFive;
using Barcoder.Code93;
using Barcoder.Code39;
using Barcoder.Codebar;
using Barcoder.Kix;
using Barcoder.Aztec;
using Barcoder.RoyalMail;



using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;
using Barcoder.Pdf417;
using Barcoder;

namespace BarCode
{
    /// <summary>
    /// Edits are written straight into the layer passed to the constructor or into its attr object
    /// as each control changes, not buffered until OK, so closing the dialog does not undo them.
    /// </summary>
    public class GridMatixSetting : LostForm
    {
        /// <summary>
        /// The layer being edited. Nearly every handler reads or writes it, and the delete button
        /// detaches it from Global.panel1.
        /// </summary>
        BarCodePrint.BarCodeLayer gbcl;
        /// <summary>
        /// Stays false until BarSetting_Load has filled every control, so the change events raised
        /// during that fill do not reach PropertyChange. Only update() checks it; handlers that
        /// call gbcl.Update() directly still run during Load.
        /// </summary>
        bool updateFlag;
        /// <summary>
        /// Disposed in Dispose only when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CrownLabel crownLabel1;
        private CrownLabel crownLabel2;
        private CrownLabel crownLabel3;
        private CrownLabel crownLabel4;
        private CrownLabel crownLabel5;
        private CrownTextBox crownTextBox1;
        private CrownTextBox crownTextBox2;
        /// <summary>
        /// Barcode type list. Its item order matters because the selected index is stored as
        /// gbcl.CodeType.
        /// </summary>
        private CrownComboBox crownComboBox1;
        /// <summary>
        /// Show/hide text choice. Item 0 is the show entry and item 1 the hide entry.
        /// </summary>
        private CrownComboBox crownComboBox2;
        private CrownTextBox crownTextBox3;
        private CrownButton crownButton1;
        private CrownButton crownButton2;
        private CrownButton crownButton3;
        /// <summary>
        /// Rotation choice. Its index is stored unchanged as gbcl.Rotat, so it ranges over 0 to 3.
        /// </summary>
        private CrownComboBox crownComboBox3;
        private CrownLabel crownLabel6;
        private CrownTextBox crownTextBox4;
        private CrownLabel crownLabel7;
        private CrownRadioButton crownRadioButton1;
        private CrownRadioButton crownRadioButton2;
        private CrownGroupBox crownGroupBox1;
        private CrownLabel crownLabel8;
        /// <summary>
        /// Field list for variable data. Entry i stands for column i, so its index becomes
        /// gbcl.Var.
        /// </summary>
        private CrownComboBox crownComboBox5;
        /// <summary>
        /// Data source list, one entry per Global.datalist element in the same order. Its index
        /// becomes gbcl.DataSource.
        /// </summary>
        private CrownComboBox crownComboBox4;
        private CrownLabel crownLabel9;
        private CrownGroupBox crownGroupBox2;
        private CrownGroupBox crownGroupBox3;
        private CrownGroupBox crownGroupBox4;
        private CrownLabel crownLabel10;
        private CrownLabel crownLabel13;
        /// <summary>
        /// Module width in pixels, converted to and from gbcl.XDimension through the panel's
        /// horizontal DPI.
        /// </summary>
        private CrownNumeric crownNumeric2;
        private CrownLabel crownLabel12;
        /// <summary>
        /// Version number, copied as an integer to gbcl.Version and attr.Version.
        /// </summary>
        private CrownNumeric crownNumeric1;
        private CrownLabel crownLabel15;
        /// <summary>
        /// Error level, copied as an integer to gbcl.ErrorLevel and attr.ErrorLevel.
        /// </summary>
        private CrownNumeric crownNumeric3;
        private CrownLabel crownLabel17;
        private CrownNumeric crownNumeric4;
        /// <summary>
        /// Height as shown to the user, scaled by attr.CodeSize / 100 on the way in and out.
        /// </summary>
        private CrownNumeric crownNumeric5;
        private CrownLabel crownLabel37;
        private CrownNumeric crownNumeric6;
        private CrownLabel crownLabel36;
        private CrownLabel crownLabel38;
        private CrownNumeric crownNumeric7;
        private CrownLabel crownLabel39;
     
        /// <summary>
        /// Colour mode. Index 0 maps to IsCYMK false and index 1 to true.
        /// </summary>
        private CrownComboBox crownComboBox10;
        /// <summary>
        /// Cast of gbcl.attr taken once in the constructor. create_svg reads its type to pick an
        /// encoder, while other handlers cast gbcl.attr afresh each time.
        /// </summary>
        BarCodeAttr attr1;

        /// <summary>
        /// InitializeComponent runs first so every control exists. Loading values into them waits
        /// for the Load event.
        /// </summary>
        public GridMatixSetting(BarCodePrint.BarCodeLayer bcl)
        {
            InitializeComponent();
            
            gbcl = bcl;
            // Throws InvalidCastException here, before the dialog shows, if the layer's attr is
            // not a BarCodeAttr.
            attr1 = (BarCodeAttr)gbcl.attr;
          
        }

        /// <summary>
        /// Accepts only whole numbers from 1 to 4999. For example, "12" passes, "0" and "5000"
        /// fail, "abc" and "" fail through FormatException, and "99999999999" fails through
        /// OverflowException. A null string converts to 0 and so fails too.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int val = Convert.ToInt32(value);
                if (val <= 0 || val >= 5000)
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (System.Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Does nothing until Load has finished. After that, it hands the current attr object to
        /// the layer and repaints it. Any exception from those three calls shows a parameter-error
        /// message box instead of propagating to the control event that triggered it.
        /// </summary>
        private void update()
        {
            try
            {
                if (updateFlag)
                {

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
        /// Copies layer state into the controls. Each assignment may raise that control's change
        /// handler, which writes the value straight back to the layer. updateFlag is still false,
        /// so those handlers skip update(), but handlers that call gbcl.Update() directly still
        /// repaint.
        /// </summary>
        private void BarSetting_Load(object sender, EventArgs e)
        {
            BarCodeAttr attr = (BarCodeAttr)gbcl.attr;
            crownTextBox1.Text = attr.width.ToString();
            crownTextBox2.Text = attr.height.ToString();
            // Inverse of crownNumeric5_ValueChanged. For example, a stored height of 50 with
            // CodeSize 200 displays as 50 / (200 / 100) = 25.
            crownNumeric5.Value = (decimal)(attr.height / (attr.CodeSize / 100f));


            crownNumeric6.Value = (decimal)(attr.XDimension);
            crownNumeric7.Value = (decimal)(attr.BWR);

            // Index 1 is the CYMK item and index 0 the RGB item, matching the order in
            // crownComboBox10.Items.
            if (attr.IsCYMK)
            {
                crownComboBox10.SelectedIndex = 1;

            }
            else
            {
                crownComboBox10.SelectedIndex = 0;
            }

            crownTextBox3.Text = gbcl.Content.ToString();
            crownTextBox4.Text = gbcl.layerName;
            
            // Rotat is used directly as an index, so it must be between 0 and 3 to match the four
            // rotation items.
            crownComboBox3.SelectedIndex=gbcl.Rotat;
            // Item 0 is the show-text entry. crownComboBox2_SelectedIndexChanged compares the item
            // text to turn the index back into IsShowText.
            if (gbcl.IsShowText)
            {
                crownComboBox2.SelectedIndex = 0;
            }
            else
            {
                crownComboBox2.SelectedIndex = 1;
            }
            // Linear search by item text with no break, so the last match wins. If attr.type
            // matches no item, the selection stays unchanged and CodeType is not touched.
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                if (crownComboBox1.Items[i].ToString() == attr.type)
                {
                    crownComboBox1.SelectedIndex = i;
                }
            }

            gbcl.IsPaint = false;
            // Starts in fixed-content view. The variable-data branch below switches the view when
            // the layer is bound.
            crownTextBox3.ReadOnly = false;

            crownGroupBox1.Hide();
            crownTextBox3.Show();
            if (gbcl.IsVar == true)
            {
                // With no data sources loaded, only a message is shown. The dialog then stays in
                // fixed-content view and Load carries on.
                if (Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                }
                else
                {
                // Saved before anything else because selecting a source below rebuilds the field
                // list and resets the field to 0 through the combo handlers. The saved values are
                // restored afterwards.
                int source = gbcl.DataSource;
                int value = gbcl.Var;

                // Checking this button raises crownRadioButton2_CheckedChanged. That handler runs
                // the token check and fills both lists from the first source, which is why the
                // lists are cleared and rebuilt here next.
                crownRadioButton2.Checked = true;
                crownTextBox3.ReadOnly = true;
                crownGroupBox1.Show();
                crownTextBox3.Hide();
                crownComboBox4.Items.Clear();
                crownComboBox5.Items.Clear();
                for (int i=0;i< Global.datalist.Count;i++)
                {
                    crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                }
                // Field entries are named by column index, so entry i corresponds to gbcl.Var ==
                // i. Their count is the dataCols of the layer's data source.
                for (int i=0;i< Global.datalist[gbcl.DataSource].dataCols;i++)
                {
                    crownComboBox5.Items.Add("字段" + i.ToString());
                }

                // Setting the source raises crownComboBox4_SelectedIndexChanged, which rebuilds
                // the field list and selects field 0. The field index is therefore set after it,
                // from the value saved earlier.
                crownComboBox4.SelectedIndex = source;
                crownComboBox5.SelectedIndex = value;
                }
            }
              // 25.4 / DpiX is millimetres per pixel, so dividing the stored XDimension by it
              // gives pixels. At 96 DPI one pixel is about 0.2646 mm, so an XDimension of 0.529 mm
              // shows as 2.
              Graphics graphics = Graphics.FromHwnd(Global.panel1.Handle);
              crownNumeric2.Value = (decimal)( gbcl.XDimension / (float)(25.4 / graphics.DpiX));
              // Setting these three values raises their ValueChanged handlers, which write the
              // same values back to gbcl and attr. Their update() calls do nothing yet because
              // updateFlag is still false.
              crownNumeric1.Value = gbcl.Version;
              crownNumeric3.Value = gbcl.ErrorLevel;

            // Set last so that every control assignment above stays out of update().
            updateFlag = true;

        }


        /// <summary>
        /// Returns the chosen folder, or an empty string when the dialog is cancelled. Both callers
        /// treat the empty string as "abort without writing".
        /// </summary>
        private string choosefolder()
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择文件路径";
            dialog.SelectedPath = @"C:\\";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.SelectedPath;
            }
            return "";
        }



        /// <summary>
        /// Sends at most one pending request, the oldest in Account.consumequeue. An "ok" reply
        /// copies the four account counters into Account.info. Any other reply drops the request.
        /// An exception puts the request back at the tail of the queue and changes the window
        /// title.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                var request = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    var response = BraraTra.melteRia.ServiceApi.Request_Api.consume(request);
                    if (response.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = response.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = response.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = response.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = response.ValidityPeriod;
                    }

                }
                catch
                {
                    // Re-queued at the tail, not the head, so other pending requests are sent
                    // before this one on later calls.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(request);
                    this.Text = "服务器连接异常.....";
                }
            }

        }
        /// <summary>
        /// The finally block always closes the dialog. The success message appears only when
        /// create_svg returned a path. If create_svg throws, fullPath stays empty, so only the
        /// failure message is shown. A cancelled folder choice or an unmatched type closes with no
        /// message at all.
        /// </summary>
        private void doSVGWork()
        {
            string fullPath = "";
            try
            {

                fullPath = create_svg();


            }
            catch
            {
                MessageBox.Show("矢量图导出失败");

            }
            finally
            {
                if (fullPath != "")
                    MessageBox.Show("矢量图已成功导出" + fullPath);
                this.Close();
            }
        }

        /// <summary>
        /// Writes nothing when the folder dialog is cancelled. Otherwise the layer writes an EPS
        /// file and then an SVG file into the folder, and only the SVG call's result is returned to
        /// the caller.
        /// </summary>
        public string create_eps()
        {
            string folder = choosefolder();
            if (folder == "")
            {
                return "";
            }
          string d1= gbcl.createEpsFile(folder);
         return gbcl.createSvgFile(folder);
        }

        /// <summary>
        /// Export path. Account.consume is called with the current content before any file is
        /// written. Any exception from consume, the export or the queue calls is reported as a
        /// connection failure, so file errors show that same message.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {

                    // A non-empty result means files were written. Only then is one queued request
                    // sent through cumsumequeue.
                    if (create_eps() != "")
                    {
                        MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();
                    }
                    else
                    {
                        // The folder dialog was cancelled, so one entry is taken off the head of
                        // Account.consumequeue without being sent.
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
                MessageBox.Show("服务器连接失败...");
            }

        }
        /// <summary>
        /// Encodes the text box content with the Barcoder encoder chosen by attr1.type, renders it
        /// as SVG into memory and writes it to a new file. A type with no case here, for example
        /// "GridMatrix" or "HX", writes nothing and returns an empty string even after a folder was
        /// chosen. Encoder exceptions propagate to the caller.
        /// </summary>
        public string create_svg()
        {
            string fullPath = "";
            string folder = choosefolder();
            if (folder == "")
            {
                return "";
            }
            switch (attr1.type)
            {
                case "tdbarcode":
                    {

                        // Same encoder call as the "QR" case: error correction level L with
                        // Unicode encoding.
                        var barcode = Barcoder.Qr.QrEncoder.Encode(crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);

                        // For two-dimensional and EAN-family types IsShowText goes in the first
                        // renderer argument. Types such as GS128 and CODE93 pass it as the second,
                        // and ITF14 passes it as both.
                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            // Render leaves the stream at its end. Without rewinding, ReadToEnd
                            // would return an empty string and an empty file would be written.
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();


                            // The regular-string "\\" is one backslash, so folder + fileName forms
                            // a path inside the folder. The name is SafeFileName's result for the
                            // content, then the type, then the current FILETIME tick count, so
                            // repeated exports of the same content get distinct names.
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            // File.AppendText creates the file, or appends if one already exists
                            // at that path. Close flushes and releases the handle.
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                        }
                        break;
                    }


                case "barcode":
                    {
                        // Differs from the GS128 case only in the encoder's third argument and in
                        // where IsShowText goes in the renderer.
                        var barcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, true, false);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                        }
                        break;
                    }
                case "EAN13":
                    {

                        // EAN8, UPCA and UPCE below make exactly this call, so for those four
                        // types only the text decides the output. The type name only changes the
                        // file name.
                        var barcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            // Echoes the SVG markup to the console output. The file contents are
                            // not affected.
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "EAN8":
                    {
                        var barcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();

                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "UPCA":
                    {
                        var barcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "UPCE":
                    {
                        var barcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "ITF14":
                    {
                        // Uses the same encoder as TWOFIVE but with the two boolean arguments
                        // swapped: (true, false) here and (false, true) there.
                        var barcode = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(crownTextBox3.Text, true, false);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, gbcl.IsShowText);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "ISBN":
                    {
                        // ISBN and ISSN pass true as the second argument where the other
                        // EAN-family cases pass false.
                        var barcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, true);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "ISSN":
                    {
                        var barcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, true);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "GS128":
                    {
                        var barcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, true, true);

                        // Code128 with both boolean arguments true. IsShowText is passed only as
                        // the renderer's second argument.
                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "GS1DM":
                    {
                        // Passes null as the second argument and true as the third. The DM case
                        // makes the same call with false.
                        var barcode = Barcoder.DataMatrix.DataMatrixEncoder.Encode(crownTextBox3.Text, null, true);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "CODE93":
                    {
                        // Code93 with (false, true). Its rendering matches the other
                        // one-dimensional cases that pass IsShowText second.
                        var barcode = Barcoder.Code93.Code93Encoder.Encode(crownTextBox3.Text, false, true);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "TWOFIVE":
                    {
                        var barcode = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(crownTextBox3.Text, false, true);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "CODE39":
                    {
                        // Code39 with (false, true), the same argument pattern as CODE93.
                        var barcode = Barcoder.Code39.Code39Encoder.Encode(crownTextBox3.Text, false, true);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "CODE128A":
                    {
                        // CODE128A, CODE128B and CODE128C all make this same call with (false,
                        // false). The chosen type only shows in the file name.
                        var barcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false, false);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "CODE128B":
                    {
                        var barcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false, false);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "CODE128C":
                    {
                        var barcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false, false);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "KIX":
                    {
                        // Kix and the Codabar and RoyalMail cases take the text as their only
                        // argument.
                        var barcode = Barcoder.Kix.KixEncoder.Encode(crownTextBox3.Text);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svg);
                        }
                        break;
                    }
                case "QR":
                    {
                        // Identical to the "tdbarcode" case apart from the type name in the file
                        // name.
                        var barcode = Barcoder.Qr.QrEncoder.Encode(crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();

                        }

                        break;
                    }
                case "AZTEC":
                    {
                        // Both numeric arguments are fixed, so the layer's Version and ErrorLevel
                        // settings do not reach this export.
                        var barcode = Barcoder.Aztec.AztecEncoder.Encode(crownTextBox3.Text, 23, 0);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();

                        }

                        break;
                    }
                case "Codabar":
                    {
                        var barcode = Barcoder.Codebar.CodabarEncoder.Encode(crownTextBox3.Text);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();

                        }

                        break;
                    }
                case "RoyalMail":
                    {
                        var barcode = Barcoder.RoyalMail.RoyalMailFourStateCodeEncoder.Encode(crownTextBox3.Text);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();

                        }

                        break;
                    }
                case "DM":
                    {
                        var barcode = Barcoder.DataMatrix.DataMatrixEncoder.Encode(crownTextBox3.Text, null, false);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();

                        }

                        break;
                    }
                case "PDF":
                    {
                        // The second argument is fixed at 1 whatever the layer's ErrorLevel is.
                        var barcode = Barcoder.Pdf417.Pdf417Encoder.Encode(crownTextBox3.Text, 1);

                        var renderer = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);

                        using (var stream = new MemoryStream())
                        using (var reader = new StreamReader(stream))
                        {
                            renderer.Render(barcode, stream);
                            stream.Position = 0;
                            var svg = reader.ReadToEnd();
                            string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                            fullPath = folder + fileName;
                            StreamWriter sw = File.AppendText(folder + fileName);
                            sw.Write(svg);
                            sw.Flush();
                            sw.Close();

                        }

                        break;
                    }
               
               
              
            }
            // Empty when the folder was cancelled or when attr1.type matched no case. Otherwise it
            // is the full path of the written SVG.
            return fullPath;

        }


        /// <summary>
        /// Edits were already applied as they were made, so OK only charges and closes. A true
        /// result from consume sends one queued request, marks the layer for painting, repaints and
        /// closes. A false result shows a service message, opens WX modally and then closes. An
        /// exception leaves the dialog open.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {

                    cumsumequeue();
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    this.Close();
                }
                else
                {
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX wx = new WX();
                    wx.ShowDialog();
                    this.Close();
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
            }
        }

        /// <summary>
        /// Decides by comparing the selected item's text with the first item's string, so any other
        /// item hides the text. update() repaints only after Load has finished.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox2.Items[crownComboBox2.SelectedIndex].ToString() == "显示文字")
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
        /// Invalid input, meaning non-numeric, 0 or less, or 5000 or more, is ignored silently and
        /// leaves the layer as it was. A valid value sets the control's pixel Width, not
        /// attr.width.
        /// </summary>
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox1.Text))
            {
                return;
            }
            int value = 0;
            value = Convert.ToInt32(crownTextBox1.Text);
            gbcl.Width = value;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Same rule as the width box, applied to the control's pixel Height.
        /// </summary>
        private void crownTextBox2_Leave(object sender, EventArgs e)
        {

            if (!CheckValue(crownTextBox2.Text))
            {
                return;
            }
            int value = 0;

            value = Convert.ToInt32(crownTextBox2.Text);
            gbcl.Height = value;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Content and VarContent both get the same text when focus leaves. attr.value is kept in
        /// step on every keystroke by crownTextBox3_TextChanged.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
            gbcl.Update();
            gbcl.Invalidate();

        }

        /// <summary>
        /// CodeType is the index in crownComboBox1.Items, so reordering that list changes which
        /// type an index means. This handler is not gated by updateFlag and repaints even while
        /// Load runs.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int value = 0;
            value = crownComboBox1.SelectedIndex;
            gbcl.CodeType = value;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Detaches the layer from the panel and pushes a one-element list holding it onto
        /// Global.ControlStack, which keeps a reference to the layer after the dialog closes.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
             List<Control> layerlist = new List<Control>();
            layerlist.Add(gbcl);
            Global.ControlStack.Push(layerlist);
            this.Close();
        }



        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The index from 0 to 3 is stored as-is and the layer is marked for painting. Repainting
        /// waits for update() once Load has finished.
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
        /// Rejects a name already used by any other panel control and keeps the layer's old name.
        /// Every control on Global.panel1 is cast to ImageLayerBase, so this assumes the panel
        /// holds only such layers. An unchanged name passes because the layer itself is skipped.
        /// </summary>
        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            {
                foreach (Control control in Global.panel1.Controls)
                {
                    if (control != gbcl && ((ImageLayerBase)control).layerName == crownTextBox4.Text)
                    {
                        MessageBox.Show("图层重命名重复，请重新命名");
                        return;
                    }
                }
                gbcl.layerName = crownTextBox4.Text;
            }
        }

        /// <summary>
        /// Updates attr.value on each keystroke, while Content and VarContent change only when the
        /// box loses focus.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
           ((BarCodeAttr)( gbcl.attr)).value= crownTextBox3.Text;
        }

        /// <summary>
        /// Switches back to fixed content. gbcl.DataSource and gbcl.Var keep their old values, so
        /// re-selecting variable data starts from them until the lists are rebuilt.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();
            gbcl.IsVar = false;
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            // CheckedChanged also fires when this button is unchecked; that returns above, so
            // the token check runs only when variable data is chosen. A failed check closes the
            // dialog.
            if (BraraTra.melteRia.Account.CheckUserToken(100) == false)
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                WX wx = new WX();
                wx.ShowDialog();
                this.Close();
                return;
            }
            // Swaps the free-text box for the source and field selectors before checking whether
            // any source exists.
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Hide();
            crownGroupBox1.Show();
            // With no sources loaded, the data source dialog opens modally on Global.g_fm.
            // Global.datalist is checked again afterwards in case sources were imported there.
            if (Global.datalist.Count == 0&&crownRadioButton2.Checked==true)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting dds = new DataSourceSetting(Global.g_fm);
                dds.ShowDialog();



            }
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            // Still no sources means both lists stay empty and IsVar is left unchanged.
            if (Global.datalist.Count == 0)
            {
                return ;
            }
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            // Fields are listed from source 0 because source 0 is the one selected just below.
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            // A first source with no columns leaves the field list empty. Returning here keeps
            // IsVar from being set with no field chosen.
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return ;
            }
            // These assignments raise the two combo handlers, which set gbcl.DataSource to 0,
            // rebuild the fields and set gbcl.Var to 0.
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            // Set only once a source and a field are both selected.
            gbcl.IsVar = true;
        }

        /// <summary>
        /// Stores the new source index and rebuilds the field list from that source's dataCols.
        /// Selecting field 0 then raises crownComboBox5_SelectedIndexChanged, which resets gbcl.Var
        /// to 0.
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

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The field index is the column number, because the field entries are built in column
            // order.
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
            // Attaches a tooltip about the one-token cost of OK to the button on each hover.
            ToolTip tipBtn = new ToolTip();
            tipBtn.SetToolTip(crownButton1, "点击确定后，将消费-1Token");

        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            // Attaches a tooltip about the one-token cost of export to the button on each hover.
            ToolTip tipBtn = new ToolTip();
            tipBtn.SetToolTip(crownButton2, "点击导出后，将消费-1Token");
        }

        /// <summary>
        /// Inverse of the Load conversion: pixels × millimetres per pixel. At 96 DPI, 3 pixels
        /// gives 3 × 25.4 / 96 ≈ 0.794 mm. The result also goes into attr.XDimension, which
        /// crownNumeric6 writes as well, so the last of the two to change wins.
        /// </summary>
        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            Graphics graphics = Graphics.FromHwnd(Global.panel1.Handle);
            gbcl.XDimension = (float)(25.4 / graphics.DpiX) * (float)crownNumeric2.Value;
            ((BarCodeAttr)(gbcl.attr)).XDimension = gbcl.XDimension;
            gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// Copied to the attr object too, so the PropertyChange call in update() receives the new
        /// value.
        /// </summary>
        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            gbcl.Version = (int)(crownNumeric1.Value);
            ((BarCodeAttr)(gbcl.attr)).Version = gbcl.Version;

            gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// The decimal value is cut to an int and mirrored into the attr object before update().
        /// </summary>
        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            gbcl.ErrorLevel = (int)(crownNumeric3.Value);
            ((BarCodeAttr)(gbcl.attr)).ErrorLevel = gbcl.ErrorLevel;
            gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// Inverse of the Load scaling. A displayed 25 with CodeSize 200 stores 25 × 200 / 100 = 50
        /// in attr.height. Unlike the neighbouring handlers, this one does not set IsPaint.
        /// </summary>
        private void crownNumeric5_ValueChanged(object sender, EventArgs e)
        {
            float height = 0;
            height = (float)crownNumeric5.Value * (((BarCodeAttr)(gbcl.attr)).CodeSize / 100f);
            ((BarCodeAttr)(gbcl.attr)).height = height;
            update();
        }

        /// <summary>
        /// Converts the millimetre value to whole pixels for the panel and writes it to both
        /// attr.width and the control's Width. It repaints directly without waiting for updateFlag.
        /// </summary>
        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            int value = 0;
            value = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric4.Value, 1);
            ((BarCodeAttr)(gbcl.attr)).width = value;
            gbcl.Width = value;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Stores the value as-is, shown beside an "mm" label. It shares attr.XDimension with the
        /// module-width control.
        /// </summary>
        private void crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            float value = 0;
            value = (float)crownNumeric6.Value;
             ((BarCodeAttr)(gbcl.attr)).XDimension= value;
            update();
        }

        /// <summary>
        /// Stored as entered, from 0 to 10000 with two decimals, next to a "%" label.
        /// </summary>
        private void crownNumeric7_ValueChanged(object sender, EventArgs e)
        {
            float value = 0;
            value = (float)crownNumeric7.Value;
            ((BarCodeAttr)(gbcl.attr)).BWR = value;
            update();
        }

        /// <summary>
        /// Index 0 is RGB. Any other index, including CYMK, sets IsCYMK to true.
        /// </summary>
        private void crownComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(crownComboBox10.SelectedIndex == 0)
            {
                ((BarCodeAttr)(gbcl.attr)).IsCYMK = false;
            }
            else
            {
                ((BarCodeAttr)(gbcl.attr)).IsCYMK = true;
            }
            update();
        }

        /// <summary>
        /// Disposes the designer container when present and then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three panels: basic properties, the extension group for version, error level and
        /// module width, and data settings with the fixed and variable choices. The type combo is
        /// disabled, so the type changes only through Load matching attr.type. The width and height
        /// text boxes and crownNumeric4 are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridMatixSetting));
            this.crownLabel1 = new CrownLabel();
            this.crownLabel2 = new CrownLabel();
            this.crownLabel3 = new CrownLabel();
            this.crownLabel4 = new CrownLabel();
            this.crownLabel5 = new CrownLabel();
            this.crownTextBox1 = new CrownTextBox();
            this.crownTextBox2 = new CrownTextBox();
            this.crownComboBox1 = new CrownComboBox();
            this.crownComboBox2 = new CrownComboBox();
            this.crownTextBox3 = new CrownTextBox();
            this.crownButton1 = new CrownButton();
            this.crownButton2 = new CrownButton();
            this.crownButton3 = new CrownButton();
            this.crownComboBox3 = new CrownComboBox();
            this.crownLabel6 = new CrownLabel();
            this.crownTextBox4 = new CrownTextBox();
            this.crownLabel7 = new CrownLabel();
            this.crownRadioButton1 = new CrownRadioButton();
            this.crownRadioButton2 = new CrownRadioButton();
            this.crownGroupBox1 = new CrownGroupBox();
            this.crownLabel9 = new CrownLabel();
            this.crownLabel8 = new CrownLabel();
            this.crownComboBox5 = new CrownComboBox();
            this.crownComboBox4 = new CrownComboBox();
            this.crownGroupBox2 = new CrownGroupBox();
            this.crownComboBox10 = new CrownComboBox();
            this.crownLabel38 = new CrownLabel();
            this.crownNumeric7 = new CrownNumeric();
            this.crownLabel39 = new CrownLabel();
            this.crownLabel37 = new CrownLabel();
            this.crownNumeric6 = new CrownNumeric();
            this.crownLabel36 = new CrownLabel();
            this.crownLabel17 = new CrownLabel();
            this.crownNumeric4 = new CrownNumeric();
            this.crownNumeric5 = new CrownNumeric();
            this.crownGroupBox3 = new CrownGroupBox();
            this.crownGroupBox4 = new CrownGroupBox();
            this.crownNumeric3 = new CrownNumeric();
            this.crownLabel15 = new CrownLabel();
            this.crownNumeric1 = new CrownNumeric();
            this.crownLabel12 = new CrownLabel();
            this.crownNumeric2 = new CrownNumeric();
            this.crownLabel10 = new CrownLabel();
            this.crownLabel13 = new CrownLabel();
            this.crownGroupBox1.SuspendLayout();
            this.crownGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric5)).BeginInit();
            this.crownGroupBox3.SuspendLayout();
            this.crownGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            this.SuspendLayout();
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new System.Drawing.Point(5, 44);
            this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(72, 15);
            this.crownLabel1.TabIndex = 0;
            this.crownLabel1.Text = "条码类型：";
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel2.Location = new System.Drawing.Point(5, 148);
            this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(72, 15);
            this.crownLabel2.TabIndex = 1;
            this.crownLabel2.Text = "颜色模式：";
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel3.Location = new System.Drawing.Point(5, 124);
            this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(72, 15);
            this.crownLabel3.TabIndex = 2;
            this.crownLabel3.Text = "条码高度：";
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel4.Location = new System.Drawing.Point(215, 183);
            this.crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(0, 15);
            this.crownLabel4.TabIndex = 3;
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel5.Location = new System.Drawing.Point(5, 72);
            this.crownLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(72, 15);
            this.crownLabel5.TabIndex = 4;
            this.crownLabel5.Text = "文字显控：";
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox1.Location = new System.Drawing.Point(173, 142);
            this.crownTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(10, 23);
            this.crownTextBox1.TabIndex = 6;
            this.crownTextBox1.Visible = false;
            this.crownTextBox1.TextChanged += new System.EventHandler(this.crownTextBox1_TextChanged);
            this.crownTextBox1.Leave += new System.EventHandler(this.crownTextBox1_Leave);
            // 
            // crownTextBox2
            // 
            this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox2.Location = new System.Drawing.Point(173, 116);
            this.crownTextBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new System.Drawing.Size(10, 23);
            this.crownTextBox2.TabIndex = 7;
            this.crownTextBox2.Visible = false;
            this.crownTextBox2.Leave += new System.EventHandler(this.crownTextBox2_Leave);
            // 
            // crownComboBox1
            // 
            this.crownComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox1.Enabled = false;
            this.crownComboBox1.FormattingEnabled = true;
            this.crownComboBox1.Items.AddRange(new object[] {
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
            this.crownComboBox1.Location = new System.Drawing.Point(83, 41);
            this.crownComboBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox1.Name = "crownComboBox1";
            this.crownComboBox1.Size = new System.Drawing.Size(92, 24);
            this.crownComboBox1.TabIndex = 8;
            this.crownComboBox1.SelectedIndexChanged += new System.EventHandler(this.crownComboBox1_SelectedIndexChanged);
            // 
            // crownComboBox2
            // 
            this.crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox2.FormattingEnabled = true;
            this.crownComboBox2.Items.AddRange(new object[] {
            "显示文字",
            "隐藏文字"});
            this.crownComboBox2.Location = new System.Drawing.Point(83, 68);
            this.crownComboBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox2.Name = "crownComboBox2";
            this.crownComboBox2.Size = new System.Drawing.Size(92, 24);
            this.crownComboBox2.TabIndex = 10;
            this.crownComboBox2.SelectedIndexChanged += new System.EventHandler(this.crownComboBox2_SelectedIndexChanged);
            // 
            // crownTextBox3
            // 
            this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox3.Location = new System.Drawing.Point(4, 42);
            this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox3.Multiline = true;
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new System.Drawing.Size(193, 86);
            this.crownTextBox3.TabIndex = 11;
            this.crownTextBox3.TextChanged += new System.EventHandler(this.crownTextBox3_TextChanged);
            this.crownTextBox3.Leave += new System.EventHandler(this.crownTextBox3_Leave);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(4, 262);
            this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton1.Size = new System.Drawing.Size(40, 29);
            this.crownButton1.TabIndex = 12;
            this.crownButton1.Text = "确定";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            this.crownButton1.MouseHover += new System.EventHandler(this.crownButton1_MouseHover);
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(99, 262);
            this.crownButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton2.Size = new System.Drawing.Size(92, 29);
            this.crownButton2.TabIndex = 13;
            this.crownButton2.Text = "导出矢量图";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            this.crownButton2.MouseHover += new System.EventHandler(this.crownButton2_MouseHover);
            // 
            // crownButton3
            // 
            this.crownButton3.Location = new System.Drawing.Point(48, 262);
            this.crownButton3.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton3.Size = new System.Drawing.Size(46, 29);
            this.crownButton3.TabIndex = 16;
            this.crownButton3.Text = "删除";
            this.crownButton3.Click += new System.EventHandler(this.crownButton3_Click);
            // 
            // crownComboBox3
            // 
            this.crownComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox3.FormattingEnabled = true;
            this.crownComboBox3.Items.AddRange(new object[] {
            "旋转0度",
            "旋转90度",
            "旋转180度",
            "旋转270度"});
            this.crownComboBox3.Location = new System.Drawing.Point(82, 194);
            this.crownComboBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(93, 24);
            this.crownComboBox3.TabIndex = 18;
            this.crownComboBox3.SelectedIndexChanged += new System.EventHandler(this.crownComboBox3_SelectedIndexChanged);
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel6.Location = new System.Drawing.Point(4, 199);
            this.crownLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(72, 15);
            this.crownLabel6.TabIndex = 17;
            this.crownLabel6.Text = "条码方向：";
            this.crownLabel6.Click += new System.EventHandler(this.crownLabel6_Click);
            // 
            // crownTextBox4
            // 
            this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox4.Location = new System.Drawing.Point(83, 15);
            this.crownTextBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.Size = new System.Drawing.Size(91, 23);
            this.crownTextBox4.TabIndex = 20;
            this.crownTextBox4.TextChanged += new System.EventHandler(this.crownTextBox4_TextChanged);
            this.crownTextBox4.Leave += new System.EventHandler(this.crownTextBox4_Leave);
            // 
            // crownLabel7
            // 
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel7.Location = new System.Drawing.Point(5, 19);
            this.crownLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new System.Drawing.Size(72, 15);
            this.crownLabel7.TabIndex = 19;
            this.crownLabel7.Text = "图层名称：";
            // 
            // crownRadioButton1
            // 
            this.crownRadioButton1.AutoSize = true;
            this.crownRadioButton1.Checked = true;
            this.crownRadioButton1.Location = new System.Drawing.Point(5, 20);
            this.crownRadioButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownRadioButton1.Name = "crownRadioButton1";
            this.crownRadioButton1.Size = new System.Drawing.Size(77, 19);
            this.crownRadioButton1.TabIndex = 21;
            this.crownRadioButton1.TabStop = true;
            this.crownRadioButton1.Text = "固定内容";
            this.crownRadioButton1.CheckedChanged += new System.EventHandler(this.crownRadioButton1_CheckedChanged);
            // 
            // crownRadioButton2
            // 
            this.crownRadioButton2.AutoSize = true;
            this.crownRadioButton2.Location = new System.Drawing.Point(4, 135);
            this.crownRadioButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownRadioButton2.Name = "crownRadioButton2";
            this.crownRadioButton2.Size = new System.Drawing.Size(77, 19);
            this.crownRadioButton2.TabIndex = 22;
            this.crownRadioButton2.Text = "可变数据";
            this.crownRadioButton2.CheckedChanged += new System.EventHandler(this.crownRadioButton2_CheckedChanged);
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.crownLabel9);
            this.crownGroupBox1.Controls.Add(this.crownLabel8);
            this.crownGroupBox1.Controls.Add(this.crownComboBox5);
            this.crownGroupBox1.Controls.Add(this.crownComboBox4);
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 159);
            this.crownGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox1.Size = new System.Drawing.Size(185, 94);
            this.crownGroupBox1.TabIndex = 23;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "数据源绑定设置";
            this.crownGroupBox1.Enter += new System.EventHandler(this.crownGroupBox1_Enter);
            // 
            // crownLabel9
            // 
            this.crownLabel9.AutoSize = true;
            this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel9.Location = new System.Drawing.Point(26, 55);
            this.crownLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel9.Name = "crownLabel9";
            this.crownLabel9.Size = new System.Drawing.Size(46, 15);
            this.crownLabel9.TabIndex = 6;
            this.crownLabel9.Text = "字段：";
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel8.Location = new System.Drawing.Point(13, 29);
            this.crownLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new System.Drawing.Size(59, 15);
            this.crownLabel8.TabIndex = 5;
            this.crownLabel8.Text = "数据源：";
            // 
            // crownComboBox5
            // 
            this.crownComboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox5.FormattingEnabled = true;
            this.crownComboBox5.Location = new System.Drawing.Point(79, 53);
            this.crownComboBox5.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox5.Name = "crownComboBox5";
            this.crownComboBox5.Size = new System.Drawing.Size(95, 24);
            this.crownComboBox5.TabIndex = 1;
            this.crownComboBox5.SelectedIndexChanged += new System.EventHandler(this.crownComboBox5_SelectedIndexChanged);
            // 
            // crownComboBox4
            // 
            this.crownComboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox4.FormattingEnabled = true;
            this.crownComboBox4.Location = new System.Drawing.Point(79, 26);
            this.crownComboBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox4.Name = "crownComboBox4";
            this.crownComboBox4.Size = new System.Drawing.Size(95, 24);
            this.crownComboBox4.TabIndex = 0;
            this.crownComboBox4.SelectedIndexChanged += new System.EventHandler(this.crownComboBox4_SelectedIndexChanged);
            // 
            // crownGroupBox2
            // 
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox2.Controls.Add(this.crownComboBox10);
            this.crownGroupBox2.Controls.Add(this.crownLabel38);
            this.crownGroupBox2.Controls.Add(this.crownNumeric7);
            this.crownGroupBox2.Controls.Add(this.crownLabel39);
            this.crownGroupBox2.Controls.Add(this.crownLabel37);
            this.crownGroupBox2.Controls.Add(this.crownNumeric6);
            this.crownGroupBox2.Controls.Add(this.crownLabel36);
            this.crownGroupBox2.Controls.Add(this.crownComboBox3);
            this.crownGroupBox2.Controls.Add(this.crownLabel6);
            this.crownGroupBox2.Controls.Add(this.crownLabel17);
            this.crownGroupBox2.Controls.Add(this.crownNumeric4);
            this.crownGroupBox2.Controls.Add(this.crownNumeric5);
            this.crownGroupBox2.Controls.Add(this.crownLabel7);
            this.crownGroupBox2.Controls.Add(this.crownLabel1);
            this.crownGroupBox2.Controls.Add(this.crownLabel2);
            this.crownGroupBox2.Controls.Add(this.crownLabel3);
            this.crownGroupBox2.Controls.Add(this.crownLabel5);
            this.crownGroupBox2.Controls.Add(this.crownTextBox4);
            this.crownGroupBox2.Controls.Add(this.crownTextBox1);
            this.crownGroupBox2.Controls.Add(this.crownTextBox2);
            this.crownGroupBox2.Controls.Add(this.crownComboBox1);
            this.crownGroupBox2.Controls.Add(this.crownComboBox2);
            this.crownGroupBox2.Location = new System.Drawing.Point(4, 34);
            this.crownGroupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox2.Name = "crownGroupBox2";
            this.crownGroupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox2.Size = new System.Drawing.Size(187, 224);
            this.crownGroupBox2.TabIndex = 24;
            this.crownGroupBox2.TabStop = false;
            this.crownGroupBox2.Text = "基本属性";
            // 
            // crownComboBox10
            // 
            this.crownComboBox10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox10.FormattingEnabled = true;
            this.crownComboBox10.Items.AddRange(new object[] {
            "RGB",
            "CYMK"});
            this.crownComboBox10.Location = new System.Drawing.Point(82, 143);
            this.crownComboBox10.Name = "crownComboBox10";
            this.crownComboBox10.Size = new System.Drawing.Size(58, 24);
            this.crownComboBox10.TabIndex = 60;
            this.crownComboBox10.SelectedIndexChanged += new System.EventHandler(this.crownComboBox10_SelectedIndexChanged);
            // 
            // crownLabel38
            // 
            this.crownLabel38.AutoSize = true;
            this.crownLabel38.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel38.Location = new System.Drawing.Point(142, 172);
            this.crownLabel38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel38.Name = "crownLabel38";
            this.crownLabel38.Size = new System.Drawing.Size(17, 15);
            this.crownLabel38.TabIndex = 48;
            this.crownLabel38.Text = "%";
            // 
            // crownNumeric7
            // 
            this.crownNumeric7.DecimalPlaces = 2;
            this.crownNumeric7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric7.Location = new System.Drawing.Point(82, 169);
            this.crownNumeric7.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric7.Name = "crownNumeric7";
            this.crownNumeric7.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric7.TabIndex = 47;
            this.crownNumeric7.ValueChanged += new System.EventHandler(this.crownNumeric7_ValueChanged);
            // 
            // crownLabel39
            // 
            this.crownLabel39.AutoSize = true;
            this.crownLabel39.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel39.Location = new System.Drawing.Point(4, 173);
            this.crownLabel39.Name = "crownLabel39";
            this.crownLabel39.Size = new System.Drawing.Size(72, 15);
            this.crownLabel39.TabIndex = 46;
            this.crownLabel39.Text = "条宽减少：";
            // 
            // crownLabel37
            // 
            this.crownLabel37.AutoSize = true;
            this.crownLabel37.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel37.Location = new System.Drawing.Point(143, 100);
            this.crownLabel37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel37.Name = "crownLabel37";
            this.crownLabel37.Size = new System.Drawing.Size(29, 15);
            this.crownLabel37.TabIndex = 39;
            this.crownLabel37.Text = "mm";
            // 
            // crownNumeric6
            // 
            this.crownNumeric6.DecimalPlaces = 2;
            this.crownNumeric6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric6.Location = new System.Drawing.Point(82, 94);
            this.crownNumeric6.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric6.Name = "crownNumeric6";
            this.crownNumeric6.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric6.TabIndex = 38;
            this.crownNumeric6.ValueChanged += new System.EventHandler(this.crownNumeric6_ValueChanged);
            // 
            // crownLabel36
            // 
            this.crownLabel36.AutoSize = true;
            this.crownLabel36.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel36.Location = new System.Drawing.Point(24, 97);
            this.crownLabel36.Name = "crownLabel36";
            this.crownLabel36.Size = new System.Drawing.Size(53, 15);
            this.crownLabel36.TabIndex = 37;
            this.crownLabel36.Text = "X尺寸：";
            // 
            // crownLabel17
            // 
            this.crownLabel17.AutoSize = true;
            this.crownLabel17.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel17.Location = new System.Drawing.Point(143, 125);
            this.crownLabel17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel17.Name = "crownLabel17";
            this.crownLabel17.Size = new System.Drawing.Size(29, 15);
            this.crownLabel17.TabIndex = 31;
            this.crownLabel17.Text = "mm";
            // 
            // crownNumeric4
            // 
            this.crownNumeric4.DecimalPlaces = 2;
            this.crownNumeric4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric4.Location = new System.Drawing.Point(153, 143);
            this.crownNumeric4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric4.Name = "crownNumeric4";
            this.crownNumeric4.Size = new System.Drawing.Size(15, 23);
            this.crownNumeric4.TabIndex = 30;
            this.crownNumeric4.Visible = false;
            this.crownNumeric4.ValueChanged += new System.EventHandler(this.crownNumeric4_ValueChanged);
            // 
            // crownNumeric5
            // 
            this.crownNumeric5.DecimalPlaces = 2;
            this.crownNumeric5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric5.Location = new System.Drawing.Point(82, 119);
            this.crownNumeric5.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric5.Name = "crownNumeric5";
            this.crownNumeric5.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric5.TabIndex = 29;
            this.crownNumeric5.ValueChanged += new System.EventHandler(this.crownNumeric5_ValueChanged);
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox3.Controls.Add(this.crownRadioButton1);
            this.crownGroupBox3.Controls.Add(this.crownRadioButton2);
            this.crownGroupBox3.Controls.Add(this.crownGroupBox1);
            this.crownGroupBox3.Controls.Add(this.crownTextBox3);
            this.crownGroupBox3.Location = new System.Drawing.Point(384, 34);
            this.crownGroupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox3.Size = new System.Drawing.Size(201, 257);
            this.crownGroupBox3.TabIndex = 25;
            this.crownGroupBox3.TabStop = false;
            this.crownGroupBox3.Text = "条码数据设置";
            // 
            // crownGroupBox4
            // 
            this.crownGroupBox4.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox4.Controls.Add(this.crownNumeric3);
            this.crownGroupBox4.Controls.Add(this.crownLabel15);
            this.crownGroupBox4.Controls.Add(this.crownNumeric1);
            this.crownGroupBox4.Controls.Add(this.crownLabel12);
            this.crownGroupBox4.Controls.Add(this.crownNumeric2);
            this.crownGroupBox4.Controls.Add(this.crownLabel10);
            this.crownGroupBox4.Controls.Add(this.crownLabel13);
            this.crownGroupBox4.Location = new System.Drawing.Point(193, 34);
            this.crownGroupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox4.Name = "crownGroupBox4";
            this.crownGroupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox4.Size = new System.Drawing.Size(187, 257);
            this.crownGroupBox4.TabIndex = 26;
            this.crownGroupBox4.TabStop = false;
            this.crownGroupBox4.Text = "GridMatix码扩展属性";
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.Location = new System.Drawing.Point(81, 50);
            this.crownNumeric3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new System.Drawing.Size(94, 23);
            this.crownNumeric3.TabIndex = 45;
            this.crownNumeric3.ValueChanged += new System.EventHandler(this.crownNumeric3_ValueChanged);
            // 
            // crownLabel15
            // 
            this.crownLabel15.AutoSize = true;
            this.crownLabel15.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel15.Location = new System.Drawing.Point(4, 54);
            this.crownLabel15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel15.Name = "crownLabel15";
            this.crownLabel15.Size = new System.Drawing.Size(72, 15);
            this.crownLabel15.TabIndex = 44;
            this.crownLabel15.Text = "纠错等级：";
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.Location = new System.Drawing.Point(82, 21);
            this.crownNumeric1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(93, 23);
            this.crownNumeric1.TabIndex = 43;
            this.crownNumeric1.ValueChanged += new System.EventHandler(this.crownNumeric1_ValueChanged);
            // 
            // crownLabel12
            // 
            this.crownLabel12.AutoSize = true;
            this.crownLabel12.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel12.Location = new System.Drawing.Point(142, 85);
            this.crownLabel12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel12.Name = "crownLabel12";
            this.crownLabel12.Size = new System.Drawing.Size(33, 15);
            this.crownLabel12.TabIndex = 42;
            this.crownLabel12.Text = "像素";
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.Location = new System.Drawing.Point(81, 81);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(62, 23);
            this.crownNumeric2.TabIndex = 40;
            this.crownNumeric2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.crownNumeric2.ValueChanged += new System.EventHandler(this.crownNumeric2_ValueChanged);
            // 
            // crownLabel10
            // 
            this.crownLabel10.AutoSize = true;
            this.crownLabel10.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel10.Location = new System.Drawing.Point(17, 26);
            this.crownLabel10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel10.Name = "crownLabel10";
            this.crownLabel10.Size = new System.Drawing.Size(59, 15);
            this.crownLabel10.TabIndex = 19;
            this.crownLabel10.Text = "版本号：";
            // 
            // crownLabel13
            // 
            this.crownLabel13.AutoSize = true;
            this.crownLabel13.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel13.Location = new System.Drawing.Point(5, 83);
            this.crownLabel13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel13.Name = "crownLabel13";
            this.crownLabel13.Size = new System.Drawing.Size(72, 15);
            this.crownLabel13.TabIndex = 2;
            this.crownLabel13.Text = "模块宽度：";
            // 
            // GridMatixSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 296);
            this.Controls.Add(this.crownGroupBox4);
            this.Controls.Add(this.crownGroupBox3);
            this.Controls.Add(this.crownGroupBox2);
            this.Controls.Add(this.crownButton3);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownButton1);
            this.Controls.Add(this.crownLabel4);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "GridMatixSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GridMatix条码属性设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BarSetting_FormClosed);
            this.Load += new System.EventHandler(this.BarSetting_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric5)).EndInit();
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox3.PerformLayout();
            this.crownGroupBox4.ResumeLayout(false);
            this.crownGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
 }
