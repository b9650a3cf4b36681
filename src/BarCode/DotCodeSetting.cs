/*
 * Edits one barcode layer placed on Global.panel1. Load copies the layer's state and its
 * BarCodeAttr into the controls, and each control's event handler writes its value back into the
 * layer or the attribute object and asks for a repaint. Handlers that go through update() have no
 * effect on the layer until Load has finished and set updateFlag, while the others act at once.
 * Content is either typed text or a column of a data source from Global.datalist. The confirm and
 * export buttons first call Account.consume and then send one queued consumption through
 * cumsumequeue. The delete button removes the layer and pushes it onto Global.ControlStack.
 */
using BarCodePrint;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BarCode
{
    public partial class DotCodeSetting : LostForm
    {
        /// <summary>
        /// The layer being edited; every handler reads or writes it, so it must be set before any
        /// handler can fire. The constructor sets it right after InitializeComponent, and the
        /// designer assigns its default values before attaching the handlers.
        /// </summary>
        private BarCodeLayer gbcl;
        /// <summary>
        /// The layer's attr is cast once at construction with 'as', so this is null when attr is
        /// not a BarCodeAttr. Only create_svg reads it, for the type string; the other methods
        /// re-cast gbcl.attr each time.
        /// </summary>
        private BarCodeAttr attr1;
        /// <summary>
        /// Stays false while Load fills the controls, so the change events raised by those
        /// assignments do not push half-loaded settings through update(). Load sets it true at its
        /// end, or when it leaves early because no data source exists.
        /// </summary>
        private bool updateFlag;

        public DotCodeSetting(BarCodeLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = gbcl.attr as BarCodeAttr;
        }

        /// <summary>
        /// Accepts only text that Convert.ToInt32 parses as a whole number strictly between 0 and
        /// 5000: "120" passes, while "0" and "5000" fail. "12.5", "abc" or an empty string make
        /// Convert throw, which is caught and reported as false, as is an overflowing value such as
        /// "9999999999". A null string converts to 0 and also fails.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int f = Convert.ToInt32(value);
                if ((f > 0) && (f < 5000))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Pushes the current attribute object into the layer with PropertyChange, then calls
        /// Update and Invalidate so the layer is redrawn; it does nothing while updateFlag is
        /// false. Any exception from these calls is swallowed after a message box. The handlers
        /// assign the attribute before calling this, so a rejected setting stays in the attribute
        /// object.
        /// </summary>
        private void update()
        {
            try
            {
                if (updateFlag == true)
                {
                    gbcl.PropertyChange((gbcl.attr as BarCodeAttr));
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
        /// Populates the controls in an order that matters. Each assignment can raise that
        /// control's change handler, so the layer values those handlers overwrite are read into
        /// locals first, and updateFlag is raised only at the very end.
        /// </summary>
        private void BarSetting_Load(object sender, EventArgs e)
        {
            BarCodeAttr attr = (gbcl.attr as BarCodeAttr);
            // The width and height go into text boxes that the designer makes invisible, so the
            // user cannot focus them and their Leave handlers do not run from user input.
            crownTextBox1.Text = attr.width.ToString();
            crownTextBox2.Text = attr.height.ToString();
            // Shows the height scaled back by CodeSize as a percentage, the inverse of
            // crownNumeric4_ValueChanged: a height of 30 with CodeSize 150 displays 30 / 1.5 = 20.
            // CodeSize must be nonzero, because an infinite or NaN float cannot be converted to
            // decimal and the cast throws. Setting Value raises that handler, which recomputes the
            // height and writes it back while update() is still gated.
            crownNumeric4.Value = (decimal)(attr.height / (attr.CodeSize / 100f));
            // XDimension and BWR are shown as stored. Their handlers likewise write the values
            // back into the attribute whenever the displayed value changes.
            crownNumeric5.Value = (decimal)attr.XDimension;
            crownNumeric6.Value = (decimal)attr.BWR;

            // Index 0 is RGB and index 1 is CYMK in the designer list; the selection handler
            // stores the flag back into the attribute.
            if (attr.IsCYMK == true)
                crownComboBox10.SelectedIndex = 1;
            else
                crownComboBox10.SelectedIndex = 0;
            // The content goes into the multiline box. When it differs from the box's empty
            // designer text, the box's TextChanged handler copies it into attr.value during load.
            crownTextBox3.Text = gbcl.Content.ToString();
            // Assigning the text does not rename the layer: only the Leave handler writes
            // layerName, and it checks for duplicates first.
            crownTextBox4.Text = gbcl.layerName;
            // Rotat is used directly as an index into the four rotation entries, so it must be 0
            // to 3. Any other value makes the SelectedIndex setter throw.
            crownComboBox3.SelectedIndex = gbcl.Rotat;
            // Index 0 is the show-text entry; the handler compares the item text, not the index.
            if (gbcl.IsShowText == true)
                crownComboBox2.SelectedIndex = 0;
            else
                crownComboBox2.SelectedIndex = 1;

            // Finds the type entry whose text equals attr.type exactly and case-sensitively; with
            // no match the selection stays unset. A match raises
            // crownComboBox1_SelectedIndexChanged, which is not gated by updateFlag, so it stores
            // the index as CodeType and redraws at once. The combo box is disabled in the
            // designer, so the type can only be set here.
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                if (crownComboBox1.Items[i].ToString() == attr.type)
                    crownComboBox1.SelectedIndex = i;
            }
            // Turned off after the selection handlers above, which each set IsPaint to true. The
            // numeric assignments at the end of this method can turn it back on when they change a
            // value.
            gbcl.IsPaint = false;

            // The fixed-content layout is set first as the default; the variable-data branch below
            // replaces it.
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();
            if (gbcl.IsVar == true)
            {
                // With variable content but no data sources, the form warns, opens the gate and
                // returns. This skips the field lists and the module-width and column-count
                // fields, which keep their designer values of 1 and 5.
                if (Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                    updateFlag = true;
                    return;
                }

                // Saved before the radio button and combo boxes change, because their handlers
                // overwrite gbcl.DataSource and gbcl.Var; for example, selecting a data source
                // resets the field to index 0.
                int numberDataSource = gbcl.DataSource;
                int numberVar = gbcl.Var;

                // Checking this raises crownRadioButton2_CheckedChanged. That handler closes the
                // form when CheckUserToken(100) fails; otherwise it fills both lists and selects
                // index 0 in each.
                crownRadioButton2.Checked = true;
                crownTextBox3.ReadOnly = true;
                crownGroupBox1.Show();
                crownTextBox3.Hide();
                // The lists are rebuilt from Global.datalist so that the saved indices below
                // address these exact entries.
                crownComboBox4.Items.Clear();
                crownComboBox5.Items.Clear();
                for (int i = 0; i < Global.datalist.Count; i++)
                {
                    crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                }

                // One field entry is added per column, numbered from 0, so a source with 3 columns
                // yields entries numbered 0, 1 and 2.
                for (int j = 0; j < Global.datalist[gbcl.DataSource].dataCols; j++)
                {
                    crownComboBox5.Items.Add("字段" + j.ToString());
                }
                // The data source must be restored before the field. Selecting it raises
                // crownComboBox4_SelectedIndexChanged, which refills the field list and selects
                // field 0, so a field restored first would be overwritten. Both saved indices must
                // lie inside the rebuilt lists, or the setters throw.
                crownComboBox4.SelectedIndex = numberDataSource;
                crownComboBox5.SelectedIndex = numberVar;
            }

            // Module width is stored in millimetres and shown in pixels of the drawing panel,
            // where one pixel is 25.4 / DpiX mm. At 96 dpi an XDimension of 0.529 mm therefore
            // shows as 0.529 / 0.2646 ≈ 2 pixels. crownNumeric2_ValueChanged multiplies by the
            // same factor.
            Graphics g = Graphics.FromHwnd(Global.panel1.Handle);
            crownNumeric2.Value = (decimal)(gbcl.XDimension / (float)(25.4 / g.DpiX));
            // ExtAttr holds bytes and is shown here as the column count. The handler casts the
            // value back to byte, so values above 255 cannot be stored.
            crownNumeric1.Value = gbcl.ExtAttr[0];
            // Opened last, so every handler triggered while loading ran with update() gated.
            updateFlag = true;
        }

        /// <summary>
        /// Returns the chosen folder, or an empty string when the dialog is not confirmed. Callers
        /// treat the empty string as a cancel and write nothing.
        /// </summary>
        private string choosefolder()
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择文件路径";
            dialog.SelectedPath = "C:\\\\";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.SelectedPath;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Sends at most one pending consumption per call: it takes the oldest entry from
        /// Account.consumequeue and passes it to Request_Api.consume. An "ok" reply copies the four
        /// usage counters into Account.info; any other reply leaves them unchanged and drops the
        /// entry. On an exception the entry goes back at the tail, behind any others, and the form
        /// caption is replaced by the connection error text.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consumechild = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity entity = BraraTra.melteRia.ServiceApi.Request_Api.consume(consumechild);

                    if (entity.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = entity.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = entity.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = entity.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = entity.ValidityPeriod;
                    }
                }
                catch
                {
                    //如果消耗失败则放回消耗队列
                    BraraTra.melteRia.Account.consumequeue.Enqueue(consumechild);
                    this.Text = "服务器连接异常.....";
                }
            }
        }

        /// <summary>
        /// eps导出
        /// </summary>
        /// <returns></returns>
        public string create_eps()
        {
            // The user picks a folder; cancelling returns an empty string before any file is
            // written.
            string dir = this.choosefolder();
            if (dir == "")
                return "";
            // Writes an EPS file and then an SVG file into the same folder. Only the SVG path is
            // returned, and callers read any non-empty result as success.
            gbcl.createEpsFile(dir);
            return gbcl.createSvgFile(dir);
        }

        /// <summary>
        /// Export button: it charges one consumption for the current content text before exporting.
        /// On success it reports and sends the queued entry to the server. When the folder dialog
        /// is cancelled, it removes one queue entry without sending it. A false result from consume
        /// only shows the insufficient-token message. Any exception, including a file error during
        /// export, ends in the same connection-failure message.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // consume receives the content text and an amount of 1 before anything is written.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    string epsfilePath = create_eps();
                    if (epsfilePath != "")
                    {
                        MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();
                    }
                    else
                        BraraTra.melteRia.Account.consumequeue.Dequeue();
                }
                else
                {
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }
        }

        /// <summary>
        /// svg创建
        /// </summary>
        /// <returns></returns>
        public string create_svg()
        {
            // Stays empty when attr1.type matches none of the cases. An unknown type therefore
            // returns an empty string, just as a cancelled folder dialog does, and writes no file.
            string fileDirectory = "";
            string dir = this.choosefolder();
            if (dir == "")
                return "";
            // The type string read at construction selects the Barcoder encoder. Every case then
            // takes the same steps: encode the content box text, render SVG into a memory stream,
            // read it back as text and write it to a new file in the folder.
            switch (attr1.type)
            {
                // "tdbarcode" and "QR" make the same QR encoding call, with error-correction level
                // L and Unicode text encoding.
                case "tdbarcode":
                    {
                        Barcoder.IBarcode qrCode = Barcoder.Qr.QrEncoder.Encode(crownTextBox3.Text,
                                    Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);

                        Barcoder.Renderer.Svg.SvgRenderer qrRenderer =
                            new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        // Disposing the StreamReader also disposes the MemoryStream it wraps; the
                        // outer using then disposes it again, which a MemoryStream allows.
                        using (MemoryStream qrStream = new MemoryStream())
                        {
                            using (StreamReader qrReader = new StreamReader(qrStream))
                            {
                                qrRenderer.Render(qrCode, qrStream);
                                // Render leaves the stream positioned at its end. Without
                                // rewinding, ReadToEnd would return an empty string.
                                qrStream.Position = 0;
                                string svgText = qrReader.ReadToEnd();
                                // The file name joins the content passed through SafeFileName, the
                                // type, and DateTime.Now.ToFileTime(), which counts 100-nanosecond
                                // ticks, so two exports of the same content normally get different
                                // names. The leading backslash joins the name to the folder path.
                                string svgName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(qrCode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + svgName;
                                // AppendText creates the file when it is absent and appends to it
                                // otherwise; with the time stamp in the name it normally creates a
                                // new file. Close flushes the text and releases the handle.
                                StreamWriter writer = File.AppendText(dir + svgName);
                                writer.Write(svgText);
                                writer.Flush();
                                writer.Close();
                            }
                        }
                        break;
                    }
                case "QR":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Qr.QrEncoder.Encode(crownTextBox3.Text,
                                    Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);

                        Barcoder.Renderer.Svg.SvgRenderer renderer =
                            new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream srr = new MemoryStream())
                        {
                            using (StreamReader sr = new StreamReader(srr))
                            {
                                renderer.Render(barcode, srr);
                                srr.Position = 0;
                                string line = sr.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                            }
                        }
                        break;
                    }
                // "barcode" uses the Code 128 encoder with the flags true then false.
                case "barcode":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text,
                            true, false);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                            }
                        }

                        break;
                    }
                // EAN13, EAN8, UPCA and UPCE all make the same EanEncoder call with false as the
                // second argument.
                case "EAN13":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text,
                            false);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                // Also writes the whole SVG text to standard output.
                                Console.WriteLine(line);
                            }
                        }

                        break;
                    }
                case "EAN8":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text,
                            false);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }
                        break;
                    }

                case "UPCA":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text,
                            false);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }
                        break;
                    }
                case "UPCE":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text,
                            false);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }
                        break;
                    }
                // ITF14 calls the two-of-five encoder with true, false, the reverse of the TWOFIVE
                // case, and passes IsShowText as both renderer arguments.
                case "ITF14":
                    {
                        Barcoder.IBarcode barcode = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(crownTextBox3.Text,
                            true, false);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, gbcl.IsShowText);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }
                        break;
                    }
                // ISBN and ISSN call EanEncoder with true as the second argument, unlike the other
                // EAN cases.
                case "ISBN":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text,
                            true);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }
                        break;
                    }
                case "ISSN":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text,
                            true);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }
                        break;
                    }
                // GS128 passes true for both Code 128 flags. Like most of the linear cases that
                // follow, it puts IsShowText in the renderer's second argument rather than the
                // first.
                case "GS128":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text,
                            true, true);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }
                        break;
                    }
                // GS1DM and DM make the same DataMatrix call and differ only in the last flag,
                // which is true here and false for DM.
                case "GS1DM":
                    {
                        var dataMatrixInput = crownTextBox3.Text;
                        var gs1ModeGS1DMInput = true;

                        Barcoder.IBarcode barcode = Barcoder.DataMatrix.DataMatrixEncoder.Encode((string)dataMatrixInput,
                            null /* ECC200 - Just let the encode decide */, gs1ModeGS1DMInput);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }

                        break;
                    }
                // CODE93, TWOFIVE and CODE39 each pass false, true to their encoders.
                case "CODE93":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Code93.Code93Encoder.Encode(crownTextBox3.Text,
                            false, true);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }

                        break;
                    }
                case "TWOFIVE":
                    {
                        Barcoder.IBarcode barcode = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(crownTextBox3.Text,
                            false, true);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }
                        break;
                    }
                case "CODE39":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Code39.Code39Encoder.Encode(crownTextBox3.Text,
                            false, true);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }

                        break;
                    }
                // CODE128A, CODE128B and CODE128C each pass false for both Code 128 flags.
                case "CODE128A":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text,
                            false, false);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }
                        break;
                    }
                case "CODE128B":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text,
                             false, false);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }
                        break;

                    }
                case "CODE128C":
                    {

                        Barcoder.IBarcode barcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text,
                            false, false);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }
                        break;
                    }
                // KIX, Codabar and RoyalMail pass the content text to their encoders with no
                // options.
                case "KIX":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Kix.KixEncoder.Encode(crownTextBox3.Text);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                                Console.WriteLine(line);
                            }
                        }

                        break;
                    }
                case "DM":
                    {
                        var dataMatrixInput = crownTextBox3.Text;
                        var gs1ModeGS1DMInput = false;

                        Barcoder.IBarcode barcode = Barcoder.DataMatrix.DataMatrixEncoder.Encode((string)dataMatrixInput,
                        null /* ECC200 - Just let the encode decide */, gs1ModeGS1DMInput);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                            }
                        }
                        break;
                    }
                // PDF passes 1 as the second encoder argument.
                case "PDF":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Pdf417.Pdf417Encoder.Encode(crownTextBox3.Text, 1);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                            }
                        }
                        break;
                    }
                // AZTEC sets the encoder's minimumEccSize argument to 23 by name.
                case "AZTEC":
                    {
                        Barcoder.IBarcode barcode = Barcoder.Aztec.AztecEncoder.Encode(crownTextBox3.Text, minimumEccSize: 23);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                            }
                        }

                        break;
                    }
                case "Codabar":
                    {

                        Barcoder.IBarcode barcode = Barcoder.Codebar.CodabarEncoder.Encode(crownTextBox3.Text);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                            }
                        }
                        break;
                    }
                case "RoyalMail":
                    {

                        Barcoder.IBarcode barcode = Barcoder.RoyalMail.RoyalMailFourStateCodeEncoder.Encode(crownTextBox3.Text);

                        Barcoder.Renderer.Svg.SvgRenderer render = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream msl = new MemoryStream())
                        {
                            using (StreamReader svgReader = new StreamReader(msl))
                            {
                                render.Render(barcode, msl);
                                msl.Position = 0;
                                string line = svgReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                                fileDirectory = dir + fileName;
                                StreamWriter swa = File.AppendText(dir + fileName);
                                swa.Write(line);
                                swa.Flush();
                                swa.Close();
                            }
                        }
                        break;
                    }
            }
            // The full path of the written SVG, or an empty string.
            return fileDirectory;
        }

        /// <summary>
        /// Confirm button: the handlers have already applied every change, so this only charges one
        /// consumption for the content text, sends the queued entry, turns painting back on and
        /// closes. When consume returns false, it shows the end-of-use message, opens WX modally
        /// and closes the form as well. An exception leaves the form open.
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
                    // Closing leaves the layer on the panel with the settings the handlers already
                    // applied.
                    this.Close();
                }
                else
                {
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:13800000000 ！！");
                    WX wx_form = new WX();
                    wx_form.ShowDialog();
                    this.Close();
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }
        }

        /// <summary>
        /// Index 0, the show-text entry, turns text on, and any other entry turns it off. Load
        /// always selects 0 or 1, so the Items lookup never sees -1 from there.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox2.Items[crownComboBox2.SelectedIndex].ToString() == "显示文字")
                gbcl.IsShowText = true;
            else
                gbcl.IsShowText = false;
            gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// Resizes the layer control in pixels when the text passes CheckValue, that is 1 to 4999;
        /// any other text is ignored silently. It bypasses update() and does not touch attr.width.
        /// </summary>
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            if (!this.CheckValue(crownTextBox1.Text))
                return;
            int result = 0;
            result = Convert.ToInt32(crownTextBox1.Text);
            gbcl.Width = result;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Same rule for the height: only 1 to 4999 pixels are applied, to the control and not to
        /// attr.height.
        /// </summary>
        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            if (!this.CheckValue(crownTextBox2.Text))
                return;
            int result = 0;
            result = Convert.ToInt32(crownTextBox2.Text);
            gbcl.Height = result;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// The content reaches the layer only when the box loses focus, and Content and VarContent
        /// both get the same text. attr.value already follows each keystroke through TextChanged.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// The stored CodeType is the position in the designer's type list, so inserting or
        /// reordering entries there changes what an existing index means. This handler is not gated
        /// by updateFlag and redraws at once.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int result = 0;
            result = crownComboBox1.SelectedIndex;
            gbcl.CodeType = result;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Delete: the layer is removed from the panel but not disposed here. A one-element list
        /// holding it is pushed onto Global.ControlStack before the form closes.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            List<Control> controls = new List<Control>();
            controls.Add(gbcl);

            Global.ControlStack.Push(controls);

            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The index, 0 to 3, follows the order of the four rotation entries in the designer.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Every control on the panel is cast directly to ImageLayerBase, so any other kind of
        /// control there throws InvalidCastException. Names are compared with ==, case-sensitively.
        /// On a clash the old layerName stays, while the box keeps showing the rejected text.
        /// </summary>
        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            foreach (Control ctr in Global.panel1.Controls)
            {
                if (ctr != gbcl && ((ImageLayerBase)ctr).layerName == crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            gbcl.layerName = crownTextBox4.Text;
        }

        /// <summary>
        /// Copies each keystroke into attr.value. It is not gated by updateFlag, so it also runs
        /// when Load fills the box.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            (gbcl.attr as BarCodeAttr).value = crownTextBox3.Text;
        }

        /// <summary>
        /// There is no Checked test here, so this also runs when the button is being unchecked
        /// because variable data was chosen, and it then sets IsVar to false.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();
            gbcl.IsVar = false;
        }

        /// <summary>
        /// Switching to variable data first requires CheckUserToken(100); without it, the form
        /// shows the upgrade message, opens WX modally and closes. When no data source exists, the
        /// user is offered DataSourceSetting, and the list is checked again after that dialog
        /// closes.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:13800000000 ！！");
                WX wx_form = new WX();
                wx_form.ShowDialog();
                this.Close();
                return;
            }
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Hide();
            crownGroupBox1.Show();
            // Unchecking returns at the top, so the import prompt comes only when it is selected.
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked == true)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting dts = new DataSourceSetting(Global.g_fm);
                dts.ShowDialog();
            }
            // Both lists are emptied even when there is still no data source; in that case IsVar
            // is left unchanged.
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
                return;
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }

            // Fields are listed for source 0, the source selected below.
            for (int j = 0; j < Global.datalist[0].dataCols; j++)
            {
                crownComboBox5.Items.Add("字段" + j.ToString());
            }

            // When the first source has no columns, the method stops here, so IsVar is not set and
            // no field is selected.
            if ((crownComboBox4.Items.Count == 0) || (crownComboBox5.Items.Count == 0))
                return;

            // Selecting source 0 runs crownComboBox4_SelectedIndexChanged, which sets DataSource
            // to 0, rebuilds the fields and selects field 0. The next line then finds index 0
            // already selected.
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            gbcl.IsVar = true;
        }

        /// <summary>
        /// Selecting a source stores its index, rebuilds the field list from its column count and
        /// selects field 0, which resets Var to 0 through crownComboBox5_SelectedIndexChanged. For
        /// a source with no columns that selection throws, because the list is empty.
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
            for (int j = 0; j < Global.datalist[gbcl.DataSource].dataCols; j++)
            {
                crownComboBox5.Items.Add("字段" + j.ToString());
            }
            crownComboBox5.SelectedIndex = 0;
        }

        /// <summary>
        /// Var is the field's position, which equals the column index because entries are added in
        /// column order.
        /// </summary>
        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.Var = crownComboBox5.SelectedIndex;
        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void BarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// The tooltip says that confirming consumes one Token; it is attached on hover rather than
        /// in the designer.
        /// </summary>
        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            ToolTip tps = new ToolTip();
            tps.SetToolTip(crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip tps = new ToolTip();
            tps.SetToolTip(crownButton2, "点击导出后，将消费-1Token");
        }

        /// <summary>
        /// Converts the pixel count back to millimetres: at 96 dpi, 2 pixels give 2 × 25.4 / 96 ≈
        /// 0.529 mm. The result is stored on both the layer and its attribute object. It uses the
        /// drawing panel's DpiX, the same factor Load divides by.
        /// </summary>
        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            Graphics g = Graphics.FromHwnd(Global.panel1.Handle);
            gbcl.XDimension = (float)(25.4 / g.DpiX) * (float)crownNumeric2.Value;
            (gbcl.attr as BarCodeAttr).XDimension = gbcl.XDimension;
            gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// The decimal-to-byte conversion throws OverflowException above 255, so larger values
        /// never reach update().
        /// </summary>
        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            gbcl.ExtAttr[0] = (byte)crownNumeric1.Value;
            gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// Stores the shown value scaled up by CodeSize as a percentage: 20 with CodeSize 150 gives
        /// 20 × 1.5 = 30. Unlike the module-width handler, it leaves IsPaint unchanged.
        /// </summary>
        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            float height = 0f;
            height = (float)(float)crownNumeric4.Value * ((gbcl.attr as BarCodeAttr).CodeSize / 100f);
            (gbcl.attr as BarCodeAttr).height = height;
            this.update();
        }

        /// <summary>
        /// Hidden width field: converts millimetres to pixels with PagerSetting.MillimeterToPixel
        /// and writes the result to both attr.width and the control width, bypassing update().
        /// </summary>
        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int result = 0;
            result = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric3.Value, 1);
            (gbcl.attr as BarCodeAttr).width = result;
            gbcl.Width = result;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Writes the millimetre value into the same attr.XDimension that the module-width field
        /// writes, so whichever field was edited last wins. The layer's own XDimension is not
        /// changed here.
        /// </summary>
        private void crownNumeric5_ValueChanged(object sender, EventArgs e)
        {
            float XDimension = 0f;
            XDimension = (float)(float)crownNumeric5.Value;
            (gbcl.attr as BarCodeAttr).XDimension = XDimension;
            this.update();
        }

        /// <summary>
        /// The percentage is stored as entered, so 5.00 in the field becomes 5, not 0.05.
        /// </summary>
        private void crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            float BWR = 0f;
            BWR = (float)(float)crownNumeric6.Value;
            (gbcl.attr as BarCodeAttr).BWR = BWR;
            this.update();
        }

        /// <summary>
        /// Index 0 (RGB) clears IsCYMK, and any other index sets it.
        /// </summary>
        private void crownComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox10.SelectedIndex == 0)
                (gbcl.attr as BarCodeAttr).IsCYMK = false;
            else
                (gbcl.attr as BarCodeAttr).IsCYMK = true;
            this.update();
        }
    }
}
