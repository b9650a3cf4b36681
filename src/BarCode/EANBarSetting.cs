/*
 * A settings dialog for one barcode layer on the shared design panel. On load it copies the
 * layer's attributes into the controls. Each control change is then written back to the layer and
 * its attr object, and the layer is repainted. It can also delete the layer, export it as SVG or
 * EPS, and fill product details into the panel's layers from a server lookup. The fixed EAN-13
 * number is built from a prefix box and a product-code box, completed with a check digit, mirrored
 * into the content box and previewed as a bitmap. Actions that cost account credit call
 * Account.consume first and cumsumequeue afterwards. BarSetting_Load must finish, which sets
 * updateFlag, before update() passes attribute changes to the layer.
 */
using BraraTra.melteRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ReaLTaiizor.Controls;
using comm = BraraTra.melteRia.comm;
using ResponseEntity = BraraTra.melteRia.ResponseEntity;
using RequsetEntity = BraraTra.melteRia.RequsetEntity;
using ServiceApi = BraraTra.melteRia.ServiceApi;

namespace BarCode
{
    /// <summary>
    /// Edits the BarCodeLayer passed to the constructor in place, so changes appear on the panel
    /// while the dialog is still open. The shown close handler is empty and nothing here restores
    /// earlier values, so closing the window does not undo edits already applied.
    /// </summary>
    public class EANBarSetting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// The layer being edited, which also sits in BarCodePrint.Global.panel1. Handlers change
        /// its properties directly and follow with Update and Invalidate, or with update(), so the
        /// panel redraws.
        /// </summary>
        private BarCodePrint.BarCodeLayer gbcl;

        /// <summary>
        /// gbcl.attr cast once in the constructor and used by create_svg and the colour pickers.
        /// Other handlers cast gbcl.attr again each time; both reach the same object as long as the
        /// layer's attr reference is not replaced.
        /// </summary>
        private BarCodePrint.BarCodeAttr attr1;

        /// <summary>
        /// Stays false until the last step of BarSetting_Load. While it is false, update() does
        /// nothing, so the SelectedIndexChanged and ValueChanged events raised as Load fills the
        /// controls do not call PropertyChange on the layer.
        /// </summary>
        private bool updateFlag;

        /// <summary>
        /// Never assigned by InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        private CrownLabel crownLabel1;

        private CrownLabel crownLabel2;

        private CrownLabel crownLabel3;

        private CrownLabel crownLabel5;

        /// <summary>
        /// Width box in pixels, hidden (Visible is false in InitializeComponent). Its Leave handler
        /// still applies any value that CheckValue accepts.
        /// </summary>
        private CrownTextBox crownTextBox1;

        /// <summary>
        /// Height box in pixels, hidden like crownTextBox1 and applied the same way on Leave.
        /// </summary>
        private CrownTextBox crownTextBox2;

        private CrownComboBox crownComboBox2;

        /// <summary>
        /// Holds the barcode content. It is disabled in InitializeComponent, so its text is set by
        /// code: Load, the EAN segment handlers and the check-digit correction. Every text change
        /// is copied into the layer by crownTextBox3_TextChanged.
        /// </summary>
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

        /// <summary>
        /// Column index into the selected data source; its handler stores the index in gbcl.Var.
        /// </summary>
        private CrownComboBox crownComboBox5;

        /// <summary>
        /// Index into BarCodePrint.Global.datalist; its handler stores the index in gbcl.DataSource
        /// and rebuilds crownComboBox5.
        /// </summary>
        private CrownComboBox crownComboBox4;

        private CrownLabel crownLabel9;

        /// <summary>
        /// First segment of the EAN-13 number; its handlers accept 5 to 9 characters after
        /// trimming.
        /// </summary>
        private CrownTextBox crownTextBox5;

        private CrownLabel crownLabel10;

        private CrownLabel crownLabel11;

        /// <summary>
        /// Second segment of the EAN-13 number; its handlers reject more than 5 characters after
        /// trimming.
        /// </summary>
        private CrownTextBox crownTextBox6;

        private CrownLabel crownLabel12;

        /// <summary>
        /// Shows the computed check digit, or "-" when the helper's result is not 13 characters
        /// long. It is disabled, so only code writes it.
        /// </summary>
        private CrownTextBox crownTextBox7;

        private CrownButton crownButton4;

        private CrownGroupBox crownGroupBox2;

        private CrownGroupBox crownGroupBox3;

        private CrownGroupBox crownGroupBox4;

        private CrownLabel crownLabel4;

        private CrownLabel crownLabel16;

        private CrownLabel crownLabel15;

        private CrownLabel crownLabel14;

        private CrownLabel crownLabel13;

        private CrownLabel crownLabel17;

        private CrownButton crownButton5;

        private CrownLabel crownLabel18;

        /// <summary>
        /// Editable retail price from the lookup. crownLabel18_Click sends it back to the server.
        /// </summary>
        private CrownTextBox crownTextBox8;

        private CrownLabel crownLabel23;

        private CrownLabel crownLabel22;

        private CrownLabel crownLabel21;

        private CrownLabel crownLabel20;

        /// <summary>
        /// Product code from the last successful lookup. It is used as the key for the price
        /// update; before any lookup it still holds its placeholder text.
        /// </summary>
        private CrownLabel crownLabel19;

        private CrownLabel crownLabel24;

        private CrownLabel crownLabel25;

        /// <summary>
        /// Preview of the EAN-13 bitmap drawn by createbar.
        /// </summary>
        private PictureBox pictureBox1;

        private CrownComboBox crownComboBox6;

        private CrownLabel crownLabel26;

        /// <summary>
        /// Checked by default. While checked, a successful lookup speaks the product name and
        /// price.
        /// </summary>
        private CrownCheckBox crownCheckBox1;

        private CrownLabel crownLabel31;

        /// <summary>
        /// Colour swatch for the layer's tm_k colour; clicking it opens a colour picker.
        /// </summary>
        private CrownLabel crownLabel32;

        private CrownLabel crownLabel29;

        /// <summary>
        /// Colour swatch for the layer's tm_t colour.
        /// </summary>
        private CrownLabel crownLabel30;

        private CrownLabel crownLabel27;

        /// <summary>
        /// Colour swatch for the layer's tm_zt colour.
        /// </summary>
        private CrownLabel crownLabel28;

        /// <summary>
        /// Supplement text; see crownTextBox9_TextChanged for which inputs are kept.
        /// </summary>
        private CrownTextBox crownTextBox9;

        private CrownLabel crownLabel33;

        /// <summary>
        /// Barcode type list; its index becomes gbcl.CodeType. It is disabled, so the user cannot
        /// change it and only Load selects an entry.
        /// </summary>
        private CrownComboBox crownComboBox1;

        private CrownLabel crownLabel35;

        /// <summary>
        /// Hidden, read-only width in millimetres. Its handler converts the value to pixels for
        /// both attr.width and the control width.
        /// </summary>
        private CrownNumeric crownNumeric3;

        /// <summary>
        /// Bar height expressed relative to CodeSize: stored height = value × CodeSize / 100.
        /// </summary>
        private CrownNumeric crownNumeric1;

        private CrownLabel crownLabel37;

        /// <summary>
        /// X dimension copied as is into attr.XDimension.
        /// </summary>
        private CrownNumeric crownNumeric2;

        private CrownLabel crownLabel36;

        private CrownLabel crownLabel38;

        /// <summary>
        /// Copied as is into attr.BWR; it steps by 0.01 up to 10000.
        /// </summary>
        private CrownNumeric crownNumeric4;

        private CrownLabel crownLabel39;

        /// <summary>
        /// Colour mode. Index 0 clears attr.IsCYMK and index 1 sets it.
        /// </summary>
        private CrownComboBox crownComboBox7;

        /// <summary>
        /// Stores only the layer; the controls are filled later by BarSetting_Load. gbcl.attr must
        /// already hold a BarCodeAttr, or the cast throws InvalidCastException here.
        /// </summary>
        public EANBarSetting(BarCodePrint.BarCodeLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (BarCodePrint.BarCodeAttr)gbcl.attr;
        }

        /// <summary>
        /// Accepts only integer text from 1 to 4999. For example, "120" gives true, while "0",
        /// "5000", "12.5" and "abc" give false. A parse failure or overflow is caught and returns
        /// false instead of throwing.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int size = Convert.ToInt32(value);
                return (size <= 0 || size >= 5000) ? false : true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Refreshes Account.syn from the server before the form uses it. Load calls it first, so
        /// the Remark-based split in Load sees fresh data.
        /// </summary>
        private void load_userinfo()
        {
            // Reachability check of Account.server_host. On failure it marks Account.net_state as
            // 0, shows the offline message and leaves Account.syn unchanged.
            if (!comm.ApiService.IsPingIP(Account.server_host))
            {
                Account.net_state = 0;
                MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                return;
            }
            try
            {
                // Sync request identified by the stored user id and AccessKeyId; any exception is
                // caught below and reported as a connection failure.
                ResponseEntity.synResponseEntity synResponseEntity = ServiceApi.Request_Api.syn(Account.info.UserId, Account.info.AccessKeyId);
                // A UserId of "-1" is the server's failure sentinel. Account.syn keeps its
                // previous value in that case.
                if (synResponseEntity.UserId == "-1")
                {
                    MessageBox.Show("未能与服务器正确同步用户信息");
                    return;
                }
                // An empty Tel is replaced by UserName. crownButton5_Click later sends Tel as the
                // login name.
                if (synResponseEntity.Tel == "")
                {
                    synResponseEntity.Tel = synResponseEntity.UserName;
                }
                // Account.syn is read by BarSetting_Load for the prefix split and by
                // crownButton5_Click for the login URL.
                Account.syn = synResponseEntity;
                _ = synResponseEntity.Remark != "";
            }
            catch
            {
                // Network and parsing errors from the sync are handled here, so Load goes on with
                // whatever Account.syn held before.
                MessageBox.Show("服务器连接失败，请稍后再试");
            }
        }

        /// <summary>
        /// Pushes the layer's current attr object back into the layer and repaints it, but only
        /// once updateFlag is set. Handlers that change attr fields call this after writing them.
        /// </summary>
        private void update()
        {
            try
            {
                if (updateFlag)
                {
                    // PropertyChange comes first so the layer applies the new attributes; Update
                    // and Invalidate then repaint with them.
                    gbcl.PropertyChange((BarCodePrint.BarCodeAttr)gbcl.attr);
                    gbcl.Update();
                    gbcl.Invalidate();
                }
            }
            catch
            {
                // Any exception from applying the attributes, such as a value the layer rejects,
                // is reported as a parameter error, and the attr values stay as written.
                MessageBox.Show("参数设置错误");
            }
        }

