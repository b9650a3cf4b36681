/*
 * A WinForms dialog edits one barcode layer on the design panel and can export it as vector files.
 * The constructor keeps the layer and its BarCodeAttr. BarSetting_Load copies layer state into the
 * controls and sets updateFlag only at its end, so handlers that go through update() do not
 * re-render while the controls are being filled. Each control handler then writes its value
 * straight into the layer, its attr or its ExtAttr bytes, and repaints. The OK and export buttons
 * first call Account.consume, then cumsumequeue sends one queued consume request to the server;
 * Delete takes the layer off Global.panel1.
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
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.ServiceApi;
using ReaLTaiizor.Controls;
using BraraTra.melteRia;
using Barcoder;
using Barcoder.Code128;
using Barcoder.DataMatrix;
using Barcoder.Ean;
using Barcoder.Code93;
using Barcoder.Code39;
using Barcoder.Kix;
using Barcoder.Qr;
using Barcoder.Aztec;
using Barcoder.Codebar;
using System.Data.OleDb;
using Barcoder.Renderer.Svg;
using Barcoder.Pdf417;
using Barcoder.RoyalMail;
using Barcoder.TwoToFive;
using ZintNet;
using BraraTra.melteRia.RequsetEntity;

namespace BarCode
{
    /// <summary>
    /// Dialog bound to a single BarCodeLayer for its whole lifetime; every handler edits that layer
    /// in place, so closing the dialog does not roll anything back.
    /// </summary>
    public class CODABarSetting : LostForm
    {
        /// <summary>
        /// The layer being edited, set in the constructor; every handler reads or writes it.
        /// </summary>
        private BarCodeLayer gbcl = null;
        /// <summary>
        /// The layer's attr cast to BarCodeAttr once in the constructor; create_svg picks the
        /// encoder from its type string, while other handlers cast gbcl.attr again each time.
        /// </summary>
        private BarCodeAttr attr1;
        /// <summary>
        /// False while BarSetting_Load fills the controls, true from its last line on; update()
        /// does nothing while it is false, but handlers that call gbcl.Update directly are not
        /// gated by it.
        /// </summary>
        private bool updateFlag = false;
        /// <summary>
        /// Designer component container, released in Dispose when not null.
        /// </summary>
        private IContainer components = null;
        private CrownLabel crownLabel1;
        private CrownLabel crownLabel2;
        private CrownLabel crownLabel3;
        private CrownLabel crownLabel4;
        private CrownLabel crownLabel5;
        /// <summary>
        /// Pixel width text, checked by CheckValue on Leave; InitializeComponent makes it
        /// invisible.
        /// </summary>
        private CrownTextBox crownTextBox1;
        /// <summary>
        /// Pixel height text with the same Leave check as crownTextBox1; also invisible.
        /// </summary>
        private CrownTextBox crownTextBox2;
        /// <summary>
        /// Symbology list whose SelectedIndex is stored as gbcl.CodeType, so item order is part of
        /// the stored data; InitializeComponent disables it, so only code selects an item.
        /// </summary>
        private CrownComboBox crownComboBox1;
        /// <summary>
        /// Two items, show text at 0 and hide text at 1, mapped onto gbcl.IsShowText.
        /// </summary>
        private CrownComboBox crownComboBox2;
        /// <summary>
        /// Barcode content in fixed-content mode; hidden and read-only while a data source is
        /// bound.
        /// </summary>
        private CrownTextBox crownTextBox3;
        private CrownButton crownButton1;
        private CrownButton crownButton2;
        private CrownButton crownButton3;
        /// <summary>
        /// Rotation list of four items; its index is stored as gbcl.Rotat.
        /// </summary>
        private CrownComboBox crownComboBox3;
        private CrownLabel crownLabel6;
        /// <summary>
        /// Layer name, committed on Leave only when no other layer on the panel uses it.
        /// </summary>
        private CrownTextBox crownTextBox4;
        private CrownLabel crownLabel7;
        /// <summary>
        /// Fixed-content mode; checked by default in InitializeComponent.
        /// </summary>
        private CrownRadioButton crownRadioButton1;
        /// <summary>
        /// Data-source mode; checking it runs an account check before the binding lists appear.
        /// </summary>
        private CrownRadioButton crownRadioButton2;
        /// <summary>
        /// Holds the data-source and field lists; shown only in data-source mode.
        /// </summary>
        private CrownGroupBox crownGroupBox1;
        private CrownLabel crownLabel8;
        /// <summary>
        /// Field list, filled with one entry per column of the selected data source; its index is
        /// stored as gbcl.Var.
        /// </summary>
        private CrownComboBox crownComboBox5;
        /// <summary>
        /// Data-source list, one entry per item of Global.datalist; its index is stored as
        /// gbcl.DataSource.
        /// </summary>
        private CrownComboBox crownComboBox4;
        private CrownLabel crownLabel9;
        private CrownGroupBox crownGroupBox2;
        private CrownGroupBox crownGroupBox3;
        /// <summary>
        /// Wide-to-narrow ratio list stored by position in ExtAttr[0].
        /// </summary>
        private CrownComboBox crownComboBox6;
        private CrownLabel crownLabel10;
        /// <summary>
        /// Check-character algorithm: 0 is the default entry, 1 to 4 select Mod10, Mod11, Mod43 and
        /// OPCCC; disabled in InitializeComponent.
        /// </summary>
        private CrownComboBox crownComboBox7;
        private CrownLabel crownLabel11;
        /// <summary>
        /// Whether a check character is appended; mirrors ExtAttr[2] and is disabled in
        /// InitializeComponent.
        /// </summary>
        private CheckBox checkBox1;
        private CrownLabel crownLabel17;
        /// <summary>
        /// Width in millimetres, turned into pixels in its ValueChanged handler; invisible in the
        /// designer setup.
        /// </summary>
        private CrownNumeric crownNumeric3;
        /// <summary>
        /// Height scaled by CodeSize, see crownNumeric1_ValueChanged; range 0 to 10000 with two
        /// decimals.
        /// </summary>
        private CrownNumeric crownNumeric1;
        /// <summary>
        /// Second of the A to D selectors, stored in ExtAttr[4].
        /// </summary>
        private CrownComboBox crownComboBox9;
        /// <summary>
        /// First of the A to D selectors, stored in ExtAttr[3].
        /// </summary>
        private CrownComboBox crownComboBox8;
        private CrownLabel crownLabel12;
        private CrownLabel crownLabel37;
        /// <summary>
        /// X dimension, written to attr.XDimension unchanged.
        /// </summary>
        private CrownNumeric crownNumeric2;
        private CrownLabel crownLabel36;
        private CrownLabel crownLabel38;
        /// <summary>
        /// Value beside a percent label, written to attr.BWR unchanged.
        /// </summary>
        private CrownNumeric crownNumeric4;
        private CrownLabel crownLabel39;
        /// <summary>
        /// Colour mode, RGB at index 0 and CYMK at index 1, mapped to attr.IsCYMK.
        /// </summary>
        private CrownComboBox crownComboBox10;

        /// <summary>
        /// The layer's attr must be a BarCodeAttr, or the cast below throws InvalidCastException
        /// and the dialog is never built.
        /// </summary>
        public CODABarSetting(BarCodeLayer bcl)
        {
            // Controls are created first; no handler touches gbcl before Load, so assigning the
            // fields afterwards is enough.
            this.InitializeComponent();
            this.gbcl = bcl;
            this.attr1 = (BarCodeAttr)this.gbcl.attr;
        }

        /// <summary>
        /// Accepts only whole numbers from 1 to 4999: "120" passes, "0", "5000", "-3" and "12.5"
        /// fail, and text Convert.ToInt32 cannot parse throws and is caught as false.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                // Convert.ToInt32 on a string throws FormatException for non-numeric text and
                // OverflowException beyond the int range; both land in the catch.
                int num = System.Convert.ToInt32(value);
                if (num > 0 && num < 5000)
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Pushes the current attr into the layer and repaints, but only after Load has finished;
        /// any exception from the layer is turned into a parameter-error message box instead of
        /// propagating to the event.
        /// </summary>
        private void update()
        {
            try
            {
                if (this.updateFlag)
                {
                    // PropertyChange gets the layer's own attr back, so handlers change the attr
                    // first and call this afterwards.
                    this.gbcl.PropertyChange((BarCodeAttr)this.gbcl.attr);
                    // Update forces a synchronous paint of pending invalid areas, and Invalidate
                    // then queues another full repaint.
                    this.gbcl.Update();
                    this.gbcl.Invalidate();
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("参数设置错误");
            }
        }

        /// <summary>
        /// Runs once when the form loads. Setting SelectedIndex, Value, Checked or Text below fires
        /// the matching change handlers, so some layer fields are rewritten during loading;
        /// updateFlag stays false until the end to keep update() quiet.
        /// </summary>
        private void BarSetting_Load(object sender, System.EventArgs e)
        {
            BarCodeAttr barCodeAttr = (BarCodeAttr)this.gbcl.attr;
            this.crownTextBox1.Text = barCodeAttr.width.ToString();
            this.crownTextBox2.Text = barCodeAttr.height.ToString();
            // Shows height divided by CodeSize percent: height 20 with CodeSize 50 gives 20 / 0.5
            // = 40, and crownNumeric1_ValueChanged turns 40 back into 40 * 0.5 = 20. A CodeSize of
            // 0 gives an infinite quotient, and converting that to decimal throws
            // OverflowException.
            this.crownNumeric1.Value = (decimal)(barCodeAttr.height / (barCodeAttr.CodeSize / 100f));
            this.crownNumeric2.Value = (decimal)barCodeAttr.XDimension;
            this.crownNumeric4.Value = (decimal)barCodeAttr.BWR;
            // IsCYMK true selects index 1 (CYMK), otherwise index 0 (RGB); the combo handler
            // writes the same value back.
            if (barCodeAttr.IsCYMK)
            {
                this.crownComboBox10.SelectedIndex = 1;
            }
            else
            {
                this.crownComboBox10.SelectedIndex = 0;
            }
            // Filling the content box fires crownTextBox3_TextChanged, which copies the text into
            // attr.value.
            this.crownTextBox3.Text = this.gbcl.Content.ToString();
            this.crownTextBox4.Text = this.gbcl.layerName;
            // Rotat is used directly as an index, so it must be 0 to 3 for the four rotation
            // items.
            this.crownComboBox3.SelectedIndex = this.gbcl.Rotat;
            // Index 0 is the show-text item; the combo handler then sets IsShowText and IsPaint
            // and calls update(), which does nothing yet.
            if (this.gbcl.IsShowText)
            {
                this.crownComboBox2.SelectedIndex = 0;
            }
            else
            {
                this.crownComboBox2.SelectedIndex = 1;
            }
            // Matches attr.type against the item texts; with no match the selection stays at -1. A
            // match fires crownComboBox1_SelectedIndexChanged, which stores the index as CodeType
            // and sets IsPaint before the line below clears it.
            for (int i = 0; i < this.crownComboBox1.Items.Count; i++)
            {
                if (this.crownComboBox1.Items[i].ToString() == barCodeAttr.type)
                {
                    this.crownComboBox1.SelectedIndex = i;
                }
            }
            // Turns painting off after the type handler above turned it on; later combo handlers
            // in this method turn it back on.
            this.gbcl.IsPaint = false;
            // Starts in fixed-content view; the bound branch below switches to the data-source
            // view.
            this.crownTextBox3.ReadOnly = false;
            this.crownGroupBox1.Hide();
            this.crownTextBox3.Show();
            // For a bound layer the dialog needs the imported sources. If none exist, only the
            // binding lists are skipped.
            if (this.gbcl.IsVar)
            {
                // With no imported data the layer keeps its IsVar flag and binding indexes, but
                // the lists stay empty.
                if (Global.datalist.Count == 0)
                {
                    // Shows a message asking the user to import a data source first.
                    System.Windows.Forms.MessageBox.Show("请先导入数据源");
                }
                else
                {
                // DataSource and Var are read before the radio button is checked, because that
                // runs crownRadioButton2_CheckedChanged, which selects index 0 in both lists and
                // so overwrites gbcl.DataSource and gbcl.Var.
                int dataSource = this.gbcl.DataSource;
                int var = this.gbcl.Var;
                // If the account check in that handler fails, the handler closes the dialog while
                // this method still runs.
                this.crownRadioButton2.Checked = true;
                this.crownTextBox3.ReadOnly = true;
                this.crownGroupBox1.Show();
                this.crownTextBox3.Hide();
                // Clearing and refilling rebuilds the lists from the saved indexes, not from the
                // state the radio handler left.
                this.crownComboBox4.Items.Clear();
                this.crownComboBox5.Items.Clear();
                for (int j = 0; j < Global.datalist.Count; j++)
                {
                    this.crownComboBox4.Items.Add(Global.datalist[j].dataSourceName);
                }
                // The field list is sized from the saved source; an index outside Global.datalist
                // throws ArgumentOutOfRangeException here.
                for (int k = 0; k < Global.datalist[this.gbcl.DataSource].dataCols; k++)
                {
                    this.crownComboBox5.Items.Add("字段" + k.ToString());
                }
                // Selecting the source fires crownComboBox4_SelectedIndexChanged, which rebuilds
                // the field list and selects field 0; the next line then restores the saved field.
                this.crownComboBox4.SelectedIndex = dataSource;
                this.crownComboBox5.SelectedIndex = var;
                }
            }
            // ExtAttr is used positionally: 0 ratio, 1 check algorithm, 2 check-character flag, 3
            // and 4 the two A to D selectors. Each stored byte must be a valid item index.
            this.crownComboBox6.SelectedIndex = this.gbcl.ExtAttr[0];
            // Fires crownComboBox7_SelectedIndexChanged while checkBox1 is still unchecked, so
            // Content is only copied into the text box and attr.value, not changed.
            this.crownComboBox7.SelectedIndex = this.gbcl.ExtAttr[1];
            this.crownComboBox8.SelectedIndex = this.gbcl.ExtAttr[3];
            this.crownComboBox9.SelectedIndex = this.gbcl.ExtAttr[4];
            // Checking the box fires checkBox1_CheckedChanged; with a non-default algorithm and
            // ExtAttr[2] already set, that handler replaces the last character of Content with a
            // freshly computed check character.
            if (this.gbcl.ExtAttr[2] > 0)
            {
                this.checkBox1.Checked = true;
            }
            else
            {
                this.checkBox1.Checked = false;
            }
            // From here on, handlers that call update() re-render the layer.
            this.updateFlag = true;
        }

        /// <summary>
        /// Returns the chosen folder, or an empty string on cancel; both exporters treat the empty
        /// string as "do nothing".
        /// </summary>
        private string choosefolder()
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "请选择文件路径";
            folderBrowserDialog.SelectedPath = "C:\\\\";
            if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return folderBrowserDialog.SelectedPath;
            }
            return "";
        }
        /// <summary>
        /// Sends at most one pending consume request per call. On an "ok" result the account quota
        /// and validity fields are copied from the response. Any other result is dropped. On an
        /// exception the request goes back to the end of the queue and the window title reports a
        /// connection problem, so it is retried on a later call.
        /// </summary>
        private void cumsumequeue()
        {
            if (Account.consumequeue.Count > 0)
            {
                consumeRequsetEntity entity = Account.consumequeue.Dequeue();
                try
                {
                    consumeResponseEntity r = Request_Api.consume(entity);
                    if (r.consumeResult == "ok")
                    {
                        Account.info.AccessTotalCount = r.AccessTotalCount;
                        Account.info.AccessUsedCount = r.AccessUsedCount;
                        Account.info.AccessInquiriesNumber = r.AccessInquiriesNumber;
                        Account.info.ValidityPeriod = r.ValidityPeriod;
                    }
                }
                catch
                {
                    // Re-queuing puts the entry behind any others, so requests are not always sent
                    // in the order they were made.
                    Account.consumequeue.Enqueue(entity);
                    this.Text = "服务器连接异常.....";
                }
            }
        }
        /// <summary>
        /// Runs create_svg and reports the outcome. An empty name from a cancelled folder dialog or
        /// an unmatched type gives no success message.
        /// </summary>
        private void doSVGWork()
        {
            string filename = "";
            try
            {
                // The finally block also runs after the catch, so Close follows a failed export
                // as well; the success message needs a written file.
                filename = create_svg();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("矢量图导出失败");
            }
            finally
            {
                if (filename != "")
                    System.Windows.Forms.MessageBox.Show("矢量图已成功导出" + filename);
                this.Close();
            }
        }

        /// <summary>
        /// Writes an EPS and then an SVG file into the chosen folder through the layer's own
        /// exporters and returns the SVG result; cancelling the folder dialog returns an empty
        /// string before any file is written.
        /// </summary>
        public string create_eps()
        {
            string str = choosefolder();
            if (str == "")
            {
                return "";
            }
            this.gbcl.createEpsFile(str);
            return this.gbcl.createSvgFile(str);
        }

        /// <summary>
        /// Export button: the local token check runs first, the export only when it succeeds, and
        /// the server call only after a non-empty export result.
        /// </summary>
        private void crownButton2_Click(object sender, System.EventArgs e)
        {
            // 此处用于判断用户账户是否可用。
            try
            {
                // 调用本地Token消费策略，这样Token便可完成本地消费：
                if (Account.consume(this.crownTextBox3.Text, 1))
                {
                    // A non-empty return from create_eps counts as a successful export.
                    if (create_eps() != "")
                    {
                        System.Windows.Forms.MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();
                    }
                    else
                    {
                        //取消失败导出就不消费
                        Account.consumequeue.Dequeue();
                    }
                }
                else
                {
                    // Shown when Account.consume returns false, asking the user to top up tokens.
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                }
            }
            catch
            {
                // Catches everything in this method, including exceptions from the exporters and
                // from Dequeue on an empty queue (InvalidOperationException), and reports them all
                // as a server connection failure.
                MessageBox.Show("服务器连接失败...");
            }
        }
        public string create_svg()
        {
            string filename = "";
            string str = choosefolder();
            if (str == "")
            {
                return "";
            }
            // The encoder follows the type stored on the attr when the dialog opened, not the
            // disabled type list.
            string codeType = this.attr1.type;
            string text = codeType;
            switch (text)
            {
                // QR encoding with error level L and Unicode text; the "QR" case below makes the
                // same call.
                case "tdbarcode":
                    {
                        IBarcode barcode121 = QrEncoder.Encode(this.crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                        SvgRenderer svgRenderer121 = new SvgRenderer(this.gbcl.IsShowText, false);
                        // Disposing the reader also disposes the memory stream underneath it.
                        using (MemoryStream ms121 = new MemoryStream())
                        {
                            using (StreamReader sr121 = new StreamReader(ms121))
                            {
                                // Rendering leaves the stream position at its end, so the next
                                // line rewinds it; otherwise ReadToEnd would return an empty
                                // string.
                                svgRenderer121.Render(barcode121, ms121);
                                ms121.Position = 0L;
                                string svg = sr121.ReadToEnd();

                                // The file time is in 100-nanosecond ticks, so two exports of the
                                // same content and type normally get different names.
                                string s12 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode121.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s12;
                                // File.AppendText creates the file or appends to an existing one.
                                StreamWriter sw121 = File.AppendText(str + s12);
                                sw121.Write(svg);
                                sw121.Flush();
                                sw121.Close();
                            }
                        }
                        break;
                    }
                case "barcode":
                    {
                        // Code128 with the first flag true and the second false; GS128 below sets
                        // both true and the CODE128A/B/C cases both false.
                        IBarcode barcode12 = Code128Encoder.Encode(this.crownTextBox3.Text, true, false);
                        SvgRenderer svgRenderer12 = new SvgRenderer(this.gbcl.IsShowText, false);
                        using (MemoryStream ms12 = new MemoryStream())
                        {
                            using (StreamReader sr12 = new StreamReader(ms12))
                            {
                                svgRenderer12.Render(barcode12, ms12);
                                ms12.Position = 0L;
                                string svg = sr12.ReadToEnd();
                                string s12 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode12.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s12;
                                StreamWriter sw12 = File.AppendText(str + s12);
                                sw12.Write(svg);
                                sw12.Flush();
                                sw12.Close();
                            }
                        }
                        break;
                    }
                case "EAN13":
                    {
                        // EAN13 is the first of the EAN-family cases; they pass IsShowText as the
                        // renderer's first flag.
                        IBarcode barcode13 = EanEncoder.Encode(this.crownTextBox3.Text, false);
                        SvgRenderer svgRenderer13 = new SvgRenderer(this.gbcl.IsShowText, false);
                        using (MemoryStream ms13 = new MemoryStream())
                        {
                            using (StreamReader sr13 = new StreamReader(ms13))
                            {
                                svgRenderer13.Render(barcode13, ms13);
                                ms13.Position = 0L;
                                string svg = sr13.ReadToEnd();
                                string s13 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode13.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s13;
                                StreamWriter sw13 = File.AppendText(str + s13);
                                sw13.Write(svg);
                                sw13.Flush();
                                sw13.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "EAN8":
                    {
                        // Same EanEncoder call with the same arguments as EAN13; only the type
                        // name in the file name differs.
                        IBarcode barcode14 = EanEncoder.Encode(this.crownTextBox3.Text, false);
                        SvgRenderer svgRenderer14 = new SvgRenderer(this.gbcl.IsShowText, false);
                        using (MemoryStream ms14 = new MemoryStream())
                        {
                            using (StreamReader sr14 = new StreamReader(ms14))
                            {
                                svgRenderer14.Render(barcode14, ms14);
                                ms14.Position = 0L;
                                string svg = sr14.ReadToEnd();
                                string s14 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode14.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s14;
                                StreamWriter sw14 = File.AppendText(str + s14);
                                sw14.Write(svg);
                                sw14.Flush();
                                sw14.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "UPCA":
                    {
                        // UPCA uses the EAN13 call unchanged, so the input must be accepted by
                        // EanEncoder as it stands.
                        IBarcode barcode15 = EanEncoder.Encode(this.crownTextBox3.Text, false);
                        SvgRenderer svgRenderer15 = new SvgRenderer(this.gbcl.IsShowText, false);
                        using (MemoryStream ms15 = new MemoryStream())
                        {
                            using (StreamReader sr15 = new StreamReader(ms15))
                            {
                                svgRenderer15.Render(barcode15, ms15);
                                ms15.Position = 0L;
                                string svg = sr15.ReadToEnd();
                                string s15 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode15.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s15;
                                StreamWriter sw15 = File.AppendText(str + s15);
                                sw15.Write(svg);
                                sw15.Flush();
                                sw15.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "UPCE":
                    {
                        // UPCE also makes the EAN13 call unchanged.
                        IBarcode barcode16 = EanEncoder.Encode(this.crownTextBox3.Text, false);
                        SvgRenderer svgRenderer16 = new SvgRenderer(this.gbcl.IsShowText, false);
                        using (MemoryStream ms16 = new MemoryStream())
                        {
                            using (StreamReader sr16 = new StreamReader(ms16))
                            {
                                svgRenderer16.Render(barcode16, ms16);
                                ms16.Position = 0L;
                                string svg = sr16.ReadToEnd();
                                string s16 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode16.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s16;
                                StreamWriter sw16 = File.AppendText(str + s16);
                                sw16.Write(svg);
                                sw16.Flush();
                                sw16.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "ITF14":
                    {
                        // ITF14 uses TwoToFiveEncoder with the first flag set, and passes
                        // IsShowText as both renderer flags.
                        IBarcode barcode17 = TwoToFiveEncoder.Encode(this.crownTextBox3.Text, true, false);
                        SvgRenderer svgRenderer17 = new SvgRenderer(this.gbcl.IsShowText, this.gbcl.IsShowText);
                        using (MemoryStream ms17 = new MemoryStream())
                        {
                            using (StreamReader sr17 = new StreamReader(ms17))
                            {
                                svgRenderer17.Render(barcode17, ms17);
                                ms17.Position = 0L;
                                string svg = sr17.ReadToEnd();
                                string s17 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode17.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s17;
                                StreamWriter sw17 = File.AppendText(str + s17);
                                sw17.Write(svg);
                                sw17.Flush();
                                sw17.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "ISBN":
                    {
                        // ISBN passes true as EanEncoder's second argument, unlike the EAN13, EAN8
                        // and UPC cases.
                        IBarcode barcode18 = EanEncoder.Encode(this.crownTextBox3.Text, true);
                        SvgRenderer svgRenderer18 = new SvgRenderer(this.gbcl.IsShowText, false);
                        using (MemoryStream ms18 = new MemoryStream())
                        {
                            using (StreamReader sr18 = new StreamReader(ms18))
                            {
                                svgRenderer18.Render(barcode18, ms18);
                                ms18.Position = 0L;
                                string svg = sr18.ReadToEnd();
                                string s18 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode18.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s18;
                                StreamWriter sw18 = File.AppendText(str + s18);
                                sw18.Write(svg);
                                sw18.Flush();
                                sw18.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "ISSN":
                    {
                        // ISSN uses the same call as ISBN.
                        IBarcode barcode19 = EanEncoder.Encode(this.crownTextBox3.Text, true);
                        SvgRenderer svgRenderer19 = new SvgRenderer(this.gbcl.IsShowText, false);
                        using (MemoryStream ms19 = new MemoryStream())
                        {
                            using (StreamReader sr19 = new StreamReader(ms19))
                            {
                                svgRenderer19.Render(barcode19, ms19);
                                ms19.Position = 0L;
                                string svg = sr19.ReadToEnd();
                                string s19 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode19.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s19;
                                StreamWriter sw19 = File.AppendText(str + s19);
                                sw19.Write(svg);
                                sw19.Flush();
                                sw19.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "GS128":
                    {
                        // GS128 is Code128 with both flags true and IsShowText as the renderer's
                        // second flag.
                        IBarcode barcode20 = Code128Encoder.Encode(this.crownTextBox3.Text, true, true);
                        SvgRenderer svgRenderer20 = new SvgRenderer(false, this.gbcl.IsShowText);
                        using (MemoryStream ms20 = new MemoryStream())
                        {
                            using (StreamReader sr20 = new StreamReader(ms20))
                            {
                                svgRenderer20.Render(barcode20, ms20);
                                ms20.Position = 0L;
                                string svg = sr20.ReadToEnd();
                                string s20 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode20.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s20;
                                StreamWriter sw20 = File.AppendText(str + s20);
                                sw20.Write(svg);
                                sw20.Flush();
                                sw20.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "GS1DM":
                    {
                        // DataMatrix with a null second argument and the third set to true; the
                        // "DM" case passes false.
                        IBarcode barcode21 = DataMatrixEncoder.Encode(this.crownTextBox3.Text, null, true);
                        SvgRenderer svgRenderer21 = new SvgRenderer(this.gbcl.IsShowText, false);
                        using (MemoryStream ms21 = new MemoryStream())
                        {
                            using (StreamReader sr21 = new StreamReader(ms21))
                            {
                                svgRenderer21.Render(barcode21, ms21);
                                ms21.Position = 0L;
                                string svg = sr21.ReadToEnd();
                                string s21 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode21.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s21;
                                StreamWriter sw21 = File.AppendText(str + s21);
                                sw21.Write(svg);
                                sw21.Flush();
                                sw21.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "CODE93":
                    {
                        // From here, linear codes pass false as the renderer's first flag and
                        // IsShowText as its second.
                        IBarcode barcode22 = Code93Encoder.Encode(this.crownTextBox3.Text, false, true);
                        SvgRenderer svgRenderer22 = new SvgRenderer(false, this.gbcl.IsShowText);
                        using (MemoryStream ms22 = new MemoryStream())
                        {
                            using (StreamReader sr22 = new StreamReader(ms22))
                            {
                                svgRenderer22.Render(barcode22, ms22);
                                ms22.Position = 0L;
                                string svg = sr22.ReadToEnd();
                                string s22 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode22.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s22;
                                StreamWriter sw22 = File.AppendText(str + s22);
                                sw22.Write(svg);
                                sw22.Flush();
                                sw22.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "TWOFIVE":
                    {
                        // Same encoder as ITF14 with the two flags swapped.
                        IBarcode barcode23 = TwoToFiveEncoder.Encode(this.crownTextBox3.Text, false, true);
                        SvgRenderer svgRenderer23 = new SvgRenderer(false, this.gbcl.IsShowText);
                        using (MemoryStream ms23 = new MemoryStream())
                        {
                            using (StreamReader sr23 = new StreamReader(ms23))
                            {
                                svgRenderer23.Render(barcode23, ms23);
                                ms23.Position = 0L;
                                string svg = sr23.ReadToEnd();
                                string s23 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode23.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s23;
                                StreamWriter sw23 = File.AppendText(str + s23);
                                sw23.Write(svg);
                                sw23.Flush();
                                sw23.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "CODE39":
                    {
                        // Code39 with the first flag false and the second true.
                        IBarcode barcode24 = Code39Encoder.Encode(this.crownTextBox3.Text, false, true);
                        SvgRenderer svgRenderer24 = new SvgRenderer(false, this.gbcl.IsShowText);
                        using (MemoryStream ms24 = new MemoryStream())
                        {
                            using (StreamReader sr24 = new StreamReader(ms24))
                            {
                                svgRenderer24.Render(barcode24, ms24);
                                ms24.Position = 0L;
                                string svg = sr24.ReadToEnd();
                                string s24 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode24.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s24;
                                StreamWriter sw24 = File.AppendText(str + s24);
                                sw24.Write(svg);
                                sw24.Flush();
                                sw24.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "CODE128A":
                    {
                        // CODE128A, CODE128B and CODE128C all make this same call, so they produce
                        // identical bars for the same text.
                        IBarcode barcode25 = Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
                        SvgRenderer svgRenderer25 = new SvgRenderer(false, this.gbcl.IsShowText);
                        using (MemoryStream ms25 = new MemoryStream())
                        {
                            using (StreamReader sr25 = new StreamReader(ms25))
                            {
                                svgRenderer25.Render(barcode25, ms25);
                                ms25.Position = 0L;
                                string svg = sr25.ReadToEnd();
                                string s25 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode25.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s25;
                                StreamWriter sw25 = File.AppendText(str + s25);
                                sw25.Write(svg);
                                sw25.Flush();
                                sw25.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "CODE128B":
                    {
                        IBarcode barcode26 = Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
                        SvgRenderer svgRenderer26 = new SvgRenderer(false, this.gbcl.IsShowText);
                        using (MemoryStream ms26 = new MemoryStream())
                        {
                            using (StreamReader sr26 = new StreamReader(ms26))
                            {
                                svgRenderer26.Render(barcode26, ms26);
                                ms26.Position = 0L;
                                string svg = sr26.ReadToEnd();
                                string s26 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode26.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s26;
                                StreamWriter sw26 = File.AppendText(str + s26);
                                sw26.Write(svg);
                                sw26.Flush();
                                sw26.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "CODE128C":
                    {
                        IBarcode barcode27 = Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
                        SvgRenderer svgRenderer27 = new SvgRenderer(false, this.gbcl.IsShowText);
                        using (MemoryStream ms27 = new MemoryStream())
                        {
                            using (StreamReader sr27 = new StreamReader(ms27))
                            {
                                svgRenderer27.Render(barcode27, ms27);
                                ms27.Position = 0L;
                                string svg = sr27.ReadToEnd();
                                string s27 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode27.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s27;
                                StreamWriter sw27 = File.AppendText(str + s27);
                                sw27.Write(svg);
                                sw27.Flush();
                                sw27.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "KIX":
                    {
                        // KIX takes the text alone.
                        IBarcode barcode28 = KixEncoder.Encode(this.crownTextBox3.Text);
                        SvgRenderer svgRenderer28 = new SvgRenderer(false, this.gbcl.IsShowText);
                        using (MemoryStream ms28 = new MemoryStream())
                        {
                            using (StreamReader sr28 = new StreamReader(ms28))
                            {
                                svgRenderer28.Render(barcode28, ms28);
                                ms28.Position = 0L;
                                string svg = sr28.ReadToEnd();
                                string s28 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode28.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s28;
                                StreamWriter sw28 = File.AppendText(str + s28);
                                sw28.Write(svg);
                                sw28.Flush();
                                sw28.Close();
                                Console.WriteLine(svg);
                            }
                        }
                        break;
                    }
                case "QR":
                    {
                        // Same call as the "tdbarcode" case.
                        IBarcode barcode29 = QrEncoder.Encode(this.crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                        SvgRenderer svgRenderer29 = new SvgRenderer(this.gbcl.IsShowText, false);
                        using (MemoryStream ms29 = new MemoryStream())
                        {
                            using (StreamReader sr29 = new StreamReader(ms29))
                            {
                                svgRenderer29.Render(barcode29, ms29);
                                ms29.Position = 0L;
                                string svg = sr29.ReadToEnd();
                                string s29 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode29.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s29;
                                StreamWriter sw29 = File.AppendText(str + s29);
                                sw29.Write(svg);
                                sw29.Flush();
                                sw29.Close();
                            }
                        }
                        break;
                    }
                case "AZTEC":
                    {
                        // Aztec with the literal arguments 23 and 0.
                        IBarcode barcode30 = AztecEncoder.Encode(this.crownTextBox3.Text, 23, 0);
                        SvgRenderer svgRenderer30 = new SvgRenderer(this.gbcl.IsShowText, false);
                        using (MemoryStream ms30 = new MemoryStream())
                        {
                            using (StreamReader sr30 = new StreamReader(ms30))
                            {
                                svgRenderer30.Render(barcode30, ms30);
                                ms30.Position = 0L;
                                string svg = sr30.ReadToEnd();
                                string s30 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode30.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s30;
                                StreamWriter sw30 = File.AppendText(str + s30);
                                sw30.Write(svg);
                                sw30.Flush();
                                sw30.Close();
                            }
                        }
                        break;
                    }
                case "Codabar":
                    {
                        // Codabar takes the text alone and uses the linear renderer flags.
                        IBarcode barcode31 = CodabarEncoder.Encode(this.crownTextBox3.Text);
                        SvgRenderer svgRenderer31 = new SvgRenderer(false, this.gbcl.IsShowText);
                        using (MemoryStream ms31 = new MemoryStream())
                        {
                            using (StreamReader sr31 = new StreamReader(ms31))
                            {
                                svgRenderer31.Render(barcode31, ms31);
                                ms31.Position = 0L;
                                string svg = sr31.ReadToEnd();
                                string s31 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode31.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s31;
                                StreamWriter sw31 = File.AppendText(str + s31);
                                sw31.Write(svg);
                                sw31.Flush();
                                sw31.Close();
                            }
                        }
                        break;
                    }
                case "RoyalMail":
                    {
                        // RoyalMail four-state code from the text alone.
                        IBarcode barcode32 = RoyalMailFourStateCodeEncoder.Encode(this.crownTextBox3.Text);
                        SvgRenderer svgRenderer32 = new SvgRenderer(false, this.gbcl.IsShowText);
                        using (MemoryStream ms32 = new MemoryStream())
                        {
                            using (StreamReader sr32 = new StreamReader(ms32))
                            {
                                svgRenderer32.Render(barcode32, ms32);
                                ms32.Position = 0L;
                                string svg = sr32.ReadToEnd();
                                string s32 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode32.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s32;
                                StreamWriter sw32 = File.AppendText(str + s32);
                                sw32.Write(svg);
                                sw32.Flush();
                                sw32.Close();
                            }
                        }
                        break;
                    }
                case "DM":
                    {
                        // Plain DataMatrix: as GS1DM but with the last argument false.
                        IBarcode barcode33 = DataMatrixEncoder.Encode(this.crownTextBox3.Text, null, false);
                        SvgRenderer svgRenderer33 = new SvgRenderer(this.gbcl.IsShowText, false);
                        using (MemoryStream ms33 = new MemoryStream())
                        {
                            using (StreamReader sr33 = new StreamReader(ms33))
                            {
                                svgRenderer33.Render(barcode33, ms33);
                                ms33.Position = 0L;
                                string svg = sr33.ReadToEnd();
                                string s33 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode33.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s33;
                                StreamWriter sw33 = File.AppendText(str + s33);
                                sw33.Write(svg);
                                sw33.Flush();
                                sw33.Close();
                            }
                        }
                        break;
                    }
                case "PDF":
                    {
                        // PDF417 with the literal second argument 1; the 2D renderer flags are
                        // used.
                        IBarcode barcode34 = Pdf417Encoder.Encode(this.crownTextBox3.Text, 1);
                        SvgRenderer svgRenderer34 = new SvgRenderer(this.gbcl.IsShowText, false);
                        using (MemoryStream ms34 = new MemoryStream())
                        {
                            using (StreamReader sr34 = new StreamReader(ms34))
                            {
                                svgRenderer34.Render(barcode34, ms34);
                                ms34.Position = 0L;
                                string svg = sr34.ReadToEnd();
                                string s34 = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode34.Content) + "-" + (this.attr1.type).ToString() + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = str + s34;
                                StreamWriter sw34 = File.AppendText(str + s34);
                                sw34.Write(svg);
                                sw34.Flush();
                                sw34.Close();
                            }
                        }
                        break;
                    }
            }
            // Stays empty when no case matched, the same value as a cancelled folder dialog.
            return filename;

        }


        /// <summary>
        /// OK button: consumes a token locally, sends one queued request, then turns painting on,
        /// repaints and closes. When the local check fails it shows a message, opens WX modally and
        /// closes the dialog.
        /// </summary>
        private void crownButton1_Click(object sender, System.EventArgs e)
        {
            // 此处用于判断用户账户是否可用。
            try {
                // 调用本地Token消费策略，这样Token便可完成本地消费：
                if (Account.consume(this.crownTextBox3.Text, 1)) {
                    // 请求Token消费策略：
                    cumsumequeue();
                    // Load leaves IsPaint false, so the layer is painted again only after this
                    // confirmation or a handler that sets it.
                    this.gbcl.IsPaint = true;
                    this.gbcl.Invalidate();
                    this.Close();
                }
                else {
                    System.Windows.Forms.MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();
                    this.Close();
                }
            }
            catch {
                // Any exception from the account calls or the repaint is shown as a server
                // connection failure and the dialog stays open.
                MessageBox.Show("服务器连接失败...");
            }
        }
        /// <summary>
        /// Compares the item text rather than the index, so renaming the show-text item would make
        /// every choice hide the text.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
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
            this.update();
        }
        /// <summary>
        /// Non-numeric text or a value outside 1 to 4999 is ignored silently and the layer keeps
        /// its width; the text box still shows what was typed.
        /// </summary>
        private void crownTextBox1_Leave(object sender, System.EventArgs e)
        {
            if (!this.CheckValue(this.crownTextBox1.Text))
            {
                return;
            }
            int width = 0;
            width = System.Convert.ToInt32(this.crownTextBox1.Text);
            // Sets the control width directly; attr.width is not changed here.
            this.gbcl.Width = width;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }
        /// <summary>
        /// Same check and behaviour as the width box, applied to the control height.
        /// </summary>
        private void crownTextBox2_Leave(object sender, System.EventArgs e)
        {
            if (!this.CheckValue(this.crownTextBox2.Text))
            {
                return;
            }
            int height = 0;
            height = System.Convert.ToInt32(this.crownTextBox2.Text);
            this.gbcl.Height = height;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }
        /// <summary>
        /// Commits the content to both Content and VarContent on Leave; during typing only
        /// attr.value follows the text.
        /// </summary>
        private void crownTextBox3_Leave(object sender, System.EventArgs e)
        {
            this.gbcl.Content = this.crownTextBox3.Text;
            this.gbcl.VarContent = this.crownTextBox3.Text;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }
        /// <summary>
        /// Stores the list position as CodeType; an index of -1 after a failed match in Load would
        /// be stored as well.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int codeType = 0;
            codeType = this.crownComboBox1.SelectedIndex;
            this.gbcl.CodeType = codeType;
            this.gbcl.IsPaint = true;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }
        /// <summary>
        /// Delete: takes the layer off the panel and pushes a one-element list holding it onto
        /// Global.ControlStack, so the layer object itself stays reachable from the stack.
        /// </summary>
        private void crownButton3_Click(object sender, System.EventArgs e)
        {
            Global.panel1.Controls.Remove(this.gbcl);
            List<Control> list = new List<Control>();
            list.Add(this.gbcl);
            Global.ControlStack.Push(list);
            this.Close();
        }
        /// <summary>
        /// No body; the event has no effect.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// The index 0 to 3 becomes Rotat; update() re-renders only once Load has finished.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.gbcl.Rotat = this.crownComboBox3.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }
        private void crownLabel6_Click(object sender, System.EventArgs e)
        {
        }
        private void crownTextBox4_TextChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Names are compared with ==, so the check is case-sensitive and "Code" and "code" count
        /// as different names.
        /// </summary>
        private void crownTextBox4_Leave(object sender, System.EventArgs e)
        {
            // Every control in Global.panel1 is cast to ImageLayerBase, so any other control type
            // there throws InvalidCastException. This layer itself is skipped.
            foreach (object item in Global.panel1.Controls)
            {
                ImageLayerBase layer = (ImageLayerBase)item;
                if (layer != this.gbcl && layer.layerName == this.crownTextBox4.Text)
                {
                    // On a duplicate the old name is kept and the text box still shows the
                    // rejected text.
                    System.Windows.Forms.MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            // Reached only after every other layer on the panel has been checked.
            this.gbcl.layerName = this.crownTextBox4.Text;
        }
        /// <summary>
        /// Runs on every keystroke and whenever code sets the text, so attr.value always tracks the
        /// box, while Content waits for Leave.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, System.EventArgs e)
        {
            ((BarCodeAttr)this.gbcl.attr).value = this.crownTextBox3.Text;
        }
        /// <summary>
        /// This handler does not test Checked, so it also runs when the button is unchecked and
        /// then sets IsVar to false; crownRadioButton2's handler sets IsVar true again only when it
        /// reaches its last line.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            this.crownTextBox3.ReadOnly = false;
            this.crownGroupBox1.Hide();
            this.crownTextBox3.Show();
            this.gbcl.IsVar = false;
        }
        /// <summary>
        /// Switches to data-source mode: the account check, a data-source import dialog when
        /// nothing is loaded yet, then both binding lists are refilled and set to the first source
        /// and field.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.crownRadioButton2.Checked)
                return;
            // CheckedChanged also fires when the button is unchecked; that returns above. If the
            // account check fails, the dialog closes before any binding changes.
            if (!Account.CheckUserToken(100))
            {
                // Asks the user to upgrade to an enterprise account, opens WX modally and closes
                // the dialog.
                System.Windows.Forms.MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
                WX wX = new WX();
                wX.ShowDialog();
                this.Close();
                return;
            }
            this.crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Hide();
            this.crownGroupBox1.Show();
            // The import dialog is modal, so Global.datalist is checked again below after it
            // closes.
            if (Global.datalist.Count == 0 && this.crownRadioButton2.Checked)
            {
                System.Windows.Forms.MessageBox.Show("请先导入数据源");
                DataSourceSetting dataSourceSetting = new DataSourceSetting(Global.g_fm);
                dataSourceSetting.ShowDialog();
            }
            this.crownComboBox4.Items.Clear();
            this.crownComboBox5.Items.Clear();
            // If the user imported nothing, the lists stay empty and IsVar keeps the value
            // crownRadioButton1's handler left.
            if (Global.datalist.Count == 0)
            {
                return;
            }
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            // The field list starts from the first source's column count, matching the source
            // selected just below.
            for (int j = 0; j < Global.datalist[0].dataCols; j++)
            {
                this.crownComboBox5.Items.Add("字段" + j.ToString());
            }
            // A first source with no columns leaves the field list empty, and the method returns
            // without setting IsVar.
            if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
            {
                return;
            }
            // Selecting source 0 runs crownComboBox4_SelectedIndexChanged, which rebuilds the
            // field list and selects field 0, so the next line changes nothing further.
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            this.gbcl.IsVar = true;
        }
        /// <summary>
        /// Stores the chosen source and resets the field to 0, whose own handler sets gbcl.Var to
        /// 0.
        /// </summary>
        private void crownComboBox4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Global.datalist.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("请先导入数据源");
                return;
            }
            // SelectedIndex is used directly as an index into Global.datalist on the next lines;
            // -1 would throw ArgumentOutOfRangeException there.
            this.gbcl.DataSource = this.crownComboBox4.SelectedIndex;
            this.crownComboBox5.Items.Clear();
            for (int i = 0; i < Global.datalist[this.gbcl.DataSource].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            // With a source of zero columns the list is empty and selecting index 0 throws
            // ArgumentOutOfRangeException.
            this.crownComboBox5.SelectedIndex = 0;
        }
        private void crownComboBox5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The list position is the column number, since the items are built as field 0, field
            // 1 and so on.
            this.gbcl.Var = this.crownComboBox5.SelectedIndex;
        }
        private void crownGroupBox1_Enter(object sender, System.EventArgs e)
        {
        }
        private void BarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        /// <summary>
        /// Each hover sets a tooltip saying that OK costs one token.
        /// </summary>
        private void crownButton1_MouseHover(object sender, System.EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.crownButton1, "点击确定后，将消费-1Token");
        }
        /// <summary>
        /// Each hover sets a tooltip saying that export costs one token.
        /// </summary>
        private void crownButton2_MouseHover(object sender, System.EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.crownButton2, "点击导出后，将消费-1Token"); 
        }
        /// <summary>
        /// The stored byte is the list position, not the ratio, so the two "2.5:1" items at
        /// positions 1 and 9 are stored as different values.
        /// </summary>
        private void crownComboBox6_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.gbcl.ExtAttr[0] = (byte)this.crownComboBox6.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }
        /// <summary>
        /// Applies a new check algorithm to the content. Index 0 leaves Content unchanged. With the
        /// box checked and ExtAttr[2] set, the trailing check character is dropped and recomputed.
        /// With the box checked and ExtAttr[2] at 0, a character is appended. Content, attr.value
        /// and the text box are then synchronised and the layer repainted.
        /// </summary>
        private void crownComboBox7_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // 'N' is only a starting value; it is never appended, because index 0 is excluded
            // before any append.
            char ch = 'N';
            this.gbcl.ExtAttr[1] = (byte)this.crownComboBox7.SelectedIndex;
            if (this.checkBox1.Checked && this.crownComboBox7.SelectedIndex != 0 && this.gbcl.ExtAttr[2] > 0)
            {
                // Assumes the last character is the previous check character: "123457" becomes
                // "12345" before the new one is computed. An empty Content makes Substring throw
                // ArgumentOutOfRangeException.
                this.gbcl.Content = this.gbcl.Content.Substring(0, this.gbcl.Content.Length - 1);
                switch (this.crownComboBox7.SelectedIndex)
                {
                    case 1:
                        ch = CheckSum.Mod10CheckDigit(this.gbcl.Content.ToCharArray());
                        break;
                    case 2:
                        ch = CheckSum.Mod11CheckDigit(this.gbcl.Content.ToCharArray());
                        break;
                    case 3:
                        ch = CheckSum.Mod43CheckDigit(this.gbcl.Content.ToCharArray());
                        break;
                    case 4:
                        ch = CheckSum.OPCCCheckDigit(this.gbcl.Content.ToCharArray());
                        break;
                }
                this.gbcl.Content += ch.ToString();
            }
            // This test runs after the block above, but ExtAttr[2] is not changed there, so at
            // most one of the two blocks runs per call.
            if (this.checkBox1.Checked && this.crownComboBox7.SelectedIndex != 0 && this.gbcl.ExtAttr[2] == 0)
            {
                switch (this.crownComboBox7.SelectedIndex)
                {
                    case 1:
                        ch = CheckSum.Mod10CheckDigit(this.gbcl.Content.ToCharArray());
                        break;
                    case 2:
                        ch = CheckSum.Mod11CheckDigit(this.gbcl.Content.ToCharArray());
                        break;
                    case 3:
                        ch = CheckSum.Mod43CheckDigit(this.gbcl.Content.ToCharArray());
                        break;
                    case 4:
                        ch = CheckSum.OPCCCheckDigit(this.gbcl.Content.ToCharArray());
                        break;
                }
                this.gbcl.Content += ch.ToString();
            }
            ((BarCodeAttr)this.gbcl.attr).value = this.gbcl.Content;
            // Setting the text fires crownTextBox3_TextChanged, which writes the same string into
            // attr.value again.
            this.crownTextBox3.Text = this.gbcl.Content;
            this.gbcl.IsPaint = true;
            this.update();
        }
        /// <summary>
        /// Turns the check character on or off. With the default algorithm only ExtAttr[2] changes.
        /// Otherwise, checking appends a character computed over the content, or recomputes it when
        /// ExtAttr[2] was already set. Unchecking with ExtAttr[2] set removes the last character.
        /// With Mod43 on "ABC", checking gives "ABC" plus one character and unchecking gives "ABC"
        /// again.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            char ch = 'N';
            if (this.crownComboBox7.SelectedIndex == 0)
            {
                if (this.checkBox1.Checked)
                {
                    this.gbcl.ExtAttr[2] = 1;
                }
                else
                {
                    this.gbcl.ExtAttr[2] = 0;
                }
            }
            else
            {
                // This case occurs when Load checks the box for a layer that already carries a
                // check character: the old character is dropped and recomputed.
                if (this.checkBox1.Checked && this.gbcl.ExtAttr[2] > 0)
                {
                    this.gbcl.ExtAttr[2] = 1;
                    this.gbcl.Content = this.gbcl.Content.Substring(0, this.gbcl.Content.Length - 1);
                    switch (this.crownComboBox7.SelectedIndex)
                    {
                        case 1:
                            ch = CheckSum.Mod10CheckDigit(this.gbcl.Content.ToCharArray());
                            break;
                        case 2:
                            ch = CheckSum.Mod11CheckDigit(this.gbcl.Content.ToCharArray());
                            break;
                        case 3:
                            ch = CheckSum.Mod43CheckDigit(this.gbcl.Content.ToCharArray());
                            break;
                        case 4:
                            ch = CheckSum.OPCCCheckDigit(this.gbcl.Content.ToCharArray());
                            break;
                    }
                    this.gbcl.Content += ch.ToString();
                }
                // ExtAttr[2] is set before the character is added, so the next uncheck knows to
                // strip exactly one character.
                if (this.checkBox1.Checked && this.gbcl.ExtAttr[2] == 0)
                {
                    this.gbcl.ExtAttr[2] = 1;
                    switch (this.crownComboBox7.SelectedIndex)
                    {
                        case 1:
                            ch = CheckSum.Mod10CheckDigit(this.gbcl.Content.ToCharArray());
                            break;
                        case 2:
                            ch = CheckSum.Mod11CheckDigit(this.gbcl.Content.ToCharArray());
                            break;
                        case 3:
                            ch = CheckSum.Mod43CheckDigit(this.gbcl.Content.ToCharArray());
                            break;
                        case 4:
                            ch = CheckSum.OPCCCheckDigit(this.gbcl.Content.ToCharArray());
                            break;
                    }
                    this.gbcl.Content += ch.ToString();
                }
                // Strips one trailing character without checking that it is a check character; on
                // an empty Content, Substring throws ArgumentOutOfRangeException.
                if (!this.checkBox1.Checked && this.gbcl.ExtAttr[2] > 0)
                {
                    this.gbcl.ExtAttr[2] = 0;
                    this.gbcl.Content = this.gbcl.Content.Substring(0, this.gbcl.Content.Length - 1);
                }
                if (!this.checkBox1.Checked && this.gbcl.ExtAttr[2] == 0)
                {
                    this.gbcl.ExtAttr[2] = 0;
                }
            }
            ((BarCodeAttr)this.gbcl.attr).value = this.gbcl.Content;
            // Shows the updated content; the text box's TextChanged handler copies it into
            // attr.value again.
            this.crownTextBox3.Text = this.gbcl.Content;
            this.gbcl.IsPaint = true;
            this.update();
        }
        /// <summary>
        /// Multiplies the shown value by CodeSize percent: 40 with CodeSize 50 gives attr.height 40
        /// * 0.5 = 20. A CodeSize of 0 gives height 0 whatever is entered.
        /// </summary>
        private void crownNumeric1_ValueChanged(object sender, System.EventArgs e)
        {
            float height = 0f;
            height = (float)this.crownNumeric1.Value * (((BarCodeAttr)this.gbcl.attr).CodeSize / 100f);
            ((BarCodeAttr)this.gbcl.attr).height = height;
            this.update();
        }
        /// <summary>
        /// Converts millimetres to pixels with PagerSetting.MillimeterToPixel against the panel's
        /// window handle, then writes the truncated int to attr.width and to the control width.
        /// </summary>
        private void crownNumeric3_ValueChanged(object sender, System.EventArgs e)
        {
            int width = 0;
            // Reading Handle creates the panel's window handle if it does not exist yet.
            width = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)this.crownNumeric3.Value, 1d);
            ((BarCodeAttr)this.gbcl.attr).width = width;
            this.gbcl.Width = width;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }
        /// <summary>
        /// Index 0 to 3 for items A to D.
        /// </summary>
        private void crownComboBox8_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.gbcl.ExtAttr[3] = (byte)this.crownComboBox8.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }
        /// <summary>
        /// Same A to D mapping as crownComboBox8, stored in the next ExtAttr slot.
        /// </summary>
        private void crownComboBox9_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.gbcl.ExtAttr[4] = (byte)this.crownComboBox9.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }
        /// <summary>
        /// Copied as is: 0.33 in the box becomes XDimension 0.33f, with only float rounding.
        /// </summary>
        private void crownNumeric2_ValueChanged(object sender, System.EventArgs e)
        {
            float xdimension = 0f;
            xdimension = (float)this.crownNumeric2.Value;
            ((BarCodeAttr)this.gbcl.attr).XDimension = xdimension;
            this.update();
        }
        /// <summary>
        /// Copied as is: 5.00 shown beside the percent label becomes BWR 5f, not 0.05.
        /// </summary>
        private void crownNumeric4_ValueChanged(object sender, System.EventArgs e)
        {
            float bwr = 0f;
            bwr = (float)this.crownNumeric4.Value;
            ((BarCodeAttr)this.gbcl.attr).BWR = bwr;
            this.update();
        }
        private void crownLabel39_Click(object sender, System.EventArgs e)
        {
        }
        private void crownLabel38_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Only index 0 means RGB; any other index, including -1, sets IsCYMK.
        /// </summary>
        private void crownComboBox10_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.crownComboBox10.SelectedIndex == 0)
            {
                ((BarCodeAttr)this.gbcl.attr).IsCYMK = false;
            }
            else
            {
                ((BarCodeAttr)this.gbcl.attr).IsCYMK = true;
            }
            this.update();
        }
        /// <summary>
        /// Releases designer components when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-built layout: it creates the controls, fills the fixed item lists whose order
        /// the handlers rely on, hides the width, height and millimetre-width inputs, disables the
        /// type list, the algorithm list and the check box, and wires every handler including Load.
        /// The numeric inputs allow 0 to 10000 with two decimals in steps of 0.01.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(BarCode.CODABarSetting));
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            this.crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownRadioButton1 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton2 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox5 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownComboBox4 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownComboBox10 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel38 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric4 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel39 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel37 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel36 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox9 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownComboBox8 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel12 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel17 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.crownComboBox7 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel11 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox6 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel10 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownGroupBox1.SuspendLayout();
            this.crownGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            this.crownGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(5, 43);
            this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(72, 15);
            this.crownLabel1.TabIndex = 0;
            this.crownLabel1.Text = "条码类型：";
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel2.Location = new System.Drawing.Point(5, 144);
            this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(72, 15);
            this.crownLabel2.TabIndex = 1;
            this.crownLabel2.Text = "颜色模式：";
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel3.Location = new System.Drawing.Point(5, 119);
            this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(72, 15);
            this.crownLabel3.TabIndex = 2;
            this.crownLabel3.Text = "条码高度：";
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel4.Location = new System.Drawing.Point(215, 183);
            this.crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(0, 15);
            this.crownLabel4.TabIndex = 3;
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel5.Location = new System.Drawing.Point(5, 69);
            this.crownLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(72, 15);
            this.crownLabel5.TabIndex = 4;
            this.crownLabel5.Text = "文字显控：";
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox1.Location = new System.Drawing.Point(193, 132);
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
            this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox2.Location = new System.Drawing.Point(193, 103);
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
            this.crownComboBox1.Location = new System.Drawing.Point(83, 40);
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
            this.crownComboBox2.Location = new System.Drawing.Point(83, 65);
            this.crownComboBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox2.Name = "crownComboBox2";
            this.crownComboBox2.Size = new System.Drawing.Size(92, 24);
            this.crownComboBox2.TabIndex = 10;
            this.crownComboBox2.SelectedIndexChanged += new System.EventHandler(this.crownComboBox2_SelectedIndexChanged);
            // 
            // crownTextBox3
            // 
            this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox3.Location = new System.Drawing.Point(4, 42);
            this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox3.Multiline = true;
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new System.Drawing.Size(193, 128);
            this.crownTextBox3.TabIndex = 11;
            this.crownTextBox3.TextChanged += new System.EventHandler(this.crownTextBox3_TextChanged);
            this.crownTextBox3.Leave += new System.EventHandler(this.crownTextBox3_Leave);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(4, 329);
            this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.crownButton1.Size = new System.Drawing.Size(40, 29);
            this.crownButton1.TabIndex = 12;
            this.crownButton1.Text = "确定";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            this.crownButton1.MouseHover += new System.EventHandler(this.crownButton1_MouseHover);
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(119, 329);
            this.crownButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.crownButton2.Size = new System.Drawing.Size(92, 29);
            this.crownButton2.TabIndex = 13;
            this.crownButton2.Text = "导出矢量图";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            this.crownButton2.MouseHover += new System.EventHandler(this.crownButton2_MouseHover);
            // 
            // crownButton3
            // 
            this.crownButton3.Location = new System.Drawing.Point(59, 329);
            this.crownButton3.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.crownComboBox3.Location = new System.Drawing.Point(83, 188);
            this.crownComboBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(92, 24);
            this.crownComboBox3.TabIndex = 18;
            this.crownComboBox3.SelectedIndexChanged += new System.EventHandler(this.crownComboBox3_SelectedIndexChanged);
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel6.Location = new System.Drawing.Point(5, 192);
            this.crownLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(72, 15);
            this.crownLabel6.TabIndex = 17;
            this.crownLabel6.Text = "条码方向：";
            this.crownLabel6.Click += new System.EventHandler(this.crownLabel6_Click);
            // 
            // crownTextBox4
            // 
            this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox4.Location = new System.Drawing.Point(83, 16);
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
            this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel7.Location = new System.Drawing.Point(5, 20);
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
            this.crownRadioButton2.Location = new System.Drawing.Point(4, 196);
            this.crownRadioButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownRadioButton2.Name = "crownRadioButton2";
            this.crownRadioButton2.Size = new System.Drawing.Size(77, 19);
            this.crownRadioButton2.TabIndex = 22;
            this.crownRadioButton2.Text = "可变数据";
            this.crownRadioButton2.CheckedChanged += new System.EventHandler(this.crownRadioButton2_CheckedChanged);
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox1.Controls.Add(this.crownLabel9);
            this.crownGroupBox1.Controls.Add(this.crownLabel8);
            this.crownGroupBox1.Controls.Add(this.crownComboBox5);
            this.crownGroupBox1.Controls.Add(this.crownComboBox4);
            this.crownGroupBox1.Location = new System.Drawing.Point(4, 226);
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
            this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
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
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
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
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox2.Controls.Add(this.crownComboBox10);
            this.crownGroupBox2.Controls.Add(this.crownLabel38);
            this.crownGroupBox2.Controls.Add(this.crownNumeric4);
            this.crownGroupBox2.Controls.Add(this.crownLabel39);
            this.crownGroupBox2.Controls.Add(this.crownLabel37);
            this.crownGroupBox2.Controls.Add(this.crownNumeric2);
            this.crownGroupBox2.Controls.Add(this.crownLabel36);
            this.crownGroupBox2.Controls.Add(this.crownComboBox9);
            this.crownGroupBox2.Controls.Add(this.crownComboBox8);
            this.crownGroupBox2.Controls.Add(this.crownLabel12);
            this.crownGroupBox2.Controls.Add(this.crownLabel17);
            this.crownGroupBox2.Controls.Add(this.crownNumeric3);
            this.crownGroupBox2.Controls.Add(this.crownNumeric1);
            this.crownGroupBox2.Controls.Add(this.checkBox1);
            this.crownGroupBox2.Controls.Add(this.crownComboBox7);
            this.crownGroupBox2.Controls.Add(this.crownLabel11);
            this.crownGroupBox2.Controls.Add(this.crownComboBox6);
            this.crownGroupBox2.Controls.Add(this.crownLabel10);
            this.crownGroupBox2.Controls.Add(this.crownLabel7);
            this.crownGroupBox2.Controls.Add(this.crownLabel1);
            this.crownGroupBox2.Controls.Add(this.crownLabel2);
            this.crownGroupBox2.Controls.Add(this.crownLabel3);
            this.crownGroupBox2.Controls.Add(this.crownLabel5);
            this.crownGroupBox2.Controls.Add(this.crownTextBox4);
            this.crownGroupBox2.Controls.Add(this.crownTextBox1);
            this.crownGroupBox2.Controls.Add(this.crownTextBox2);
            this.crownGroupBox2.Controls.Add(this.crownComboBox3);
            this.crownGroupBox2.Controls.Add(this.crownComboBox1);
            this.crownGroupBox2.Controls.Add(this.crownLabel6);
            this.crownGroupBox2.Controls.Add(this.crownComboBox2);
            this.crownGroupBox2.Location = new System.Drawing.Point(4, 28);
            this.crownGroupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox2.Name = "crownGroupBox2";
            this.crownGroupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox2.Size = new System.Drawing.Size(207, 296);
            this.crownGroupBox2.TabIndex = 24;
            this.crownGroupBox2.TabStop = false;
            this.crownGroupBox2.Text = "条码属性";
            // 
            // crownComboBox10
            // 
            this.crownComboBox10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox10.FormattingEnabled = true;
            this.crownComboBox10.Items.AddRange(new object[] {
            "RGB",
            "CYMK"});
            this.crownComboBox10.Location = new System.Drawing.Point(83, 138);
            this.crownComboBox10.Name = "crownComboBox10";
            this.crownComboBox10.Size = new System.Drawing.Size(58, 24);
            this.crownComboBox10.TabIndex = 57;
            this.crownComboBox10.SelectedIndexChanged += new System.EventHandler(this.crownComboBox10_SelectedIndexChanged);
            // 
            // crownLabel38
            // 
            this.crownLabel38.AutoSize = true;
            this.crownLabel38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel38.Location = new System.Drawing.Point(146, 165);
            this.crownLabel38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel38.Name = "crownLabel38";
            this.crownLabel38.Size = new System.Drawing.Size(17, 15);
            this.crownLabel38.TabIndex = 52;
            this.crownLabel38.Text = "%";
            this.crownLabel38.Click += new System.EventHandler(this.crownLabel38_Click);
            // 
            // crownNumeric4
            // 
            this.crownNumeric4.DecimalPlaces = 2;
            this.crownNumeric4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric4.Location = new System.Drawing.Point(83, 163);
            this.crownNumeric4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric4.Name = "crownNumeric4";
            this.crownNumeric4.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric4.TabIndex = 51;
            this.crownNumeric4.ValueChanged += new System.EventHandler(this.crownNumeric4_ValueChanged);
            // 
            // crownLabel39
            // 
            this.crownLabel39.AutoSize = true;
            this.crownLabel39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel39.Location = new System.Drawing.Point(5, 167);
            this.crownLabel39.Name = "crownLabel39";
            this.crownLabel39.Size = new System.Drawing.Size(72, 15);
            this.crownLabel39.TabIndex = 50;
            this.crownLabel39.Text = "条宽减少：";
            this.crownLabel39.Click += new System.EventHandler(this.crownLabel39_Click);
            // 
            // crownLabel37
            // 
            this.crownLabel37.AutoSize = true;
            this.crownLabel37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel37.Location = new System.Drawing.Point(146, 96);
            this.crownLabel37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel37.Name = "crownLabel37";
            this.crownLabel37.Size = new System.Drawing.Size(29, 15);
            this.crownLabel37.TabIndex = 45;
            this.crownLabel37.Text = "mm";
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.DecimalPlaces = 2;
            this.crownNumeric2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric2.Location = new System.Drawing.Point(83, 90);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric2.TabIndex = 44;
            this.crownNumeric2.ValueChanged += new System.EventHandler(this.crownNumeric2_ValueChanged);
            // 
            // crownLabel36
            // 
            this.crownLabel36.AutoSize = true;
            this.crownLabel36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel36.Location = new System.Drawing.Point(24, 94);
            this.crownLabel36.Name = "crownLabel36";
            this.crownLabel36.Size = new System.Drawing.Size(53, 15);
            this.crownLabel36.TabIndex = 43;
            this.crownLabel36.Text = "X尺寸：";
            // 
            // crownComboBox9
            // 
            this.crownComboBox9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox9.FormattingEnabled = true;
            this.crownComboBox9.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.crownComboBox9.Location = new System.Drawing.Point(140, 263);
            this.crownComboBox9.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox9.Name = "crownComboBox9";
            this.crownComboBox9.Size = new System.Drawing.Size(50, 24);
            this.crownComboBox9.TabIndex = 31;
            this.crownComboBox9.SelectedIndexChanged += new System.EventHandler(this.crownComboBox9_SelectedIndexChanged);
            // 
            // crownComboBox8
            // 
            this.crownComboBox8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox8.FormattingEnabled = true;
            this.crownComboBox8.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.crownComboBox8.Location = new System.Drawing.Point(83, 263);
            this.crownComboBox8.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox8.Name = "crownComboBox8";
            this.crownComboBox8.Size = new System.Drawing.Size(50, 24);
            this.crownComboBox8.TabIndex = 30;
            this.crownComboBox8.SelectedIndexChanged += new System.EventHandler(this.crownComboBox8_SelectedIndexChanged);
            // 
            // crownLabel12
            // 
            this.crownLabel12.AutoSize = true;
            this.crownLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel12.Location = new System.Drawing.Point(7, 266);
            this.crownLabel12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel12.Name = "crownLabel12";
            this.crownLabel12.Size = new System.Drawing.Size(72, 15);
            this.crownLabel12.TabIndex = 29;
            this.crownLabel12.Text = "首位符号：";
            // 
            // crownLabel17
            // 
            this.crownLabel17.AutoSize = true;
            this.crownLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel17.Location = new System.Drawing.Point(146, 120);
            this.crownLabel17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel17.Name = "crownLabel17";
            this.crownLabel17.Size = new System.Drawing.Size(29, 15);
            this.crownLabel17.TabIndex = 27;
            this.crownLabel17.Text = "mm";
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.DecimalPlaces = 2;
            this.crownNumeric3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric3.Location = new System.Drawing.Point(193, 155);
            this.crownNumeric3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new System.Drawing.Size(10, 23);
            this.crownNumeric3.TabIndex = 26;
            this.crownNumeric3.Visible = false;
            this.crownNumeric3.ValueChanged += new System.EventHandler(this.crownNumeric3_ValueChanged);
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.DecimalPlaces = 2;
            this.crownNumeric1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric1.Location = new System.Drawing.Point(83, 114);
            this.crownNumeric1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric1.TabIndex = 25;
            this.crownNumeric1.ValueChanged += new System.EventHandler(this.crownNumeric1_ValueChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Enabled = false;
            this.checkBox1.ForeColor = System.Drawing.SystemColors.Control;
            this.checkBox1.Location = new System.Drawing.Point(138, 241);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(52, 19);
            this.checkBox1.TabIndex = 7;
            this.checkBox1.Text = "校验";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // crownComboBox7
            // 
            this.crownComboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox7.Enabled = false;
            this.crownComboBox7.FormattingEnabled = true;
            this.crownComboBox7.Items.AddRange(new object[] {
            "默认",
            "Mod10",
            "Mod11",
            "Mod43",
            "OPCCC"});
            this.crownComboBox7.Location = new System.Drawing.Point(83, 238);
            this.crownComboBox7.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox7.Name = "crownComboBox7";
            this.crownComboBox7.Size = new System.Drawing.Size(50, 24);
            this.crownComboBox7.TabIndex = 24;
            this.crownComboBox7.SelectedIndexChanged += new System.EventHandler(this.crownComboBox7_SelectedIndexChanged);
            // 
            // crownLabel11
            // 
            this.crownLabel11.AutoSize = true;
            this.crownLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel11.Location = new System.Drawing.Point(7, 242);
            this.crownLabel11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel11.Name = "crownLabel11";
            this.crownLabel11.Size = new System.Drawing.Size(72, 15);
            this.crownLabel11.TabIndex = 23;
            this.crownLabel11.Text = "校验算法：";
            // 
            // crownComboBox6
            // 
            this.crownComboBox6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox6.FormattingEnabled = true;
            this.crownComboBox6.Items.AddRange(new object[] {
            "1.5:1",
            "2.5:1",
            "3.0:1",
            "3.5:1",
            "2.0:1",
            "2.1:1",
            "2.2:1",
            "2.3:1",
            "2.4:1",
            "2.5:1",
            "2.6:1",
            "2.7:1",
            "2.8:1",
            "2.9:1",
            "3.0:1"});
            this.crownComboBox6.Location = new System.Drawing.Point(83, 213);
            this.crownComboBox6.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox6.Name = "crownComboBox6";
            this.crownComboBox6.Size = new System.Drawing.Size(92, 24);
            this.crownComboBox6.TabIndex = 22;
            this.crownComboBox6.SelectedIndexChanged += new System.EventHandler(this.crownComboBox6_SelectedIndexChanged);
            // 
            // crownLabel10
            // 
            this.crownLabel10.AutoSize = true;
            this.crownLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel10.Location = new System.Drawing.Point(18, 219);
            this.crownLabel10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel10.Name = "crownLabel10";
            this.crownLabel10.Size = new System.Drawing.Size(59, 15);
            this.crownLabel10.TabIndex = 21;
            this.crownLabel10.Text = "宽窄比：";
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox3.Controls.Add(this.crownRadioButton1);
            this.crownGroupBox3.Controls.Add(this.crownRadioButton2);
            this.crownGroupBox3.Controls.Add(this.crownGroupBox1);
            this.crownGroupBox3.Controls.Add(this.crownTextBox3);
            this.crownGroupBox3.Location = new System.Drawing.Point(219, 28);
            this.crownGroupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox3.Size = new System.Drawing.Size(201, 330);
            this.crownGroupBox3.TabIndex = 25;
            this.crownGroupBox3.TabStop = false;
            this.crownGroupBox3.Text = "条码数据设置";
            // 
            // CODABarSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 361);
            this.Controls.Add(this.crownGroupBox3);
            this.Controls.Add(this.crownGroupBox2);
            this.Controls.Add(this.crownButton3);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownButton1);
            this.Controls.Add(this.crownLabel4);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "CODABarSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CODABAR条码属性设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BarSetting_FormClosed);
            this.Load += new System.EventHandler(this.BarSetting_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