        /// <summary>
        /// Fills every control from the layer, then sets updateFlag last. Many assignments here
        /// raise change events. Their handlers write values back into the layer, but update()
        /// ignores them until the flag is set. Each later change then reaches the layer through
        /// PropertyChange.
        /// </summary>
        private void BarSetting_Load(object sender, EventArgs e)
        {
            load_userinfo();
            // A fresh cast of gbcl.attr. It is the same object as attr1 unless attr was replaced
            // after construction.
            BarCodePrint.BarCodeAttr barCodeAttr = (BarCodePrint.BarCodeAttr)gbcl.attr;
            crownTextBox9.Text = gbcl.supplementText;
            crownTextBox1.Text = barCodeAttr.width.ToString();
            crownTextBox2.Text = barCodeAttr.height.ToString();
            // The inverse of crownNumeric1_ValueChanged. With height 50 and CodeSize 200, the box
            // shows 50 / 2 = 25, and the handler turns 25 back into 25 × 2 = 50.
            crownNumeric1.Value = (decimal)(barCodeAttr.height / (barCodeAttr.CodeSize / 100f));
            crownNumeric2.Value = (decimal)barCodeAttr.XDimension;
            crownNumeric4.Value = (decimal)barCodeAttr.BWR;
            // Index 1 is the CYMK entry and index 0 is RGB, matching
            // crownComboBox7_SelectedIndexChanged.
            if (barCodeAttr.IsCYMK)
            {
                crownComboBox7.SelectedIndex = 1;
            }
            else
            {
                crownComboBox7.SelectedIndex = 0;
            }
            crownTextBox3.Text = gbcl.Content.ToString();
            crownTextBox4.Text = gbcl.layerName;
            // Swatch backgrounds show the layer's current colours; the click handlers keep them in
            // sync afterwards.
            crownLabel28.BackColor = gbcl.tm_zt;
            crownLabel30.BackColor = gbcl.tm_t;
            crownLabel32.BackColor = gbcl.tm_k;
            crownComboBox6.SelectedIndex = 0;
            // Rotat is used directly as the list index, so it must be 0 to 3, one per listed
            // angle. Any other value makes the SelectedIndex setter throw
            // ArgumentOutOfRangeException.
            crownComboBox3.SelectedIndex = gbcl.Rotat;
            // IsShowText maps to index 0 (the show-text entry) and false maps to index 1, matching
            // the label test in crownComboBox2_SelectedIndexChanged.
            if (gbcl.IsShowText)
            {
                crownComboBox2.SelectedIndex = 0;
            }
            else
            {
                crownComboBox2.SelectedIndex = 1;
            }
            // Selects the list entry whose text equals attr.type exactly. If no entry matches, the
            // list stays unselected and CodeType is not touched.
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                if (crownComboBox1.Items[i].ToString() == barCodeAttr.type)
                {
                    crownComboBox1.SelectedIndex = i;
                }
            }
            // The combo handlers above set IsPaint to true whenever their index changes; this
            // resets it after they have run.
            gbcl.IsPaint = false;
            // Starts in fixed-content mode; the IsVar branch below switches the view when the
            // layer is bound to data.
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();
            // Uses the synced Remark as the company prefix when it is longer than 5 characters and
            // the content starts with it. Content must have at least 13 characters, or Substring
            // throws ArgumentOutOfRangeException.
            if (Account.syn != null && Account.syn.Remark.Length > 5 && crownTextBox3.Text.Substring(0, Account.syn.Remark.Length) == Account.syn.Remark)
            {
                crownTextBox5.Text = Account.syn.Remark;
                // The rest of the first 12 digits belongs to the product code. With a 7-character
                // Remark, num is 5, so characters 7 to 11 go to crownTextBox6 and character 12 is
                // the check digit.
                int num = 12 - Account.syn.Remark.Length;
                crownTextBox6.Text = crownTextBox3.Text.Substring(Account.syn.Remark.Length, num);
                crownTextBox7.Text = crownTextBox3.Text.Substring(12, 1);
            }
            else
            {
                // Default split 9 + 3 + 1. For example, "6901234567892" gives "690123456", "789"
                // and "2". Assigning crownTextBox5 runs its handler while crownTextBox6 is still
                // empty, so nothing is recomputed. Assigning crownTextBox6 then recomputes the
                // check digit, rewrites crownTextBox3 and draws the preview.
                crownTextBox5.Text = crownTextBox3.Text.Substring(0, 9);
                crownTextBox6.Text = crownTextBox3.Text.Substring(9, 3);
                crownTextBox7.Text = crownTextBox3.Text.Substring(12, 1);
            }
            // Restores variable-data mode for a layer bound to a data source.
            if (gbcl.IsVar)
            {
                // With no imported data the view stays in fixed-content mode, although gbcl.IsVar
                // is still true.
                if (BarCodePrint.Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                }
                else
                {
                // Both indices are read before Checked is set, because crownRadioButton2's handler
                // selects index 0 in both lists. Through the combo handlers, that overwrites
                // gbcl.DataSource and gbcl.Var with 0.
                int dataSource = gbcl.DataSource;
                int var = gbcl.Var;
                // This runs crownRadioButton2_CheckedChanged. That handler checks the account with
                // CheckUserToken and can close the form, and it fills the lists from the first
                // data source.
                crownRadioButton2.Checked = true;
                crownTextBox3.ReadOnly = true;
                crownGroupBox1.Show();
                crownTextBox3.Hide();
                // The lists are rebuilt here because the handler above filled them for data source
                // 0.
                crownComboBox4.Items.Clear();
                crownComboBox5.Items.Clear();
                for (int j = 0; j < BarCodePrint.Global.datalist.Count; j++)
                {
                    crownComboBox4.Items.Add(BarCodePrint.Global.datalist[j].dataSourceName);
                }
                for (int k = 0; k < BarCodePrint.Global.datalist[gbcl.DataSource].dataCols; k++)
                {
                    crownComboBox5.Items.Add("字段" + k);
                }
                // Selecting the captured source runs crownComboBox4's handler, which stores it in
                // gbcl.DataSource and rebuilds the field list with that source's column count. The
                // captured field index is therefore applied afterwards and must be below that
                // count.
                crownComboBox4.SelectedIndex = dataSource;
                crownComboBox5.SelectedIndex = var;
                }
            }
            // From here on, control changes reach the layer through update().
            updateFlag = true;
        }

        /// <summary>
        /// Shows a folder picker and returns the chosen path, or "" when the user cancels. Both
        /// export methods treat "" as "abort without writing".
        /// </summary>
        private string choosefolder()
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "请选择文件路径";
            folderBrowserDialog.SelectedPath = "C:\\\\";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                return folderBrowserDialog.SelectedPath;
            }
            return "";
        }

        /// <summary>
        /// Sends one pending consumption request from Account.consumequeue to the server. One call
        /// handles at most one request, so a longer queue needs further calls to drain.
        /// </summary>
        private void cumsumequeue()
        {
            // An empty queue is normal, so the call returns without any server call.
            if (Account.consumequeue.Count <= 0)
            {
                return;
            }
            ResponseEntity.consumeResponseEntity consumeResponseEntity= null;
            // The request is taken off before sending. The catch below puts it back, so a failed
            // send does not lose it.
            RequsetEntity.consumeRequsetEntity consumeRequsetEntity = Account.consumequeue.Dequeue();
            try
            {
                 consumeResponseEntity = ServiceApi.Request_Api.consume(consumeRequsetEntity);
                // Only an "ok" result updates the local counters; any other result drops the
                // request without changing Account.info.
                if (consumeResponseEntity.consumeResult == "ok")
                {
                    // Copies the server's totals into Account.info, which holds the account
                    // counters and validity period.
                    Account.info.AccessTotalCount = consumeResponseEntity.AccessTotalCount;
                    Account.info.AccessUsedCount = consumeResponseEntity.AccessUsedCount;
                    Account.info.AccessInquiriesNumber = consumeResponseEntity.AccessInquiriesNumber;
                    Account.info.ValidityPeriod = consumeResponseEntity.ValidityPeriod;
                }
            }
            catch
            {
                // The request goes back at the tail, behind any newer requests, and the window
                // title shows the connection error. A later call retries it.
                Account.consumequeue.Enqueue(consumeRequsetEntity);
                Text = "服务器连接异常.....";
            }
        }

        /// <summary>
        /// Runs the SVG export and closes the dialog in the finally block. The dialog closes
        /// whether the export succeeded, failed or was cancelled.
        /// </summary>
        private void doSVGWork()
        {
            string path = "";
            try
            {
                path = create_svg();
                // An empty path means the folder picker was cancelled or the type has no case in
                // create_svg; no message is shown then.
                if (path != "")
                    MessageBox.Show("矢量图已成功导出" + path);
            }
            catch
            {
                MessageBox.Show("矢量图导出失败");
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Export button. It checks credit with Account.consume first, then writes EPS and SVG
        /// through create_eps.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the content and an amount of 1 (the tooltip speaks of 1 token). A false
                // result sends the user to the pay dialog instead of exporting.
                if (Account.consume(crownTextBox3.Text, 1))
                {
                    // create_eps returns "" when the folder picker is cancelled, and the path from
                    // createSvgFile otherwise.
                    if (create_eps() != "")
                    {
                        MessageBox.Show("矢量图已成功导出");
                        // After a successful export, one queued consumption request is sent.
                        cumsumequeue();
                    }
                    else
                    {
                        // When the export gives no path, the head of Account.consumequeue is
                        // removed without being sent to the server.
                        Account.consumequeue.Dequeue();
                    }
                }
                else
                {
                    // Insufficient credit opens the pay dialog modally and keeps this dialog open.
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                    pay pay = new pay();
                    pay.ShowDialog();
                }
            }
            catch
            {
                // Every exception in this handler is reported with the same connection-failure
                // message, including file errors from the export.
                MessageBox.Show("服务器连接失败...");
            }
        }

        /// <summary>
        /// Writes the layer content as an SVG file in a folder the user picks, using the Barcoder
        /// encoder chosen by attr1.type. It returns the full file path, or "" on cancel. The type
        /// match is exact and case-sensitive. A type with no case below, such as HX or GSQR from
        /// crownComboBox1's list, writes nothing and returns "".
        /// </summary>
        public string create_svg()
        {
            string svgPath = "";
            string folder = choosefolder();
            if (folder == "")
            {
                return "";
            }
            // attr1 was captured in the constructor, so this is the type the layer had when the
            // dialog opened.
            string type = attr1.type;
            switch (type)
            {
                case "tdbarcode":
                    {
                        // QR encoding with error-correction level L and Unicode text, the same
                        // call as the QR case further down.
                        Barcoder.IBarcode barcode2 = Barcoder.Qr.QrEncoder.Encode(crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                        // Here IsShowText goes to the renderer's first constructor argument and
                        // false to the second. Other cases use the opposite order, and ITF14
                        // passes IsShowText to both.
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer3 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (System.IO.MemoryStream stream2 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader2 = new System.IO.StreamReader(stream2))
                            {
                                // The renderer writes into the memory stream, which moves the
                                // stream position to its end.
                                svgRenderer3.Render(barcode2, stream2);
                                // The stream is rewound to 0 so ReadToEnd returns the whole SVG;
                                // without it the read would start at the end and return "".
                                stream2.Position = 0L;
                                string value2 = streamReader2.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode2.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                // File.AppendText creates the file if it is missing and appends if
                                // it exists. With the time-based name, each export normally gets a
                                // new file.
                                System.IO.StreamWriter streamWriter2 = System.IO.File.AppendText(folder + fileName);
                                streamWriter2.Write(value2);
                                streamWriter2.Flush();
                                streamWriter2.Close();
                            }
                        }
                        break;
                    }
                case "barcode":
                    {
                        // Code128 encoding with the flags (true, false). GS128 below uses (true,
                        // true), and CODE128A/B/C use (false, false).
                        Barcoder.IBarcodeIntCS code128Barcode = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, true, false);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer2 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader = new System.IO.StreamReader(stream))
                            {
                                svgRenderer2.Render(code128Barcode, stream);
                                stream.Position = 0L;
                                string value = streamReader.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128Barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter = System.IO.File.AppendText(folder + fileName);
                                streamWriter.Write(value);
                                streamWriter.Flush();
                                streamWriter.Close();
                            }
                        }
                        break;
                    }
                case "EAN13":
                    {
                        // EAN8, UPCA and UPCE make this same EanEncoder call with the same false
                        // flag; only the type in the file name differs between them.
                        Barcoder.IBarcodeIntCS eanBarcode22 = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer22 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (System.IO.MemoryStream stream4 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader4 = new System.IO.StreamReader(stream4))
                            {
                                svgRenderer22.Render(eanBarcode22, stream4);
                                stream4.Position = 0L;
                                string value4 = streamReader4.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(eanBarcode22.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter4 = System.IO.File.AppendText(folder + fileName);
                                streamWriter4.Write(value4);
                                streamWriter4.Flush();
                                streamWriter4.Close();
                                // The SVG text is also written to the console in this and several
                                // following cases.
                                Console.WriteLine(value4);
                            }
                        }
                        break;
                    }
                case "EAN8":
                    {
                        Barcoder.IBarcodeIntCS eanBarcode21 = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer21 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (System.IO.MemoryStream stream3 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader3 = new System.IO.StreamReader(stream3))
                            {
                                svgRenderer21.Render(eanBarcode21, stream3);
                                stream3.Position = 0L;
                                string value3 = streamReader3.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(eanBarcode21.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter3 = System.IO.File.AppendText(folder + fileName);
                                streamWriter3.Write(value3);
                                streamWriter3.Flush();
                                streamWriter3.Close();
                                Console.WriteLine(value3);
                            }
                        }
                        break;
                    }
                case "UPCA":
                    {
                        Barcoder.IBarcodeIntCS eanBarcode20 = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer20 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (System.IO.MemoryStream stream13 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader13 = new System.IO.StreamReader(stream13))
                            {
                                svgRenderer20.Render(eanBarcode20, stream13);
                                stream13.Position = 0L;
                                string value13 = streamReader13.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(eanBarcode20.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter13 = System.IO.File.AppendText(folder + fileName);
                                streamWriter13.Write(value13);
                                streamWriter13.Flush();
                                streamWriter13.Close();
                                Console.WriteLine(value13);
                            }
                        }
                        break;
                    }
                case "UPCE":
                    {
                        Barcoder.IBarcodeIntCS eanBarcode19 = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer19 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (System.IO.MemoryStream stream12 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader12 = new System.IO.StreamReader(stream12))
                            {
                                svgRenderer19.Render(eanBarcode19, stream12);
                                stream12.Position = 0L;
                                string value12 = streamReader12.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(eanBarcode19.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter12 = System.IO.File.AppendText(folder + fileName);
                                streamWriter12.Write(value12);
                                streamWriter12.Flush();
                                streamWriter12.Close();
                                Console.WriteLine(value12);
                            }
                        }
                        break;
                    }
                case "ITF14":
                    {
                        // ITF14 uses the TwoToFive encoder with (true, false); TWOFIVE below uses
                        // (false, true).
                        Barcoder.IBarcodeIntCS twoToFiveBarcode = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(crownTextBox3.Text, true, false);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer18 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, gbcl.IsShowText);
                        using (System.IO.MemoryStream stream9 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader9 = new System.IO.StreamReader(stream9))
                            {
                                svgRenderer18.Render(twoToFiveBarcode, stream9);
                                stream9.Position = 0L;
                                string value9 = streamReader9.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(twoToFiveBarcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter9 = System.IO.File.AppendText(folder + fileName);
                                streamWriter9.Write(value9);
                                streamWriter9.Flush();
                                streamWriter9.Close();
                                Console.WriteLine(value9);
                            }
                        }
                        break;
                    }
                case "ISBN":
                    {
                        // ISBN and ISSN pass true to EanEncoder, unlike the EAN13 family above,
                        // which passes false.
                        Barcoder.IBarcodeIntCS eanBarcode18 = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, true);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer17 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (System.IO.MemoryStream stream8 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader8 = new System.IO.StreamReader(stream8))
                            {
                                svgRenderer17.Render(eanBarcode18, stream8);
                                stream8.Position = 0L;
                                string value8 = streamReader8.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(eanBarcode18.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter8 = System.IO.File.AppendText(folder + fileName);
                                streamWriter8.Write(value8);
                                streamWriter8.Flush();
                                streamWriter8.Close();
                                Console.WriteLine(value8);
                            }
                        }
                        break;
                    }
                case "ISSN":
                    {
                        Barcoder.IBarcodeIntCS eanBarcode17 = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, true);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer16 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (System.IO.MemoryStream stream7 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader7 = new System.IO.StreamReader(stream7))
                            {
                                svgRenderer16.Render(eanBarcode17, stream7);
                                stream7.Position = 0L;
                                string value7 = streamReader7.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(eanBarcode17.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter7 = System.IO.File.AppendText(folder + fileName);
                                streamWriter7.Write(value7);
                                streamWriter7.Flush();
                                streamWriter7.Close();
                                Console.WriteLine(value7);
                            }
                        }
                        break;
                    }
                case "GS128":
                    {
                        // GS128 is Code128 with both flags true, and IsShowText goes to the
                        // renderer's second argument.
                        Barcoder.IBarcodeIntCS code128Barcode9 = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, true, true);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer15 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (System.IO.MemoryStream stream6 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader6 = new System.IO.StreamReader(stream6))
                            {
                                svgRenderer15.Render(code128Barcode9, stream6);
                                stream6.Position = 0L;
                                string value6 = streamReader6.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128Barcode9.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter6 = System.IO.File.AppendText(folder + fileName);
                                streamWriter6.Write(value6);
                                streamWriter6.Flush();
                                streamWriter6.Close();
                                Console.WriteLine(value6);
                            }
                        }
                        break;
                    }
                case "GS1DM":
                    {
                        // GS1DM calls DataMatrixEncoder with null and true; the plain DM case
                        // below differs only by passing false.
                        Barcoder.IBarcode barcode13 = Barcoder.DataMatrix.DataMatrixEncoder.Encode(crownTextBox3.Text, null, true);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer12 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (System.IO.MemoryStream stream5 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader5 = new System.IO.StreamReader(stream5))
                            {
                                svgRenderer12.Render(barcode13, stream5);
                                stream5.Position = 0L;
                                string value5 = streamReader5.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode13.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter5 = System.IO.File.AppendText(folder + fileName);
                                streamWriter5.Write(value5);
                                streamWriter5.Flush();
                                streamWriter5.Close();
                                Console.WriteLine(value5);
                            }
                        }
                        break;
                    }
                case "CODE93":
                    {
                        // Code 93 with the flags (false, true); IsShowText goes to the renderer's
                        // second argument.
                        Barcoder.IBarcode barcode12 = Barcoder.Code93.Code93Encoder.Encode(crownTextBox3.Text, false, true);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer11 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (System.IO.MemoryStream stream11 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader11 = new System.IO.StreamReader(stream11))
                            {
                                svgRenderer11.Render(barcode12, stream11);
                                stream11.Position = 0L;
                                string value11 = streamReader11.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode12.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter11 = System.IO.File.AppendText(folder + fileName);
                                streamWriter11.Write(value11);
                                streamWriter11.Flush();
                                streamWriter11.Close();
                                Console.WriteLine(value11);
                            }
                        }
                        break;
                    }
                case "TWOFIVE":
                    {
                        Barcoder.IBarcodeIntCS twoToFiveBarcode3 = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(crownTextBox3.Text, false, true);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer10 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (System.IO.MemoryStream stream10 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader10 = new System.IO.StreamReader(stream10))
                            {
                                svgRenderer10.Render(twoToFiveBarcode3, stream10);
                                stream10.Position = 0L;
                                string value10 = streamReader10.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(twoToFiveBarcode3.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter10 = System.IO.File.AppendText(folder + fileName);
                                streamWriter10.Write(value10);
                                streamWriter10.Flush();
                                streamWriter10.Close();
                                Console.WriteLine(value10);
                            }
                        }
                        break;
                    }
                case "CODE39":
                    {
                        // Code 39 with the flags (false, true).
                        Barcoder.IBarcodeIntCS barcode11 = Barcoder.Code39.Code39Encoder.Encode(crownTextBox3.Text, false, true);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer9 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (System.IO.MemoryStream stream14 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader14 = new System.IO.StreamReader(stream14))
                            {
                                svgRenderer9.Render(barcode11, stream14);
                                stream14.Position = 0L;
                                string value14 = streamReader14.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode11.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter14 = System.IO.File.AppendText(folder + fileName);
                                streamWriter14.Write(value14);
                                streamWriter14.Flush();
                                streamWriter14.Close();
                                Console.WriteLine(value14);
                            }
                        }
                        break;
                    }
                case "CODE128A":
                    {
                        // CODE128A, CODE128B and CODE128C make the identical Code128 call with
                        // (false, false), so only the type in the file name tells them apart.
                        Barcoder.IBarcodeIntCS code128Barcode8 = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false, false);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer8 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (System.IO.MemoryStream stream15 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader15 = new System.IO.StreamReader(stream15))
                            {
                                svgRenderer8.Render(code128Barcode8, stream15);
                                stream15.Position = 0L;
                                string value15 = streamReader15.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128Barcode8.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter15 = System.IO.File.AppendText(folder + fileName);
                                streamWriter15.Write(value15);
                                streamWriter15.Flush();
                                streamWriter15.Close();
                                Console.WriteLine(value15);
                            }
                        }
                        break;
                    }
                case "CODE128B":
                    {
                        Barcoder.IBarcodeIntCS code128Barcode7 = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false, false);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer7 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (System.IO.MemoryStream stream17 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader17 = new System.IO.StreamReader(stream17))
                            {
                                svgRenderer7.Render(code128Barcode7, stream17);
                                stream17.Position = 0L;
                                string value17 = streamReader17.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128Barcode7.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter17 = System.IO.File.AppendText(folder + fileName);
                                streamWriter17.Write(value17);
                                streamWriter17.Flush();
                                streamWriter17.Close();
                                Console.WriteLine(value17);
                            }
                        }
                        break;
                    }
                case "CODE128C":
                    {
                        Barcoder.IBarcodeIntCS code128Barcode6 = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false, false);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer6 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (System.IO.MemoryStream stream18 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader18 = new System.IO.StreamReader(stream18))
                            {
                                svgRenderer6.Render(code128Barcode6, stream18);
                                stream18.Position = 0L;
                                string value18 = streamReader18.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128Barcode6.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter18 = System.IO.File.AppendText(folder + fileName);
                                streamWriter18.Write(value18);
                                streamWriter18.Flush();
                                streamWriter18.Close();
                                Console.WriteLine(value18);
                            }
                        }
                        break;
                    }
                case "KIX":
                    {
                        // KIX takes only the content text.
                        Barcoder.IBarcode barcode6 = Barcoder.Kix.KixEncoder.Encode(crownTextBox3.Text);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer5 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (System.IO.MemoryStream stream16 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader16 = new System.IO.StreamReader(stream16))
                            {
                                svgRenderer5.Render(barcode6, stream16);
                                stream16.Position = 0L;
                                string value16 = streamReader16.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode6.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter16 = System.IO.File.AppendText(folder + fileName);
                                streamWriter16.Write(value16);
                                streamWriter16.Flush();
                                streamWriter16.Close();
                                Console.WriteLine(value16);
                            }
                        }
                        break;
                    }
                case "QR":
                    {
                        // Same encoding and renderer settings as the "tdbarcode" case.
                        Barcoder.IBarcode barcode5 = Barcoder.Qr.QrEncoder.Encode(crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer4 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (System.IO.MemoryStream stream19 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader19 = new System.IO.StreamReader(stream19))
                            {
                                svgRenderer4.Render(barcode5, stream19);
                                stream19.Position = 0L;
                                string value19 = streamReader19.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode5.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter19 = System.IO.File.AppendText(folder + fileName);
                                streamWriter19.Write(value19);
                                streamWriter19.Flush();
                                streamWriter19.Close();
                            }
                        }
                        break;
                    }
                case "AZTEC":
                    {
                        // Aztec encoding with the literal parameters 23 and 0, passed as written.
                        Barcoder.IBarcode barcode4 = Barcoder.Aztec.AztecEncoder.Encode(crownTextBox3.Text, 23, 0);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer3 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (System.IO.MemoryStream stream20 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader20 = new System.IO.StreamReader(stream20))
                            {
                                svgRenderer3.Render(barcode4, stream20);
                                stream20.Position = 0L;
                                string value20 = streamReader20.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode4.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter20 = System.IO.File.AppendText(folder + fileName);
                                streamWriter20.Write(value20);
                                streamWriter20.Flush();
                                streamWriter20.Close();
                            }
                        }
                        break;
                    }
                case "Codabar":
                    {
                        // Codabar takes only the content text; IsShowText goes to the renderer's
                        // second argument.
                        Barcoder.IBarcode barcode3 = Barcoder.Codebar.CodabarEncoder.Encode(crownTextBox3.Text);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer2 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (System.IO.MemoryStream stream21 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader21 = new System.IO.StreamReader(stream21))
                            {
                                svgRenderer2.Render(barcode3, stream21);
                                stream21.Position = 0L;
                                string value21 = streamReader21.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode3.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter21 = System.IO.File.AppendText(folder + fileName);
                                streamWriter21.Write(value21);
                                streamWriter21.Flush();
                                streamWriter21.Close();
                            }
                        }
                        break;
                    }
                case "RoyalMail":
                    {
                        // Royal Mail four-state encoding of the content text.
                        Barcoder.IBarcode barcode2 = Barcoder.RoyalMail.RoyalMailFourStateCodeEncoder.Encode(crownTextBox3.Text);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (System.IO.MemoryStream stream22 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader22 = new System.IO.StreamReader(stream22))
                            {
                                svgRenderer.Render(barcode2, stream22);
                                stream22.Position = 0L;
                                string value22 = streamReader22.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode2.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter22 = System.IO.File.AppendText(folder + fileName);
                                streamWriter22.Write(value22);
                                streamWriter22.Flush();
                                streamWriter22.Close();
                            }
                        }
                        break;
                    }
                case "DM":
                    {
                        // DataMatrix with the flag false; see GS1DM above for the true variant.
                        Barcoder.IBarcode barcode = Barcoder.DataMatrix.DataMatrixEncoder.Encode(crownTextBox3.Text, null, false);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer13 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (System.IO.MemoryStream stream23 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader23 = new System.IO.StreamReader(stream23))
                            {
                                svgRenderer13.Render(barcode, stream23);
                                stream23.Position = 0L;
                                string value23 = streamReader23.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter23 = System.IO.File.AppendText(folder + fileName);
                                streamWriter23.Write(value23);
                                streamWriter23.Flush();
                                streamWriter23.Close();
                            }
                        }
                        break;
                    }
                case "PDF":
                    {
                        // PDF417 encoding with the single literal parameter 1.
                        Barcoder.IBarcode barcode7 = Barcoder.Pdf417.Pdf417Encoder.Encode(crownTextBox3.Text, 1);
                        Barcoder.Renderer.Svg.SvgRenderer svgRenderer6 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (System.IO.MemoryStream stream24 = new System.IO.MemoryStream())
                        {
                            using (System.IO.StreamReader streamReader24 = new System.IO.StreamReader(stream24))
                            {
                                svgRenderer6.Render(barcode7, stream24);
                                stream24.Position = 0L;
                                string value24 = streamReader24.ReadToEnd();
                                string fileName = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode7.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime() + ".svg";
                                svgPath = folder + fileName;
                                System.IO.StreamWriter streamWriter24 = System.IO.File.AppendText(folder + fileName);
                                streamWriter24.Write(value24);
                                streamWriter24.Flush();
                                streamWriter24.Close();
                            }
                        }
                        break;
                    }
            }
            // Still "" when attr1.type matched no case; otherwise the path of the last written
            // file.
            return svgPath;
        }

        /// <summary>
        /// Lets the layer write its own EPS file and then its SVG file into the chosen folder. The
        /// return value comes from createSvgFile only, or is "" when the picker is cancelled, in
        /// which case neither file is written.
        /// </summary>
        public string create_eps()
        {
            string folder = choosefolder();
            if (folder == "")
            {
                return "";
            }
            gbcl.createEpsFile(folder);
            return gbcl.createSvgFile(folder);
        }

        /// <summary>
        /// Confirm button. It checks credit with Account.consume, then sends one queued request,
        /// turns painting on and closes. When Account.consume returns false, it shows the service
        /// message and closes without repainting.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the content and an amount of 1, as the tooltip describes.
                if (Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                    // Load set IsPaint to false, so the layer paints again only after
                    // confirmation.
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    Close();
                }
                else
                {
                    // Out of credit: the WX dialog opens modally and this form closes afterwards.
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:13800000000 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();
                    Close();
                }
            }
            catch
            {
                // A failure in Account.consume or in sending the queued request ends up here, and
                // the form stays open.
                MessageBox.Show("服务器连接失败...");
            }
        }

        /// <summary>
        /// Maps the text-visibility list to gbcl.IsShowText by comparing the entry label, not the
        /// index. Index 0 (the show-text entry) gives true and every other entry gives false. A
        /// SelectedIndex of -1 would make the Items lookup throw.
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
            // update() is a no-op during Load, so the layer picks this up later, on the next
            // update() after the flag is set.
            gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// Applies the hidden width box to the control's Width when CheckValue accepts it. Unlike
        /// crownNumeric3_ValueChanged, it does not write attr.width.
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
        /// Same rule as the width box, applied to the control's Height.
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
        /// crownTextBox3_TextChanged has already copied the text; leaving the box adds the repaint.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// The selected index is stored unchanged as CodeType, so the order of crownComboBox1's
        /// items defines which CodeType value each type name gives the layer.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int codeType = 0;
            codeType = crownComboBox1.SelectedIndex;
            gbcl.CodeType = codeType;
            gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// Deletes the layer from the panel and pushes it, wrapped in a one-element list, onto
        /// BarCodePrint.Global.ControlStack before closing. The layer object itself is not disposed
        /// here.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);
            List<Control> list = new List<Control>();
            list.Add(gbcl);
            BarCodePrint.Global.ControlStack.Push(list);
            Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Index 0 to 3 corresponds to the four listed rotations and is stored as is in gbcl.Rotat.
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
        /// Renames the layer unless another control on the panel already has that exact name; on a
        /// clash it shows a message and keeps the old name. Every panel control other than gbcl is
        /// cast to ImageLayerBase, so a control of another type makes this throw
        /// InvalidCastException.
        /// </summary>
        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            foreach (object control in BarCodePrint.Global.panel1.Controls)
            {
                if (control != gbcl && ((BarCodePrint.ImageLayerBase)control).layerName == crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            gbcl.layerName = crownTextBox4.Text;
        }

        /// <summary>
        /// Keeps attr.value, Content and VarContent equal to the box on every change. This includes
        /// text written by the EAN handlers and their error messages, and no repaint happens here.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            ((BarCodePrint.BarCodeAttr)(object)gbcl.attr).value = crownTextBox3.Text;
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
        }

        /// <summary>
        /// Switches back to fixed content and clears gbcl.IsVar. CheckedChanged also fires when
        /// this button becomes unchecked, and the handler does not test Checked, so it runs in both
        /// directions.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();
            gbcl.IsVar = false;
        }

        /// <summary>
        /// Switches to variable data. It runs only when the button becomes checked, requires
        /// CheckUserToken(100) to pass, and binds the layer to the first data source and column
        /// when any data exists.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            // Without sufficient entitlement, the WX dialog opens and the form closes. This can
            // also happen from BarSetting_Load, which checks this button.
            if (!Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:13800000000 ！！");
                WX wX = new WX();
                wX.ShowDialog();
                Close();
                return;
            }
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Hide();
            crownGroupBox1.Show();
            // With no imported data, the user is first sent to DataSourceSetting, shown modally
            // with the main form from Global.g_fm, so data can be imported before the lists are
            // built.
            if (BarCodePrint.Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting dataSourceSetting = new DataSourceSetting(BarCodePrint.Global.g_fm);
                dataSourceSetting.ShowDialog();
            }
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            // Still no data: the group box stays visible with empty lists and gbcl.IsVar keeps its
            // previous value.
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                return;
            }
            for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
            }
            // Fields are listed for data source 0 because that source is selected next.
            for (int j = 0; j < BarCodePrint.Global.datalist[0].dataCols; j++)
            {
                crownComboBox5.Items.Add("字段" + j);
            }
            // IsVar is set only when both lists have entries, so a data source with zero columns
            // leaves the layer unbound.
            if (crownComboBox4.Items.Count != 0 && crownComboBox5.Items.Count != 0)
            {
                // Selecting source 0 runs crownComboBox4's handler, which rebuilds the field list
                // and selects field 0. The next assignment then selects field 0 again.
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
                gbcl.IsVar = true;
            }
        }

        /// <summary>
        /// Binds the layer to the selected data source and resets the field choice to its first
        /// column.
        /// </summary>
        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            // The index is used directly to index datalist, so it must be a valid position in that
            // list; -1 would throw.
            gbcl.DataSource = crownComboBox4.SelectedIndex;
            crownComboBox5.Items.Clear();
            for (int i = 0; i < BarCodePrint.Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i);
            }
            // A data source with zero columns leaves the list empty, and selecting index 0 then
            // throws ArgumentOutOfRangeException.
            crownComboBox5.SelectedIndex = 0;
        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores only the column index; nothing repaints here.
            gbcl.Var = crownComboBox5.SelectedIndex;
        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the EAN-13 number as the prefix is typed. Error texts are written into
        /// crownTextBox3, whose handler copies them into the layer content as it does any text.
        /// </summary>
        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            // The trimmed prefix must be 5 to 9 characters.
            if (crownTextBox5.Text.Trim().Length > 9 || crownTextBox5.Text.Trim().Length < 5)
            {
                crownTextBox3.Text = "请输入正确的厂商识别码或产品代码";
                return;
            }
            // The number is built only once the product code has at least 3 characters.
            if (crownTextBox6.Text.Trim().Length >= 3)
            {
                // The two parts must total exactly 12 characters, for example a 9-character prefix
                // plus a 3-character code, or 7 plus 5.
                string first12Digits = crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                // Continues only when the length is 12 and cfunc.IsNumeric returns false for the
                // joined text.
                if (first12Digits.Length != 12 || comm.cfunc.IsNumeric(first12Digits))
                {
                    crownTextBox3.Text = "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                    return;
                }
                // The helper's result is used only when it has 13 characters; anything else shows
                // "-" as the check digit and leaves the content unchanged.
                string ean13 = BarCodeHelper.EAN13_CRC_TEST(first12Digits);
                if (ean13.Length != 13)
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                // The check digit is the character at index 12. Writing crownTextBox3 updates the
                // layer content through its TextChanged handler, and createbar then redraws the
                // preview.
                crownTextBox7.Text = ean13.Substring(12, 1);
                crownTextBox3.Text = ean13;
                createbar();
            }
        }

        /// <summary>
        /// Mirror of crownTextBox5_TextChanged for the product code. It rejects more than 5
        /// characters, and it needs at least 3 prefix characters rather than applying the prefix's
        /// own 5-to-9 rule.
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
                string first12Digits = crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (first12Digits.Length != 12 || comm.cfunc.IsNumeric(first12Digits))
                {
                    crownTextBox3.Text = "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                    return;
                }
                string ean13 = BarCodeHelper.EAN13_CRC_TEST(first12Digits);
                if (ean13.Length != 13)
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = ean13.Substring(12, 1);
                crownTextBox3.Text = ean13;
                createbar();
            }
        }

        /// <summary>
        /// Draws the trimmed content as an EAN13 bitmap at Magnify 1, height 120 and font size 16
        /// into pictureBox1. The preview is separate from the layer itself.
        /// </summary>
        private void createbar()
        {
            EAN13 eAN = new EAN13();
            eAN.Magnify = 1;
            eAN.Heigth = 120u;
            eAN.FontSize = 16;
            EAN13 eAN2 = eAN;
            System.Drawing.Bitmap image = eAN2.GetCodeImage(crownTextBox3.Text.Trim());
            // StretchImage fits the bitmap into the picture box whatever its pixel size.
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.Image = image;
        }

        /// <summary>
        /// Copies a lookup result into the panel's layers by name. Barcode layers named "GoodsCode"
        /// receive the product code. Text layers named after a product field receive that field.
        /// Each barcode and text layer then gets PropertyChange, whether or not its name matched.
        /// </summary>
        private void changeItem(ResponseEntity.queryResponseEntity qre)
        {
            for (int i = 0; i < BarCodePrint.Global.panel1.Controls.Count; i++)
            {
                // Every control on the panel is cast to ImageLayerBase, so a control of another
                // type would throw InvalidCastException.
                BarCodePrint.LayerType layerType = ((BarCodePrint.ImageLayerBase)(object)BarCodePrint.Global.panel1.Controls[i]).layerType;
                // Layers that are neither Text nor BarCode are skipped.
                if (layerType != BarCodePrint.LayerType.Text)
                {
                    if (layerType != BarCodePrint.LayerType.BarCode)
                    {
                        continue;
                    }
                    BarCodePrint.BarCodeLayer barCodeLayer = (BarCodePrint.BarCodeLayer)(object)BarCodePrint.Global.panel1.Controls[i];
                    BarCodePrint.BarCodeAttr barCodeAttr = (BarCodePrint.BarCodeAttr)barCodeLayer.attr;
                    // Name matching is exact and case-sensitive, here and for the text layers
                    // below.
                    if (barCodeLayer.layerName == "GoodsCode")
                    {
                        ((BarCodePrint.BarCodeLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Content = qre.ProductCode;
                        ((BarCodePrint.BarCodeLayer)(object)BarCodePrint.Global.panel1.Controls[i]).VarContent = qre.ProductCode;
                        ((BarCodePrint.BarCodeLayer)(object)BarCodePrint.Global.panel1.Controls[i]).IsPaint = true;
                        barCodeAttr.value = qre.ProductCode;
                        ((BarCodePrint.BarCodeLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Invalidate();
                    }
                    // Runs for each barcode layer, matched or not.
                    barCodeLayer.PropertyChange(barCodeAttr);
                    continue;
                }
                BarCodePrint.TextLayer textLayer = (BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i];
                BarCodePrint.TextLayerAttr textLayerAttr = (BarCodePrint.TextLayerAttr)textLayer.attr;
                // One text layer is checked against every field name below in turn.
                if (textLayer.layerName == "ProductFirmName")
                {
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Content = qre.ProductFirmName;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).VarContent = qre.ProductFirmName;
                    textLayerAttr.value = qre.ProductFirmName;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Invalidate();
                }
                if (textLayer.layerName == "ProductAddress")
                {
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Content = qre.ProductAddress;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).VarContent = qre.ProductAddress;
                    textLayerAttr.value = qre.ProductAddress;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Invalidate();
                }
                if (textLayer.layerName == "ProductName")
                {
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Content = qre.ProductName;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).VarContent = qre.ProductName;
                    textLayerAttr.value = qre.ProductName;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Invalidate();
                }
                if (textLayer.layerName == "ProductSpecifications")
                {
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Content = qre.ProductSpecifications;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).VarContent = qre.ProductSpecifications;
                    textLayerAttr.value = qre.ProductSpecifications;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Invalidate();
                }
                if (textLayer.layerName == "ProductBrand")
                {
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Content = qre.ProductBrand;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).VarContent = qre.ProductBrand;
                    textLayerAttr.value = qre.ProductBrand;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Invalidate();
                }
                if (textLayer.layerName == "GoodsPrice")
                {
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Content = qre.ProductPrice;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).VarContent = qre.ProductPrice;
                    textLayerAttr.value = qre.ProductPrice;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Invalidate();
                }
                if (textLayer.layerName == "ProductCode")
                {
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Content = qre.ProductCode;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).VarContent = qre.ProductCode;
                    textLayerAttr.value = qre.ProductCode;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Invalidate();
                }
                if (textLayer.layerName == "ProductFirmName")
                {
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Content = qre.ProductFirmName;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).VarContent = qre.ProductFirmName;
                    textLayerAttr.value = qre.ProductFirmName;
                    ((BarCodePrint.TextLayer)(object)BarCodePrint.Global.panel1.Controls[i]).Invalidate();
                }
                // Applies the possibly changed attr to each text layer, including layers that
                // matched no name.
                textLayer.PropertyChange(textLayerAttr);
            }
        }

        /// <summary>
        /// Looks up the 13-digit content on the server, fills the product labels and the panel
        /// layers, and charges 1 credit. It first checks that the content passes the guards and
        /// that the server can be reached. A wrong check digit is corrected in the content box and
        /// stops the lookup.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            // The untrimmed content must be 13 characters, and cfunc.IsNumeric must return false
            // for its trimmed form; otherwise the click does nothing, with no message.
            if (crownTextBox3.Text.Length != 13 || comm.cfunc.IsNumeric(crownTextBox3.Text.Trim()))
            {
                return;
            }
            // Same reachability check as load_userinfo: offline sets Account.net_state to 0 and
            // stops.
            if (!comm.ApiService.IsPingIP(Account.server_host))
            {
                Account.net_state = 0;
                MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                return;
            }
            string text = crownTextBox3.Text.Trim();
            // Repeats the test on the trimmed text. It can fail here with a message only when
            // trimming changes the length.
            if (text.Length != 13 || comm.cfunc.IsNumeric(text))
            {
                MessageBox.Show("输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询");
                return;
            }
            // The helper's 13-character result is compared with the input. A difference shows the
            // corrected number, writes it into the content box and stops, so the user has to click
            // again to query.
            string text2 = BarCodeHelper.EAN13_CRC_TEST(text);
            if (text2 != text)
            {
                MessageBox.Show("校验位错误，修正后的条码号为：" + text2);
                crownTextBox3.Text = text2;
                return;
            }
            try
            {
                ResponseEntity.queryResponseEntity queryResponseEntity = ServiceApi.Request_Api.query(text, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);
                // "-1" as ProductCode is the server's rate-limit sentinel; no credit is charged in
                // that case.
                if (queryResponseEntity.ProductCode == "-1")
                {
                    MessageBox.Show("查询频率过快，您可以休息1分钟后再来查询");
                    return;
                }
                // Credit is checked only after a usable response; without enough credit the
                // fetched data is not shown.
                if (Account.consume(text, 1))
                {
                    crownLabel24.Text = queryResponseEntity.ProductContry;
                    crownLabel21.Text = queryResponseEntity.ProductName;
                    crownLabel19.Text = queryResponseEntity.ProductCode;
                    crownTextBox8.Text = queryResponseEntity.ProductPrice;
                    crownLabel20.Text = queryResponseEntity.ProductFirmName;
                    crownLabel22.Text = queryResponseEntity.ProductSpecifications;
                    crownLabel23.Text = queryResponseEntity.ProductBrand;
                    // Redraws the preview and pushes the result into the panel's layers.
                    createbar();
                    changeItem(queryResponseEntity);
                    if (crownCheckBox1.Checked)
                    {
                        comm.speech_dorreria speech_dorreria = new comm.speech_dorreria();
                        // The spoken text is the product name, a comma, the price and the currency
                        // character.
                        string content = queryResponseEntity.ProductName + "," + queryResponseEntity.ProductPrice + "元";
                        speech_dorreria.SpeechVideo_Read(1, 40, content);
                    }
                    // Sends one queued consumption request after the lookup has been applied.
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                    pay pay = new pay();
                    pay.ShowDialog();
                }
            }
            catch
            {
                // Exceptions from the query, from Account.consume or from applying the result all
                // end here.
                MessageBox.Show("服务器连接失败，请稍后再试");
            }
        }

        /// <summary>
        /// Sends the edited price for the product code in crownLabel19 to the server. The reply's
        /// priceResult must not be "no" for the update to count as successful.
        /// </summary>
        private void crownLabel18_Click(object sender, EventArgs e)
        {
            if (!comm.ApiService.IsPingIP(Account.server_host))
            {
                Account.net_state = 0;
                MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                return;
            }
            try
            {
                // Only "no" is treated as failure; any other value, including null, shows the
                // success message.
                if (ServiceApi.Request_Api.setpirice(Account.info.UserId, Account.info.AccessKeyId, crownTextBox8.Text.Trim(), crownLabel19.Text).priceResult == "no")
                {
                    MessageBox.Show("价格信息更新失败");
                }
                else
                {
                    MessageBox.Show("价格已更新");
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败，请稍后再试");
            }
        }

        /// <summary>
        /// Same composition as crownTextBox5_TextChanged, but errors appear in message boxes, and
        /// the content is updated without redrawing the preview.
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
                string first12Digits = crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (first12Digits.Length != 12 || comm.cfunc.IsNumeric(first12Digits))
                {
                    MessageBox.Show("输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询");
                    return;
                }
                string ean13 = BarCodeHelper.EAN13_CRC_TEST(first12Digits);
                if (ean13.Length != 13)
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = ean13.Substring(12, 1);
                crownTextBox3.Text = ean13;
            }
        }

        /// <summary>
        /// Focus-leave counterpart of crownTextBox6_TextChanged, with message boxes and no preview
        /// redraw.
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
                string first12Digits = crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (first12Digits.Length != 12 || comm.cfunc.IsNumeric(first12Digits))
                {
                    MessageBox.Show("输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询");
                    return;
                }
                string ean13 = BarCodeHelper.EAN13_CRC_TEST(first12Digits);
                if (ean13.Length != 13)
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = ean13.Substring(12, 1);
                crownTextBox3.Text = ean13;
            }
        }

        /// <summary>
        /// Opens the cloud login page in the system's default handler. Account.syn must have been
        /// set by load_userinfo, since its Tel and Pwd are read here.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            if (!comm.ApiService.IsPingIP(Account.server_host))
            {
                Account.net_state = 0;
                MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
            }
            else
            {
                // Only the password is URL-encoded; Tel is appended to the query string as is.
                System.Diagnostics.Process.Start(Account.cloud_url + "/Login/CheckLogin?username=" + Account.syn.Tel + "&password=" + System.Web.HttpUtility.UrlEncode(Account.syn.Pwd));
            }
        }

        private void EANBarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// A new ToolTip is created and attached on every hover event.
        /// </summary>
        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(crownButton2, "点击导出后，将消费-1Token");
        }

        private void crownButton4_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(crownButton4, "点击验证后，将消费-1Token");
        }

        /// <summary>
        /// Sets the tm_zt colour in three places: attr1.ztys, gbcl.tm_zt and the swatch. It then
        /// applies attr1 through PropertyChange directly, without going through update() and
        /// updateFlag.
        /// </summary>
        private void crownLabel28_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.Color color = colorDialog.Color;
                attr1.ztys = color;
                gbcl.tm_zt = color;
                crownLabel28.BackColor = color;
                gbcl.PropertyChange(attr1);
            }
        }

        /// <summary>
        /// Same pattern for the t colour (attr1.t and gbcl.tm_t).
        /// </summary>
        private void crownLabel30_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.Color color = colorDialog.Color;
                attr1.t = color;
                gbcl.tm_t = color;
                crownLabel30.BackColor = color;
                gbcl.PropertyChange(attr1);
            }
        }

        /// <summary>
        /// Same pattern for the k colour (attr1.k and gbcl.tm_k).
        /// </summary>
        private void crownLabel32_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.Color color = colorDialog.Color;
                attr1.k = color;
                gbcl.tm_k = color;
                crownLabel32.BackColor = color;
                gbcl.PropertyChange(attr1);
            }
        }

        /// <summary>
        /// Maintains gbcl.supplementText, which Load shows in this box.
        /// </summary>
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // An empty box clears the supplement to null.
            if (crownTextBox9.Text == null || crownTextBox9.Text == "")
            {
                gbcl.supplementText = null;
            }
            else if (!comm.cfunc.IsNumeric(crownTextBox9.Text.Trim()) && (crownTextBox9.Text.Trim().Length == 2 || crownTextBox9.Text.Trim().Length == 5))
            {
                // Kept only when cfunc.IsNumeric returns false for the trimmed text and that text
                // has 2 or 5 characters. Any other input leaves the previous supplementText in
                // place. The untrimmed text is what gets stored.
                gbcl.supplementText = crownTextBox9.Text;
            }
        }

        /// <summary>
        /// Converts the displayed value back to a stored height using CodeSize as a percentage; for
        /// example, value 25 with CodeSize 200 gives 25 × 200 / 100 = 50. Load performs the reverse
        /// division.
        /// </summary>
        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            float height = 0f;
            height = (float)crownNumeric1.Value * (((BarCodePrint.BarCodeAttr)gbcl.attr).CodeSize / 100f);
            ((BarCodePrint.BarCodeAttr)(object)gbcl.attr).height = height;
            update();
        }

        /// <summary>
        /// Converts the millimetre value to pixels with PagerSetting.MillimeterToPixel on the
        /// panel's window handle, then truncates the result to int. The truncated value becomes
        /// both attr.width and the control width, followed by a direct repaint.
        /// </summary>
        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int width = 0;
            width = (int)BarCodePrint.PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, (double)crownNumeric3.Value, 1d);
            ((BarCodePrint.BarCodeAttr)(object)gbcl.attr).width = width;
            gbcl.Width = width;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// The value is copied as is into attr.XDimension, then update() applies it once loading is
        /// done.
        /// </summary>
        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            float xDimension = 0f;
            xDimension = (float)crownNumeric2.Value;
            ((BarCodePrint.BarCodeAttr)(object)gbcl.attr).XDimension = xDimension;
            update();
        }

        private void crownLabel36_Click(object sender, EventArgs e)
        {
        }

        private void crownLabel37_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The value is copied as is into attr.BWR, then update() applies it.
        /// </summary>
        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            float bwr = 0f;
            bwr = (float)crownNumeric4.Value;
            ((BarCodePrint.BarCodeAttr)(object)gbcl.attr).BWR = bwr;
            update();
        }

        private void crownLabel39_Click(object sender, EventArgs e)
        {
        }

        private void crownLabel38_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Index 0 (RGB) clears IsCYMK; every other index sets it.
        /// </summary>
        private void crownComboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox7.SelectedIndex == 0)
            {
                ((BarCodePrint.BarCodeAttr)(object)gbcl.attr).IsCYMK = false;
            }
            else
            {
                ((BarCodePrint.BarCodeAttr)(object)gbcl.attr).IsCYMK = true;
            }
            update();
        }

        /// <summary>
        /// Disposes the designer container when one exists; components stays null here, so only the
        /// base form's disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the event handlers, including Load to BarSetting_Load. The
        /// content box, the type list, the check-digit box and crownComboBox6 start disabled. The
        /// pixel width and height boxes and crownNumeric3 start hidden. The numeric boxes use two
        /// decimals, a step of 0.01 and a maximum of 10000. crownRadioButton1 is checked before its
        /// CheckedChanged handler is attached, so that handler does not run while the form is being
        /// built.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EANBarSetting));
            crownLabel1 = new CrownLabel();
            crownLabel2 = new CrownLabel();
            crownLabel3 = new CrownLabel();
            crownLabel5 = new CrownLabel();
            crownTextBox1 = new CrownTextBox();
            crownTextBox2 = new CrownTextBox();
            crownComboBox2 = new CrownComboBox();
            crownTextBox3 = new CrownTextBox();
            crownButton1 = new CrownButton();
            crownButton2 = new CrownButton();
            crownButton3 = new CrownButton();
            crownComboBox3 = new CrownComboBox();
            crownLabel6 = new CrownLabel();
            crownTextBox4 = new CrownTextBox();
            crownLabel7 = new CrownLabel();
            crownRadioButton1 = new CrownRadioButton();
            crownRadioButton2 = new CrownRadioButton();
            crownGroupBox1 = new CrownGroupBox();
            crownLabel9 = new CrownLabel();
            crownLabel8 = new CrownLabel();
            crownComboBox5 = new CrownComboBox();
            crownComboBox4 = new CrownComboBox();
            crownTextBox5 = new CrownTextBox();
            crownLabel10 = new CrownLabel();
            crownLabel11 = new CrownLabel();
            crownTextBox6 = new CrownTextBox();
            crownLabel12 = new CrownLabel();
            crownTextBox7 = new CrownTextBox();
            crownButton4 = new CrownButton();
            crownGroupBox2 = new CrownGroupBox();
            crownComboBox7 = new CrownComboBox();
            crownLabel38 = new CrownLabel();
            crownNumeric4 = new CrownNumeric();
            crownLabel39 = new CrownLabel();
            crownLabel37 = new CrownLabel();
            crownNumeric2 = new CrownNumeric();
            crownLabel36 = new CrownLabel();
            crownLabel35 = new CrownLabel();
            crownNumeric3 = new CrownNumeric();
            crownNumeric1 = new CrownNumeric();
            crownComboBox1 = new CrownComboBox();
            crownLabel31 = new CrownLabel();
            crownLabel32 = new CrownLabel();
            crownLabel29 = new CrownLabel();
            crownLabel30 = new CrownLabel();
            crownLabel27 = new CrownLabel();
            crownLabel28 = new CrownLabel();
            crownGroupBox3 = new CrownGroupBox();
            crownTextBox9 = new CrownTextBox();
            crownLabel33 = new CrownLabel();
            crownComboBox6 = new CrownComboBox();
            crownLabel26 = new CrownLabel();
            crownGroupBox4 = new CrownGroupBox();
            crownCheckBox1 = new CrownCheckBox();
            pictureBox1 = new PictureBox();
            crownLabel24 = new CrownLabel();
            crownLabel25 = new CrownLabel();
            crownTextBox8 = new CrownTextBox();
            crownLabel23 = new CrownLabel();
            crownLabel22 = new CrownLabel();
            crownLabel21 = new CrownLabel();
            crownLabel20 = new CrownLabel();
            crownLabel19 = new CrownLabel();
            crownLabel18 = new CrownLabel();
            crownLabel17 = new CrownLabel();
            crownLabel16 = new CrownLabel();
            crownLabel15 = new CrownLabel();
            crownLabel14 = new CrownLabel();
            crownLabel13 = new CrownLabel();
            crownLabel4 = new CrownLabel();
            crownButton5 = new CrownButton();
            crownGroupBox1.SuspendLayout();
            crownGroupBox2.SuspendLayout();
            ((ISupportInitialize)crownNumeric4).BeginInit();
            ((ISupportInitialize)crownNumeric2).BeginInit();
            ((ISupportInitialize)crownNumeric3).BeginInit();
            ((ISupportInitialize)crownNumeric1).BeginInit();
            crownGroupBox3.SuspendLayout();
            crownGroupBox4.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            crownLabel1.AutoSize = true;
            crownLabel1.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel1.Location = new Point(6, 51);
            crownLabel1.Name = "crownLabel1";
            crownLabel1.Size = new Size(72, 15);
            crownLabel1.TabIndex = 0;
            crownLabel1.Text = "条码类型：";
            crownLabel2.AutoSize = true;
            crownLabel2.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel2.Location = new Point(6, 165);
            crownLabel2.Name = "crownLabel2";
            crownLabel2.Size = new Size(72, 15);
            crownLabel2.TabIndex = 1;
            crownLabel2.Text = "颜色模式：";
            crownLabel3.AutoSize = true;
            crownLabel3.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel3.Location = new Point(6, 134);
            crownLabel3.Name = "crownLabel3";
            crownLabel3.Size = new Size(72, 15);
            crownLabel3.TabIndex = 2;
            crownLabel3.Text = "条码高度：";
            crownLabel5.AutoSize = true;
            crownLabel5.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel5.Location = new Point(6, 79);
            crownLabel5.Name = "crownLabel5";
            crownLabel5.Size = new Size(72, 15);
            crownLabel5.TabIndex = 4;
            crownLabel5.Text = "文字显控：";
            crownTextBox1.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox1.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox1.Location = new Point(220, 160);
            crownTextBox1.Name = "crownTextBox1";
            crownTextBox1.Size = new Size(10, 23);
            crownTextBox1.TabIndex = 6;
            crownTextBox1.Visible = false;
            crownTextBox1.TextChanged += new EventHandler(crownTextBox1_TextChanged);
            crownTextBox1.Leave += new EventHandler(crownTextBox1_Leave);
            crownTextBox2.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox2.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox2.Location = new Point(220, 129);
            crownTextBox2.Name = "crownTextBox2";
            crownTextBox2.Size = new Size(10, 23);
            crownTextBox2.TabIndex = 7;
            crownTextBox2.Visible = false;
            crownTextBox2.Leave += new EventHandler(crownTextBox2_Leave);
            crownComboBox2.DrawMode = DrawMode.OwnerDrawVariable;
            crownComboBox2.FormattingEnabled = true;
            crownComboBox2.Items.AddRange(new object[] { "显示文字", "隐藏文字" });
            crownComboBox2.Location = new Point(96, 75);
            crownComboBox2.Name = "crownComboBox2";
            crownComboBox2.Size = new Size(117, 24);
            crownComboBox2.TabIndex = 10;
            crownComboBox2.SelectedIndexChanged += new EventHandler(crownComboBox2_SelectedIndexChanged);
            crownTextBox3.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox3.Enabled = false;
            crownTextBox3.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox3.Location = new Point(98, 28);
            crownTextBox3.Multiline = true;
            crownTextBox3.Name = "crownTextBox3";
            crownTextBox3.Size = new Size(146, 25);
            crownTextBox3.TabIndex = 11;
            crownTextBox3.TextChanged += new EventHandler(crownTextBox3_TextChanged);
            crownTextBox3.Leave += new EventHandler(crownTextBox3_Leave);
            crownButton1.Font = new Font("Segoe UI", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            crownButton1.Location = new Point(5, 405);
            crownButton1.Name = "crownButton1";
            crownButton1.Padding = new Padding(5);
            crownButton1.Size = new Size(52, 40);
            crownButton1.TabIndex = 12;
            crownButton1.Text = "确定";
            crownButton1.Click += new EventHandler(crownButton1_Click);
            crownButton1.MouseHover += new EventHandler(crownButton1_MouseHover);
            crownButton2.Font = new Font("Segoe UI", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            crownButton2.Location = new Point(128, 405);
            crownButton2.Name = "crownButton2";
            crownButton2.Padding = new Padding(5);
            crownButton2.Size = new Size(107, 40);
            crownButton2.TabIndex = 13;
            crownButton2.Text = "导出矢量图";
            crownButton2.Click += new EventHandler(crownButton2_Click);
            crownButton2.MouseHover += new EventHandler(crownButton2_MouseHover);
            crownButton3.Font = new Font("Segoe UI", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            crownButton3.Location = new Point(63, 405);
            crownButton3.Name = "crownButton3";
            crownButton3.Padding = new Padding(5);
            crownButton3.Size = new Size(59, 40);
            crownButton3.TabIndex = 16;
            crownButton3.Text = "删除";
            crownButton3.Click += new EventHandler(crownButton3_Click);
            crownComboBox3.DrawMode = DrawMode.OwnerDrawVariable;
            crownComboBox3.FormattingEnabled = true;
            crownComboBox3.Items.AddRange(new object[] { "旋转0度", "旋转90度", "旋转180度", "旋转270度" });
            crownComboBox3.Location = new Point(95, 218);
            crownComboBox3.Name = "crownComboBox3";
            crownComboBox3.Size = new Size(118, 24);
            crownComboBox3.TabIndex = 18;
            crownComboBox3.SelectedIndexChanged += new EventHandler(crownComboBox3_SelectedIndexChanged);
            crownLabel6.AutoSize = true;
            crownLabel6.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel6.Location = new Point(6, 221);
            crownLabel6.Name = "crownLabel6";
            crownLabel6.Size = new Size(72, 15);
            crownLabel6.TabIndex = 17;
            crownLabel6.Text = "条码方向：";
            crownLabel6.Click += new EventHandler(crownLabel6_Click);
            crownTextBox4.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox4.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox4.Location = new Point(96, 22);
            crownTextBox4.Name = "crownTextBox4";
            crownTextBox4.Size = new Size(117, 23);
            crownTextBox4.TabIndex = 20;
            crownTextBox4.TextChanged += new EventHandler(crownTextBox4_TextChanged);
            crownTextBox4.Leave += new EventHandler(crownTextBox4_Leave);
            crownLabel7.AutoSize = true;
            crownLabel7.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel7.Location = new Point(6, 24);
            crownLabel7.Name = "crownLabel7";
            crownLabel7.Size = new Size(72, 15);
            crownLabel7.TabIndex = 19;
            crownLabel7.Text = "图层名称：";
            crownRadioButton1.AutoSize = true;
            crownRadioButton1.Checked = true;
            crownRadioButton1.Location = new Point(6, 28);
            crownRadioButton1.Name = "crownRadioButton1";
            crownRadioButton1.Size = new Size(77, 19);
            crownRadioButton1.TabIndex = 21;
            crownRadioButton1.TabStop = true;
            crownRadioButton1.Text = "条码内容";
            crownRadioButton1.CheckedChanged += new EventHandler(crownRadioButton1_CheckedChanged);
            crownRadioButton2.AutoSize = true;
            crownRadioButton2.Location = new Point(6, 258);
            crownRadioButton2.Name = "crownRadioButton2";
            crownRadioButton2.Size = new Size(77, 19);
            crownRadioButton2.TabIndex = 22;
            crownRadioButton2.Text = "可变数据";
            crownRadioButton2.CheckedChanged += new EventHandler(crownRadioButton2_CheckedChanged);
            crownGroupBox1.BorderColor = Color.FromArgb(51, 51, 51);
            crownGroupBox1.Controls.Add(crownLabel9);
            crownGroupBox1.Controls.Add(crownLabel8);
            crownGroupBox1.Controls.Add(crownComboBox5);
            crownGroupBox1.Controls.Add(crownComboBox4);
            crownGroupBox1.Location = new Point(6, 286);
            crownGroupBox1.Name = "crownGroupBox1";
            crownGroupBox1.Size = new Size(238, 110);
            crownGroupBox1.TabIndex = 23;
            crownGroupBox1.TabStop = false;
            crownGroupBox1.Text = "数据源绑定设置";
            crownGroupBox1.Enter += new EventHandler(crownGroupBox1_Enter);
            crownLabel9.AutoSize = true;
            crownLabel9.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel9.Location = new Point(34, 74);
            crownLabel9.Name = "crownLabel9";
            crownLabel9.Size = new Size(46, 15);
            crownLabel9.TabIndex = 6;
            crownLabel9.Text = "字段：";
            crownLabel8.AutoSize = true;
            crownLabel8.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel8.Location = new Point(17, 40);
            crownLabel8.Name = "crownLabel8";
            crownLabel8.Size = new Size(59, 15);
            crownLabel8.TabIndex = 5;
            crownLabel8.Text = "数据源：";
            crownComboBox5.DrawMode = DrawMode.OwnerDrawVariable;
            crownComboBox5.FormattingEnabled = true;
            crownComboBox5.Location = new Point(101, 71);
            crownComboBox5.Name = "crownComboBox5";
            crownComboBox5.Size = new Size(121, 24);
            crownComboBox5.TabIndex = 1;
            crownComboBox5.SelectedIndexChanged += new EventHandler(crownComboBox5_SelectedIndexChanged);
            crownComboBox4.DrawMode = DrawMode.OwnerDrawVariable;
            crownComboBox4.FormattingEnabled = true;
            crownComboBox4.Location = new Point(101, 37);
            crownComboBox4.Name = "crownComboBox4";
            crownComboBox4.Size = new Size(121, 24);
            crownComboBox4.TabIndex = 0;
            crownComboBox4.SelectedIndexChanged += new EventHandler(crownComboBox4_SelectedIndexChanged);
            crownTextBox5.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox5.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox5.Location = new Point(99, 89);
            crownTextBox5.Name = "crownTextBox5";
            crownTextBox5.Size = new Size(114, 23);
            crownTextBox5.TabIndex = 25;
            crownTextBox5.TextChanged += new EventHandler(crownTextBox5_TextChanged);
            crownTextBox5.Leave += new EventHandler(crownTextBox5_Leave);
            crownLabel10.AutoSize = true;
            crownLabel10.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel10.Location = new Point(2, 92);
            crownLabel10.Name = "crownLabel10";
            crownLabel10.Size = new Size(85, 15);
            crownLabel10.TabIndex = 24;
            crownLabel10.Text = "厂商识别码：";
            crownLabel11.AutoSize = true;
            crownLabel11.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel11.Location = new Point(19, 127);
            crownLabel11.Name = "crownLabel11";
            crownLabel11.Size = new Size(72, 15);
            crownLabel11.TabIndex = 26;
            crownLabel11.Text = "产品代码：";
            crownTextBox6.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox6.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox6.Location = new Point(99, 122);
            crownTextBox6.Name = "crownTextBox6";
            crownTextBox6.Size = new Size(83, 23);
            crownTextBox6.TabIndex = 27;
            crownTextBox6.TextChanged += new EventHandler(crownTextBox6_TextChanged);
            crownTextBox6.Leave += new EventHandler(crownTextBox6_Leave);
            crownLabel12.AutoSize = true;
            crownLabel12.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel12.Location = new Point(36, 160);
            crownLabel12.Name = "crownLabel12";
            crownLabel12.Size = new Size(59, 15);
            crownLabel12.TabIndex = 28;
            crownLabel12.Text = "校验位：";
            crownTextBox7.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox7.Enabled = false;
            crownTextBox7.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox7.Location = new Point(99, 155);
            crownTextBox7.Name = "crownTextBox7";
            crownTextBox7.Size = new Size(48, 23);
            crownTextBox7.TabIndex = 29;
            crownButton4.Location = new Point(111, 15);
            crownButton4.Name = "crownButton4";
            crownButton4.Padding = new Padding(5);
            crownButton4.Size = new Size(136, 29);
            crownButton4.TabIndex = 30;
            crownButton4.Text = "点击验证信息";
            crownButton4.Click += new EventHandler(crownButton4_Click);
            crownButton4.MouseHover += new EventHandler(crownButton4_MouseHover);
            crownGroupBox2.BorderColor = Color.FromArgb(51, 51, 51);
            crownGroupBox2.Controls.Add(crownComboBox7);
            crownGroupBox2.Controls.Add(crownLabel38);
            crownGroupBox2.Controls.Add(crownNumeric4);
            crownGroupBox2.Controls.Add(crownLabel39);
            crownGroupBox2.Controls.Add(crownLabel37);
            crownGroupBox2.Controls.Add(crownNumeric2);
            crownGroupBox2.Controls.Add(crownLabel36);
            crownGroupBox2.Controls.Add(crownLabel35);
            crownGroupBox2.Controls.Add(crownNumeric3);
            crownGroupBox2.Controls.Add(crownNumeric1);
            crownGroupBox2.Controls.Add(crownComboBox1);
            crownGroupBox2.Controls.Add(crownLabel31);
            crownGroupBox2.Controls.Add(crownLabel32);
            crownGroupBox2.Controls.Add(crownLabel29);
            crownGroupBox2.Controls.Add(crownLabel30);
            crownGroupBox2.Controls.Add(crownLabel27);
            crownGroupBox2.Controls.Add(crownLabel28);
            crownGroupBox2.Controls.Add(crownLabel1);
            crownGroupBox2.Controls.Add(crownLabel2);
            crownGroupBox2.Controls.Add(crownLabel3);
            crownGroupBox2.Controls.Add(crownLabel5);
            crownGroupBox2.Controls.Add(crownTextBox1);
            crownGroupBox2.Controls.Add(crownTextBox2);
            crownGroupBox2.Controls.Add(crownComboBox2);
            crownGroupBox2.Controls.Add(crownLabel6);
            crownGroupBox2.Controls.Add(crownComboBox3);
            crownGroupBox2.Controls.Add(crownLabel7);
            crownGroupBox2.Controls.Add(crownTextBox4);
            crownGroupBox2.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            crownGroupBox2.Location = new Point(5, 39);
            crownGroupBox2.Name = "crownGroupBox2";
            crownGroupBox2.Size = new Size(230, 310);
            crownGroupBox2.TabIndex = 31;
            crownGroupBox2.TabStop = false;
            crownGroupBox2.Text = "条码属性";
            crownComboBox7.DrawMode = DrawMode.OwnerDrawVariable;
            crownComboBox7.FormattingEnabled = true;
            crownComboBox7.Items.AddRange(new object[] { "RGB", "CYMK" });
            crownComboBox7.Location = new Point(95, 159);
            crownComboBox7.Name = "crownComboBox7";
            crownComboBox7.Size = new Size(58, 24);
            crownComboBox7.TabIndex = 45;
            crownComboBox7.SelectedIndexChanged += new EventHandler(crownComboBox7_SelectedIndexChanged);
            crownLabel38.AutoSize = true;
            crownLabel38.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel38.Location = new Point(157, 192);
            crownLabel38.Margin = new Padding(2, 0, 2, 0);
            crownLabel38.Name = "crownLabel38";
            crownLabel38.Size = new Size(17, 15);
            crownLabel38.TabIndex = 39;
            crownLabel38.Text = "%";
            crownLabel38.Click += new EventHandler(crownLabel38_Click);
            crownNumeric4.DecimalPlaces = 2;
            crownNumeric4.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            crownNumeric4.Location = new Point(96, 189);
            crownNumeric4.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            crownNumeric4.Name = "crownNumeric4";
            crownNumeric4.Size = new Size(57, 23);
            crownNumeric4.TabIndex = 38;
            crownNumeric4.ValueChanged += new EventHandler(crownNumeric4_ValueChanged);
            crownLabel39.AutoSize = true;
            crownLabel39.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel39.Location = new Point(6, 192);
            crownLabel39.Name = "crownLabel39";
            crownLabel39.Size = new Size(72, 15);
            crownLabel39.TabIndex = 37;
            crownLabel39.Text = "条宽减少：";
            crownLabel39.Click += new EventHandler(crownLabel39_Click);
            crownLabel37.AutoSize = true;
            crownLabel37.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel37.Location = new Point(158, 106);
            crownLabel37.Margin = new Padding(2, 0, 2, 0);
            crownLabel37.Name = "crownLabel37";
            crownLabel37.Size = new Size(29, 15);
            crownLabel37.TabIndex = 36;
            crownLabel37.Text = "mm";
            crownLabel37.Click += new EventHandler(crownLabel37_Click);
            crownNumeric2.DecimalPlaces = 2;
            crownNumeric2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            crownNumeric2.Location = new Point(96, 104);
            crownNumeric2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            crownNumeric2.Name = "crownNumeric2";
            crownNumeric2.Size = new Size(57, 23);
            crownNumeric2.TabIndex = 35;
            crownNumeric2.ValueChanged += new EventHandler(crownNumeric2_ValueChanged);
            crownLabel36.AutoSize = true;
            crownLabel36.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel36.Location = new Point(25, 109);
            crownLabel36.Name = "crownLabel36";
            crownLabel36.Size = new Size(53, 15);
            crownLabel36.TabIndex = 34;
            crownLabel36.Text = "X尺寸：";
            crownLabel36.Click += new EventHandler(crownLabel36_Click);
            crownLabel35.AutoSize = true;
            crownLabel35.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel35.Location = new Point(157, 134);
            crownLabel35.Margin = new Padding(2, 0, 2, 0);
            crownLabel35.Name = "crownLabel35";
            crownLabel35.Size = new Size(29, 15);
            crownLabel35.TabIndex = 32;
            crownLabel35.Text = "mm";
            crownNumeric3.DecimalPlaces = 2;
            crownNumeric3.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            crownNumeric3.Location = new Point(220, 187);
            crownNumeric3.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            crownNumeric3.Name = "crownNumeric3";
            crownNumeric3.ReadOnly = true;
            crownNumeric3.Size = new Size(10, 23);
            crownNumeric3.TabIndex = 31;
            crownNumeric3.Visible = false;
            crownNumeric3.ValueChanged += new EventHandler(crownNumeric3_ValueChanged);
            crownNumeric1.DecimalPlaces = 2;
            crownNumeric1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            crownNumeric1.Location = new Point(96, 131);
            crownNumeric1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            crownNumeric1.Name = "crownNumeric1";
            crownNumeric1.Size = new Size(57, 23);
            crownNumeric1.TabIndex = 30;
            crownNumeric1.ValueChanged += new EventHandler(crownNumeric1_ValueChanged);
            crownComboBox1.DrawMode = DrawMode.OwnerDrawVariable;
            crownComboBox1.Enabled = false;
            crownComboBox1.FormattingEnabled = true;
            crownComboBox1.Items.AddRange(new object[]
            {
                "EAN13", "EAN8", "UPCA", "UPCE", "ITF14", "ISBN", "ISSN", "GS128", "GS1DM", "CODE93",
                "TWOFIVE", "CODE39", "CODE128A", "CODE128B", "CODE128C", "KIX", "QR", "AZTEC", "Codabar", "RoyalMail",
                "DM", "PDF", "HX", "GSQR", "Code16K", "Code49", "CodeOne", "DotCode", "GridMatrix", "MaxiCode",
                "SSCC18", "Telepen", "TelepenNumeric", "EAN14", "UKPlessey", "VINCode", "Pharmacode", "Pharmacode2Track", "CodablockF", "Code11",
                "DataLogic2of5", "IATA2of5", "Interleaved2of5", "Matrix2of5", "Standard2of5", "LOGMARS", "ChannelCode", "AusPostRedirect", "AusPostReplyPaid", "AusPostRouting",
                "AusPostStandard", "AztecRunes", "Code32", "Code39Extended", "DaftCode", "DatabarExpanded", "DatabarExpandedStacked", "DatabarLimited", "DatabarOmni", "DatabarOmniStacked",
                "DatabarStacked", "DatabarTruncated", "DeutschePostIdentCode", "DeutshePostLeitCode", "FIM", "Flattermarken", "JapanPost", "KoreaPost", "MicroPDF417", "MicroQRCode",
                "MSIPlessey", "PDF417Truncated", "Planet", "PostNet", "RectangularMicroQRCode", "RoyalMailMailmark", "UPNQR", "USPS", "HIBCQR", "HIBCDM",
                "HIBCCODE128", "HIBCAZTEC", "GS1AZTEC", "FNC1AZTEC", "FNC1QR", "FNC1DM", "GS1-128", "GS1-QR", "GS1-DM", "GS1-AZTEC",
                "EAN13-DESGIN", "ITF14-DESGIN"
            });
            crownComboBox1.Location = new Point(96, 48);
            crownComboBox1.Margin = new Padding(2);
            crownComboBox1.Name = "crownComboBox1";
            crownComboBox1.Size = new Size(117, 24);
            crownComboBox1.TabIndex = 29;
            crownComboBox1.SelectedIndexChanged += new EventHandler(crownComboBox1_SelectedIndexChanged);
            crownLabel31.AutoSize = true;
            crownLabel31.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel31.Location = new Point(32, 292);
            crownLabel31.Name = "crownLabel31";
            crownLabel31.Size = new Size(46, 15);
            crownLabel31.TabIndex = 27;
            crownLabel31.Text = "空色：";
            crownLabel32.AutoSize = true;
            crownLabel32.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel32.Location = new Point(92, 292);
            crownLabel32.Name = "crownLabel32";
            crownLabel32.Size = new Size(59, 15);
            crownLabel32.TabIndex = 28;
            crownLabel32.Text = "选择颜色";
            crownLabel32.Click += new EventHandler(crownLabel32_Click);
            crownLabel29.AutoSize = true;
            crownLabel29.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel29.Location = new Point(32, 270);
            crownLabel29.Name = "crownLabel29";
            crownLabel29.Size = new Size(46, 15);
            crownLabel29.TabIndex = 25;
            crownLabel29.Text = "条色：";
            crownLabel30.AutoSize = true;
            crownLabel30.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel30.Location = new Point(92, 270);
            crownLabel30.Name = "crownLabel30";
            crownLabel30.Size = new Size(59, 15);
            crownLabel30.TabIndex = 26;
            crownLabel30.Text = "选择颜色";
            crownLabel30.Click += new EventHandler(crownLabel30_Click);
            crownLabel27.AutoSize = true;
            crownLabel27.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel27.Location = new Point(6, 249);
            crownLabel27.Name = "crownLabel27";
            crownLabel27.Size = new Size(72, 15);
            crownLabel27.TabIndex = 23;
            crownLabel27.Text = "文字颜色：";
            crownLabel28.AutoSize = true;
            crownLabel28.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel28.Location = new Point(93, 249);
            crownLabel28.Name = "crownLabel28";
            crownLabel28.Size = new Size(59, 15);
            crownLabel28.TabIndex = 24;
            crownLabel28.Text = "选择颜色";
            crownLabel28.Click += new EventHandler(crownLabel28_Click);
            crownGroupBox3.BorderColor = Color.FromArgb(51, 51, 51);
            crownGroupBox3.Controls.Add(crownTextBox9);
            crownGroupBox3.Controls.Add(crownLabel33);
            crownGroupBox3.Controls.Add(crownComboBox6);
            crownGroupBox3.Controls.Add(crownLabel26);
            crownGroupBox3.Controls.Add(crownGroupBox4);
            crownGroupBox3.Controls.Add(crownRadioButton1);
            crownGroupBox3.Controls.Add(crownTextBox7);
            crownGroupBox3.Controls.Add(crownRadioButton2);
            crownGroupBox3.Controls.Add(crownLabel12);
            crownGroupBox3.Controls.Add(crownGroupBox1);
            crownGroupBox3.Controls.Add(crownTextBox6);
            crownGroupBox3.Controls.Add(crownLabel11);
            crownGroupBox3.Controls.Add(crownLabel10);
            crownGroupBox3.Controls.Add(crownTextBox3);
            crownGroupBox3.Controls.Add(crownTextBox5);
            crownGroupBox3.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            crownGroupBox3.Location = new Point(241, 39);
            crownGroupBox3.Name = "crownGroupBox3";
            crownGroupBox3.Size = new Size(695, 406);
            crownGroupBox3.TabIndex = 32;
            crownGroupBox3.TabStop = false;
            crownGroupBox3.Text = "条码数据设置";
            crownTextBox9.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox9.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox9.Location = new Point(99, 187);
            crownTextBox9.Name = "crownTextBox9";
            crownTextBox9.Size = new Size(48, 23);
            crownTextBox9.TabIndex = 37;
            crownTextBox9.TextChanged += new EventHandler(crownTextBox9_TextChanged);
            crownLabel33.AutoSize = true;
            crownLabel33.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel33.Location = new Point(19, 192);
            crownLabel33.Name = "crownLabel33";
            crownLabel33.Size = new Size(72, 15);
            crownLabel33.TabIndex = 36;
            crownLabel33.Text = "附加数据：";
            crownComboBox6.DrawMode = DrawMode.OwnerDrawVariable;
            crownComboBox6.Enabled = false;
            crownComboBox6.FormattingEnabled = true;
            crownComboBox6.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" });
            crownComboBox6.Location = new Point(99, 56);
            crownComboBox6.Name = "crownComboBox6";
            crownComboBox6.Size = new Size(54, 24);
            crownComboBox6.TabIndex = 35;
            crownLabel26.AutoSize = true;
            crownLabel26.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel26.Location = new Point(2, 61);
            crownLabel26.Name = "crownLabel26";
            crownLabel26.Size = new Size(85, 15);
            crownLabel26.TabIndex = 34;
            crownLabel26.Text = "包装指示符：";
            crownGroupBox4.BorderColor = Color.FromArgb(51, 51, 51);
            crownGroupBox4.Controls.Add(crownCheckBox1);
            crownGroupBox4.Controls.Add(pictureBox1);
            crownGroupBox4.Controls.Add(crownLabel24);
            crownGroupBox4.Controls.Add(crownButton4);
            crownGroupBox4.Controls.Add(crownLabel25);
            crownGroupBox4.Controls.Add(crownTextBox8);
            crownGroupBox4.Controls.Add(crownLabel23);
            crownGroupBox4.Controls.Add(crownLabel22);
            crownGroupBox4.Controls.Add(crownLabel21);
            crownGroupBox4.Controls.Add(crownLabel20);
            crownGroupBox4.Controls.Add(crownLabel19);
            crownGroupBox4.Controls.Add(crownLabel18);
            crownGroupBox4.Controls.Add(crownLabel17);
            crownGroupBox4.Controls.Add(crownLabel16);
            crownGroupBox4.Controls.Add(crownLabel15);
            crownGroupBox4.Controls.Add(crownLabel14);
            crownGroupBox4.Controls.Add(crownLabel13);
            crownGroupBox4.Controls.Add(crownLabel4);
            crownGroupBox4.Location = new Point(250, 11);
            crownGroupBox4.Name = "crownGroupBox4";
            crownGroupBox4.Size = new Size(445, 385);
            crownGroupBox4.TabIndex = 31;
            crownGroupBox4.TabStop = false;
            crownGroupBox4.Text = "商品信息";
            crownCheckBox1.AutoSize = true;
            crownCheckBox1.Checked = true;
            crownCheckBox1.CheckState = CheckState.Checked;
            crownCheckBox1.Location = new Point(262, 18);
            crownCheckBox1.Name = "crownCheckBox1";
            crownCheckBox1.Size = new Size(78, 19);
            crownCheckBox1.TabIndex = 42;
            crownCheckBox1.Text = "语言播报";
            pictureBox1.Location = new Point(81, 276);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(248, 73);
            pictureBox1.TabIndex = 40;
            pictureBox1.TabStop = false;
            crownLabel24.AutoSize = true;
            crownLabel24.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel24.Location = new Point(107, 49);
            crownLabel24.Name = "crownLabel24";
            crownLabel24.Size = new Size(55, 15);
            crownLabel24.TabIndex = 39;
            crownLabel24.Text = "待获取...";
            crownLabel25.AutoSize = true;
            crownLabel25.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel25.Location = new Point(6, 49);
            crownLabel25.Name = "crownLabel25";
            crownLabel25.Size = new Size(72, 15);
            crownLabel25.TabIndex = 38;
            crownLabel25.Text = "所属国家：";
            crownTextBox8.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox8.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox8.Location = new Point(107, 230);
            crownTextBox8.Name = "crownTextBox8";
            crownTextBox8.Size = new Size(83, 23);
            crownTextBox8.TabIndex = 37;
            crownLabel23.AutoSize = true;
            crownLabel23.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel23.Location = new Point(107, 205);
            crownLabel23.Name = "crownLabel23";
            crownLabel23.Size = new Size(55, 15);
            crownLabel23.TabIndex = 36;
            crownLabel23.Text = "待获取...";
            crownLabel22.AutoSize = true;
            crownLabel22.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel22.Location = new Point(107, 171);
            crownLabel22.Name = "crownLabel22";
            crownLabel22.Size = new Size(55, 15);
            crownLabel22.TabIndex = 35;
            crownLabel22.Text = "待获取...";
            crownLabel21.AutoSize = true;
            crownLabel21.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel21.Location = new Point(107, 141);
            crownLabel21.Name = "crownLabel21";
            crownLabel21.Size = new Size(55, 15);
            crownLabel21.TabIndex = 34;
            crownLabel21.Text = "待获取...";
            crownLabel20.AutoSize = true;
            crownLabel20.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel20.Location = new Point(107, 110);
            crownLabel20.Name = "crownLabel20";
            crownLabel20.Size = new Size(55, 15);
            crownLabel20.TabIndex = 33;
            crownLabel20.Text = "待获取...";
            crownLabel19.AutoSize = true;
            crownLabel19.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel19.Location = new Point(107, 78);
            crownLabel19.Name = "crownLabel19";
            crownLabel19.Size = new Size(55, 15);
            crownLabel19.TabIndex = 32;
            crownLabel19.Text = "待获取...";
            crownLabel18.AutoSize = true;
            crownLabel18.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel18.Location = new Point(208, 233);
            crownLabel18.Name = "crownLabel18";
            crownLabel18.Size = new Size(59, 15);
            crownLabel18.TabIndex = 31;
            crownLabel18.Text = "调整价格";
            crownLabel18.Click += new EventHandler(crownLabel18_Click);
            crownLabel17.AutoSize = true;
            crownLabel17.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel17.Location = new Point(6, 233);
            crownLabel17.Name = "crownLabel17";
            crownLabel17.Size = new Size(72, 15);
            crownLabel17.TabIndex = 30;
            crownLabel17.Text = "零售价格：";
            crownLabel16.AutoSize = true;
            crownLabel16.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel16.Location = new Point(6, 78);
            crownLabel16.Name = "crownLabel16";
            crownLabel16.Size = new Size(72, 15);
            crownLabel16.TabIndex = 29;
            crownLabel16.Text = "产品条码：";
            crownLabel15.AutoSize = true;
            crownLabel15.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel15.Location = new Point(6, 110);
            crownLabel15.Name = "crownLabel15";
            crownLabel15.Size = new Size(72, 15);
            crownLabel15.TabIndex = 28;
            crownLabel15.Text = "所属企业：";
            crownLabel14.AutoSize = true;
            crownLabel14.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel14.Location = new Point(6, 205);
            crownLabel14.Name = "crownLabel14";
            crownLabel14.Size = new Size(72, 15);
            crownLabel14.TabIndex = 27;
            crownLabel14.Text = "产品品牌：";
            crownLabel13.AutoSize = true;
            crownLabel13.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel13.Location = new Point(6, 171);
            crownLabel13.Name = "crownLabel13";
            crownLabel13.Size = new Size(72, 15);
            crownLabel13.TabIndex = 26;
            crownLabel13.Text = "产品规格：";
            crownLabel4.AutoSize = true;
            crownLabel4.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel4.Location = new Point(6, 141);
            crownLabel4.Name = "crownLabel4";
            crownLabel4.Size = new Size(72, 15);
            crownLabel4.TabIndex = 25;
            crownLabel4.Text = "产品名称：";
            crownButton5.Font = new Font("Segoe UI", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            crownButton5.Location = new Point(5, 356);
            crownButton5.Name = "crownButton5";
            crownButton5.Padding = new Padding(5);
            crownButton5.Size = new Size(230, 40);
            crownButton5.TabIndex = 33;
            crownButton5.Text = "购买标准包装印刷条码";
            crownButton5.Click += new EventHandler(crownButton5_Click);
            AutoScaleDimensions = new SizeF(9f, 21f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(943, 450);
            Controls.Add(crownButton5);
            Controls.Add(crownGroupBox3);
            Controls.Add(crownGroupBox2);
            Controls.Add(crownButton3);
            Controls.Add(crownButton2);
            Controls.Add(crownButton1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Image = (Image)resources.GetObject("$this.Image");
            MaximizeBox = false;
            Name = "EANBarSetting";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "GS1包装零售条码属性设置";
            FormClosed += new FormClosedEventHandler(EANBarSetting_FormClosed);
            Load += new EventHandler(BarSetting_Load);
            crownGroupBox1.ResumeLayout(false);
            crownGroupBox1.PerformLayout();
            crownGroupBox2.ResumeLayout(false);
            crownGroupBox2.PerformLayout();
            ((ISupportInitialize)crownNumeric4).EndInit();
            ((ISupportInitialize)crownNumeric2).EndInit();
            ((ISupportInitialize)crownNumeric3).EndInit();
            ((ISupportInitialize)crownNumeric1).EndInit();
            crownGroupBox3.ResumeLayout(false);
            crownGroupBox3.PerformLayout();
            crownGroupBox4.ResumeLayout(false);
            crownGroupBox4.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
