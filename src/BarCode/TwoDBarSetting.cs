/*
 * Edits one barcode layer through a settings dialog. The constructor takes the layer and its
 * attribute object. BarSetting_Load copies their values into the controls and parses any existing
 * product link back into its GTIN, lot, serial and expiry boxes. It raises updateFlag only at its
 * very end, so the update helper ignores the change events that loading fires. After that, each
 * control's handler writes its value back into the layer or its attribute and repaints it. The
 * link boxes, the link-base selector and the date picker all rebuild one content string in
 * crownTextBox3, whose change handler pushes it into the layer. The OK and export buttons first
 * charge a token through Account and then send the queued consume request with cumsumequeue, and a
 * generator builds a seven-column serial-number data source and rebinds the layer to it.
 */
using ReaLTaiizor.Controls;
using BraraTra.melteRia;
using BraraTra.melteRia.RequsetEntity;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.ServiceApi;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BarCode
{
    public partial class TwoDBarSetting : ReaLTaiizor.Forms.LostForm
    {
        #region 成员变量
        /// <summary>
        /// The layer being edited. Every handler writes into it directly, so changes show on the
        /// canvas while the dialog is still open and are not undone by closing it.
        /// </summary>
        private BarCodePrint.BarCodeLayer gbcl;
        /// <summary>
        /// The layer's attribute cast once in the constructor. The height, X-size,
        /// bar-width-reduction and colour-mode handlers write through this field, and create_svg
        /// picks its encoder from attr1.type.
        /// </summary>
        private BarCodePrint.BarCodeAttr attr1;
        /// <summary>
        /// Kept as a field so the background-image picker reuses one dialog and keeps its last
        /// folder between clicks.
        /// </summary>
        private OpenFileDialog openFileDialog = new OpenFileDialog();
        /// <summary>
        /// Stays false while BarSetting_Load fills the controls. The update helper checks it, so
        /// the many selection and value events raised during loading do not call PropertyChange and
        /// repaint half-initialised settings.
        /// </summary>
        private bool updateFlag;
        #region 构造函数
        /// <summary>
        /// InitializeComponent runs before gbcl is set. The designer assigns the radio button's
        /// Checked, the numerics' Value and the track bar's Value before attaching their handlers,
        /// so no handler that reads gbcl runs during it.
        /// </summary>
        public TwoDBarSetting(BarCodePrint.BarCodeLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            // Throws InvalidCastException if the layer's attr is not a BarCodePrint.BarCodeAttr,
            // so this dialog only opens for layers that carry that attribute type.
            attr1 = (BarCodePrint.BarCodeAttr)gbcl.attr;
        }
        #endregion

        #region 检查控件是否符合要求
        /// <summary>
        /// Accepts only whole numbers from 1 to 4999. For example "120" passes, while "0", "5000"
        /// and "12.5" fail. Text that is not a number, or that overflows Int32, makes Convert
        /// throw, and the catch turns that into false. A null string converts to 0 and also fails.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int temp = Convert.ToInt32(value);
                if (temp > 0 && temp < 5000)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Pushes the layer's attribute back through PropertyChange and then redraws. Nothing
        /// happens until updateFlag is set at the end of loading. Any exception from the layer is
        /// caught and reported with a single parameter-error message box, so a bad value leaves the
        /// dialog open instead of crashing it.
        /// </summary>
        private void update()
        {
            try
            {
                if (updateFlag)
                {
                    // PropertyChange receives gbcl.attr, not attr1. Update and Invalidate then
                    // force an immediate repaint of the layer control.
                    gbcl.PropertyChange((BarCodePrint.BarCodeAttr)gbcl.attr);
                    gbcl.Update();
                    gbcl.Invalidate();
                }
            }
            catch
            {
                MessageBox.Show(@"参数设置错误");
            }
        }
        #endregion

        #endregion

        #region 组件响应函数

        #region BarSetting_Load
        /// <summary>
        /// Load order matters here. Each assignment to a control raises that control's handler.
        /// Because updateFlag is still false, handlers that go through update() only store values,
        /// but handlers that call gbcl.Update or set gbcl.Content directly act at once.
        /// </summary>
        private void BarSetting_Load(object sender, EventArgs e)
        {
            BarCodePrint.BarCodeAttr barAttr = (BarCodePrint.BarCodeAttr)gbcl.attr;
            #region 数据初始化
            this.crownTextBox1.Text = barAttr.width.ToString();
            this.crownTextBox2.Text = barAttr.height.ToString();
            // Converts the stored height back into the box value by dividing by CodeSize as a
            // percentage. For example, height 30 with CodeSize 200 shows 15.
            // crownNumeric4_ValueChanged multiplies by the same factor, so the round trip restores
            // 30. A CodeSize of 0 gives an infinite float, and the decimal conversion throws.
            this.crownNumeric4.Value = (decimal)(barAttr.height / (barAttr.CodeSize / 100f));
            // Setting this value fires crownNumeric6_ValueChanged, which writes the same value
            // back into attr1.XDimension. The pixel box filled further down also writes this
            // attribute field, so after loading it holds the value that box derives.
            this.crownNumeric6.Value = (decimal)(barAttr.XDimension);
            this.crownNumeric5.Value = (decimal)(barAttr.BWR);
            if (barAttr.IsCYMK)
            {
                crownComboBox15.SelectedIndex = 1;
            }
            else
            {
                crownComboBox15.SelectedIndex = 0;
            }

            // The names of these locals are shifted against the boxes they feed. In the link
            // branches below, the value after bat= lands in ser, the serial in exp and the expiry
            // in mfg. The assignments into crownTextBox8, crownTextBox5 and crownTextBox10 then
            // place each value in its matching box.
            string url = "";
            string bat = "";
            string ser = "";
            string exp = "";
            string mfg = "";
            // Recognises the three link forms that crownComboBox6 can build, in this order: the
            // demo base, the index-2 base, then any http link with ?gtin=. A content string that
            // matches none of them falls through to the plain-GTIN branch.
            if (gbcl.Content.Contains("http://demo.example/"))
            {
                // Splitting on '=' gives [1] = "0" + GTIN + "&bat", [2] = lot + "&ser", [3] =
                // serial + "&exp" and [4] = expiry. Substring(1, 13) drops the leading 0 the
                // builders insert and keeps 13 characters. A GTIN shorter than 13 characters, or a
                // value holding an extra '=', makes this throw or shift the fields.
                bat = gbcl.Content.Split('=')[1].Replace("&bat", "").Substring(1, 13);
                ser = gbcl.Content.Split('=')[2].Replace("&ser", "");
                exp = gbcl.Content.Split('=')[3].Replace("&exp", "");
                mfg = gbcl.Content.Split('=')[4];
                crownTextBox8.Text = ser;
                crownTextBox5.Text = exp;
                crownTextBox10.Text = mfg;
                // Setting index 0 fires crownComboBox6_SelectedIndexChanged, which rebuilds
                // crownTextBox3 from the boxes just filled. The GTIN box is still empty at that
                // point, so the final content only comes from the crownTextBox7 assignment further
                // down.
                crownComboBox6.SelectedIndex = 0;
            }
            else if (gbcl.Content.Contains("https://2dcode.org/"))
            {
                // The index-2 form puts "010" + GTIN in the path and adds a query only when lot,
                // serial or expiry were present. Without a '?', everything after the base and
                // "010" is the GTIN.
                if (!gbcl.Content.Contains("?"))
                {
                    bat = gbcl.Content.Replace("https://2dcode.org/010", "");
                }
                else
                {
                    bat = gbcl.Content.Split('?')[0].Replace("https://2dcode.org/010", "");
                    // Each query pair is matched by substring, not by key. A pair whose value
                    // happens to contain "bat", "ser" or "exp" is also taken by that test, and the
                    // last match wins.
                    string[] strs = gbcl.Content.Split('?')[1].Split('&');
                    for (int i = 0; i < strs.Length; i++)
                    {
                        if (strs[i].Contains("bat"))
                        {
                            ser = strs[i].Replace("bat=", "");
                        }

                        if (strs[i].Contains("ser"))
                        {
                            exp = strs[i].Replace("ser=", "");
                        }

                        if (strs[i].Contains("exp"))
                        {
                            mfg = strs[i].Replace("exp=", "");
                        }
                    }
                }
                crownTextBox8.Text = ser;
                crownTextBox5.Text = exp;
                crownTextBox10.Text = mfg;
                // Index 2 is chosen only after the three boxes are filled. While they were being
                // filled, their TextChanged handlers still used the earlier selection, so the
                // content is correct only after the later crownTextBox7 assignment triggers a
                // rebuild in the index-2 form.
                crownComboBox6.SelectedIndex = 2;
            }
            else if (gbcl.Content.Contains("http") && gbcl.Content.Contains("?gtin="))
            {
                // Everything before the '?' is the user's own base. It is restored into
                // crownTextBox6 after index 1 is selected, because that selection first writes the
                // placeholder base into the box.
                url = gbcl.Content.Split('?')[0];
                // Same '=' split and 13-character GTIN cut as the demo-base branch. The form
                // differs only in having no page path between the base and ?gtin=.
                bat = gbcl.Content.Split('=')[1].Replace("&bat", "").Substring(1, 13);
                ser = gbcl.Content.Split('=')[2].Replace("&ser", "");
                exp = gbcl.Content.Split('=')[3].Replace("&exp", "");
                mfg = gbcl.Content.Split('=')[4];
                crownTextBox8.Text = ser;
                crownTextBox5.Text = exp;
                crownTextBox10.Text = mfg;
                crownComboBox6.SelectedIndex = 1;
                // This fires crownTextBox6_TextChanged, which in case 1 keeps the typed base and
                // rebuilds the content around it.
                crownTextBox6.Text = url;
            }
            else
            {
                // Content that is not a link, or a link without the gtin query (typed fixed
                // content), is taken as the GTIN. Setting index 0 fires
                // crownComboBox6_SelectedIndexChanged, and the crownTextBox7 assignment below
                // fires its TextChanged, so the layer content ends up rebuilt in the demo link
                // form around this text.
                bat = gbcl.Content;
                crownComboBox6.SelectedIndex = 0;
            }

            // Assigned last among the link boxes on purpose. Its TextChanged rebuilds
            // crownTextBox3 with the link form now selected and every other box already filled,
            // which yields the layer's final content.
            crownTextBox7.Text = bat;
            crownTextBox4.Text = gbcl.layerName;
            // Index 0 to 3 maps to the rotations listed in the combo: 0, 90, 180 and 270 degrees.
            // A stored Rotat outside that range makes the assignment throw.
            crownComboBox3.SelectedIndex = gbcl.Rotat;
            if (gbcl.IsShowText)
            {
                crownComboBox2.SelectedIndex = 0;
            }
            else
            {
                crownComboBox2.SelectedIndex = 1;
            }

            // Finds the combo entry whose text equals the stored type. If nothing matches, the
            // combo stays unselected and crownComboBox1_SelectedIndexChanged never runs. The
            // combo's position becomes CodeType, so reordering these items changes the meaning of
            // saved layers.
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                if (crownComboBox1.Items[i].ToString() == barAttr.type)
                {
                    crownComboBox1.SelectedIndex = i;
                }
            }

            #region 可变数据
            // Painting is switched off while the remaining fields load. The selection handlers
            // fired below, such as the error level, mask and version combos, set IsPaint back to
            // true when they run.
            gbcl.IsPaint = false;
            this.crownTextBox3.ReadOnly = false;
            this.crownGroupBox1.Hide();
            this.crownTextBox3.Show();

            // Only a user-supplied base in index 1 may be edited. The demo and index-2 bases stay
            // read-only.
            if (this.crownComboBox6.SelectedIndex == 1)
            {
                this.crownTextBox6.ReadOnly = false;
            }
            else
            {
                this.crownTextBox6.ReadOnly = true;
            }

            // A variable-data layer needs an imported data source to rebind. With none, a message
            // is shown and the dialog stays in fixed-content mode, although gbcl.IsVar keeps its
            // stored value.
            if (gbcl.IsVar == true)
            {
                if (BarCodePrint.Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                }
                else
                {
                // The saved source and field are read into locals first. Checking
                // crownRadioButton2 below runs its handler, which selects index 0 in both combos,
                // and their handlers then overwrite gbcl.DataSource and gbcl.Var.
                int varDataSource = gbcl.DataSource;
                int var = gbcl.Var;
                // This runs crownRadioButton2_CheckedChanged, including its CheckUserToken(100)
                // test. If that test fails, the handler closes the dialog in the middle of
                // loading.
                this.crownRadioButton2.Checked = true;
                this.crownTextBox3.ReadOnly = true;
                this.crownGroupBox1.Show();
                this.crownTextBox3.Hide();

                crownComboBox4.Items.Clear();
                crownComboBox5.Items.Clear();

                for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
                {
                    crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
                }
                // gbcl.DataSource must be a valid index into the data source list, or this loop
                // throws before the combos are restored.
                for (int i = 0; i < BarCodePrint.Global.datalist[gbcl.DataSource].dataCols; i++)
                {
                    crownComboBox5.Items.Add("字段" + i.ToString());
                }
                // Selecting the source fires crownComboBox4_SelectedIndexChanged, which refills
                // the field list and selects field 0. The next line then restores the saved field,
                // which must be below that source's column count.
                crownComboBox4.SelectedIndex = varDataSource;
                crownComboBox5.SelectedIndex = var;
                }
            }
            #endregion
            // The combo positions map straight onto the stored numbers. Error level 0 to 3 is L,
            // M, Q and H. ExtAttr[0] is the mask, where positions 0 to 7 are mask numbers and 8
            // means no mask. ExtAttr[1] is the encoding mode, M or A.
            this.crownComboBox12.SelectedIndex = gbcl.ErrorLevel;
            this.crownComboBox8.SelectedIndex = gbcl.ExtAttr[0];
            this.crownComboBox7.SelectedIndex = gbcl.ExtAttr[1];
            // The canvas panel's horizontal DPI gives the millimetres per pixel as 25.4 / DpiX. At
            // 96 DPI that is about 0.2646 mm, so a stored XDimension of 0.5292 mm shows as 2
            // pixels. crownNumeric2_ValueChanged multiplies back by the same factor.
            Graphics g = Graphics.FromHwnd(BarCodePrint.Global.panel1.Handle);
            this.crownNumeric2.Value = (decimal)(gbcl.XDimension / (float)(25.4 / g.DpiX));
            // Version position 0 is AUTO and positions 1 to 40 are versions V1 to V40, so the
            // index equals the version number.
            this.crownComboBox9.SelectedIndex = gbcl.Version;
            this.crownComboBox10.SelectedIndex = gbcl.ExtAttr[2];
            this.crownComboBox11.SelectedIndex = gbcl.ExtAttr[3];
            this.crownComboBox13.SelectedIndex = gbcl.ExtAttr[4];
            // The track bar's range of 0 to 255 matches the byte in ExtAttr[5], so any stored
            // value fits.
            this.dungeonTrackBar1.Value = gbcl.ExtAttr[5];
            // The serial-number generator panel is shown only in variable-data mode, and
            // crownRadioButton2_CheckedChanged reveals it. Hiding it here overrides that handler
            // if it ran above.
            this.crownGroupBox8.Hide();

            // Position 0 is decimal and 1 is hexadecimal. crownButton6_Click passes this index as
            // numberType.
            this.crownComboBox14.SelectedIndex = 0;
            #endregion
            // From here on, update() acts on every handler call. Any property set before this line
            // only stored values.
            updateFlag = true;
        }
        #endregion

        #region 选择文件夹路径
        /// <summary>
        /// Returns the chosen folder, or an empty string when the dialog is cancelled. Both export
        /// paths treat the empty string as "no export".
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


        #endregion

        #region 请求1Token
        /// <summary>
        /// Sends at most one pending consume request to the server. When the answer is "ok", the
        /// account's total, used and inquiry counters and its validity period are copied from the
        /// response. Any other answer drops the request without retrying.
        /// </summary>
        private void cumsumequeue()
        {
            if (Account.consumequeue.Count > 0)
            {

                consumeRequsetEntity consumeRequest = null;
                // The request is taken off the queue before the call, so a network failure has to
                // put it back. The catch does this by enqueuing it again, which places it at the
                // back if other requests are waiting.
                consumeRequest = Account.consumequeue.Dequeue();
                try
                {
                    consumeResponseEntity LoginResponse = Request_Api.consume(consumeRequest);
                    if (LoginResponse.consumeResult == "ok")
                    {
                        Account.info.AccessTotalCount = LoginResponse.AccessTotalCount;
                        Account.info.AccessUsedCount = LoginResponse.AccessUsedCount;
                        Account.info.AccessInquiriesNumber = LoginResponse.AccessInquiriesNumber;
                        Account.info.ValidityPeriod = LoginResponse.ValidityPeriod;
                    }
                }
                catch
                {
                    // On failure the request is requeued and the window title shows a connection
                    // error. Nothing is rethrown, so the caller carries on as if the call had
                    // succeeded.
                    Account.consumequeue.Enqueue(consumeRequest);
                    this.Text = "服务器连接异常.....";
                    return;
                }
            }
        }

        #endregion

        #region 创建矢量图<create_svg>
        /// <summary>
        /// Exports through create_svg. A failed export shows an error message. In the finally
        /// block, a success message appears only when a file name came back, and the dialog closes
        /// in every case, including a cancelled folder choice.
        /// </summary>
        private void doSVGWork()
        {
            string filename = "";
            try
            {
                filename = create_svg();
            }
            catch
            {
                MessageBox.Show("矢量图导出失败");
            }
            finally
            {
                if (filename != "")
                    MessageBox.Show("矢量图已成功导出" + filename);
                this.Close();
            }
        }

        /// <summary>
        /// Writes both an EPS and an SVG file for the layer into the chosen folder. The result is
        /// whatever createSvgFile returns, and an empty string means the folder dialog was
        /// cancelled.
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

        //导出矢量图
        private void crownButton2_Click(object sender, EventArgs e)
        {
            // The token is charged before the folder is chosen. Account.consume returning false
            // stops the export with a recharge message. Any exception, including one from the
            // export itself, is reported as a server connection failure.
            try
            {

                if (!Account.consume(crownTextBox3.Text, 1))
                {
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                    return;
                }
                else
                {
                    // A non-empty result means the files were written, so the queued consume
                    // request is sent to the server.
                    if (create_eps() != "")
                    {
                        MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();
                        return;
                    }
                    else
                    {
                        // On cancel, the request at the front of the consume queue is removed
                        // without being sent, so a cancelled export is not reported. If the queue
                        // is empty, Dequeue throws and the catch shows the connection-failure
                        // message.
                        Account.consumequeue.Dequeue();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }
        }

        /// <summary>
        /// Encodes crownTextBox3's text with the Barcoder encoder picked by attr1.type and writes
        /// the rendered SVG into the chosen folder. The full path is returned. A cancelled folder
        /// choice, or a type with no case below, returns an empty string and writes nothing.
        /// </summary>
        public string create_svg()
        {
            string filename = "";
            string folder = choosefolder();
            if (folder == "")
            {
                return "";
            }
            // Dispatches on the stored type string, not on crownComboBox1's position. Only the
            // listed names produce a file, and most of the symbologies offered in the type combo
            // fall through.
            switch (attr1.type)
            {
                case "tdbarcode":
                    #region QR
                    {
                        // Export always encodes at error level L with Unicode encoding. The error
                        // level, version and mask chosen in this dialog are not passed to the
                        // encoder.
                        global::Barcoder.IBarcode qrCode = global::Barcoder.Qr.QrEncoder.Encode(this.crownTextBox3.Text, global::Barcoder.Qr.ErrorCorrectionLevel.L, global::Barcoder.Qr.Encoding.Unicode);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        // Each case uses the same pipeline. The renderer writes into a memory
                        // stream, the position is reset to 0 so the reader starts at the
                        // beginning, and the whole SVG text is read back before the file is
                        // written.
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(qrCode, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();
                                // The file name is the encoded content passed through
                                // SafeFileName, the type and the current file time. The time part
                                // keeps repeated exports of the same content from sharing a name.
                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(qrCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                // AppendText adds to the file if one with this name already
                                // exists. The writer is flushed and closed explicitly rather than
                                // disposed by a using block.
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                            }
                        }
                        break;
                    }
                    #endregion
                // The type name "barcode" maps to Code 128 with the same flag values as in the
                // plain Code 128 cases.
                case "barcode":
                    #region Barcode
                    {
                        global::Barcoder.IBarcode code128 = global::Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, true, false);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(code128, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                            }
                        }
                        break;
                    }
                #endregion
                case "EAN13":
                    #region EAN13
                    {
                        // EAN13, EAN8, UPCA and UPCE all go through EanEncoder.Encode with the
                        // same false flag. Which symbology comes out depends on what that encoder
                        // makes of the text, not on the type name.
                        global::Barcoder.IBarcode ean13 = global::Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(ean13, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(ean13.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                // Beyond writing the file, this case and most of the following
                                // ones also print the SVG text to the console.
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "EAN8":
                    #region EAN8
                    {
                        global::Barcoder.IBarcode ean8 = global::Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(ean8, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(ean8.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "UPCA":
                    #region UPCA
                    {
                        global::Barcoder.IBarcode upca = global::Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(upca, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(upca.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "UPCE":
                    #region UPCE
                    {
                        global::Barcoder.IBarcode upce = global::Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, false);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(upce, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(upce.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "ITF14":
                    #region ITF14
                    {
                        // ITF14 shares the interleaved two-of-five encoder with TWOFIVE but passes
                        // flags in the opposite order, and its renderer gets IsShowText in both
                        // positions.
                        global::Barcoder.IBarcode itf14 = global::Barcoder.TwoToFive.TwoToFiveEncoder.Encode(this.crownTextBox3.Text, true, false);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, gbcl.IsShowText);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(itf14, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(itf14.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "ISBN":
                    #region ISBN
                    {
                        // ISBN and ISSN use the EAN encoder with the flag set to true, unlike the
                        // EAN and UPC cases above.
                        global::Barcoder.IBarcode isbn = global::Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, true);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(isbn, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(isbn.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "ISSN":
                    #region ISSN
                    {
                        global::Barcoder.IBarcode issn = global::Barcoder.Ean.EanEncoder.Encode(this.crownTextBox3.Text, true);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(issn, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(issn.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "GS128":
                    #region GS128
                    {
                        // Same Code 128 encoder with its last flag set, which is the only
                        // difference from the plain cases. From here on, several cases pass
                        // IsShowText as the renderer's second argument instead of its first.
                        global::Barcoder.IBarcode gs128 = global::Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, true, true);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(gs128, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(gs128.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "GS1DM":
                    #region GS1DM
                    {
                        // The DataMatrix encoder is called with null as its second argument and
                        // true as its third. The plain DM case further down passes false instead.
                        global::Barcoder.IBarcode gs1dm = global::Barcoder.DataMatrix.DataMatrixEncoder.Encode(this.crownTextBox3.Text, null, true);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(gs1dm, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(gs1dm.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "CODE93":
                    #region CODE93
                    {
                        // Code 93 and the following linear cases all give the renderer false first
                        // and IsShowText second.
                        global::Barcoder.IBarcode code93 = global::Barcoder.Code93.Code93Encoder.Encode(this.crownTextBox3.Text, false, true);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(code93, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code93.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "TWOFIVE":
                    #region TWOFIVE
                    {
                        global::Barcoder.IBarcode twofive = global::Barcoder.TwoToFive.TwoToFiveEncoder.Encode(this.crownTextBox3.Text, false, true);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(twofive, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(twofive.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "CODE39":
                    #region CODE39
                    {
                        global::Barcoder.IBarcode code39b = global::Barcoder.Code39.Code39Encoder.Encode(this.crownTextBox3.Text, false, true);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(code39b, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code39b.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "CODE128A":
                    #region CODE128A
                    {
                        // CODE128A, CODE128B and CODE128C pass identical arguments. For the same
                        // text the three files differ only in the type part of their names.
                        global::Barcoder.IBarcode code128A = global::Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(code128A, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128A.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "CODE128B":
                    #region CODE128B
                    {
                        global::Barcoder.IBarcode code128B = global::Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(code128B, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128B.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "CODE128C":
                    #region CODE128C
                    {
                        global::Barcoder.IBarcode code128C = global::Barcoder.Code128.Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(code128C, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(code128C.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "KIX":
                    #region KIX
                    {
                        global::Barcoder.IBarcode kix = global::Barcoder.Kix.KixEncoder.Encode(this.crownTextBox3.Text);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(kix, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(kix.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                                Console.WriteLine(str);
                            }
                        }
                        break;
                    }
                #endregion
                case "QR":
                    #region QR
                    {
                        // This QR case repeats the "tdbarcode" case with identical arguments.
                        global::Barcoder.IBarcode qrCode = global::Barcoder.Qr.QrEncoder.Encode(this.crownTextBox3.Text, global::Barcoder.Qr.ErrorCorrectionLevel.L, global::Barcoder.Qr.Encoding.Unicode);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(qrCode, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();
                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(qrCode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                            }
                        }
                        break;
                    }
                #endregion
                case "AZTEC":
                    #region AZTEC
                    {
                        // Aztec is encoded with the fixed arguments 23 and 0, independent of any
                        // control in this dialog.
                        global::Barcoder.IBarcode aztec = global::Barcoder.Aztec.AztecEncoder.Encode(this.crownTextBox3.Text, 23, 0);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(aztec, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(aztec.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                            }
                        }
                        break;
                    }
                #endregion
                case "Codabar":
                    #region Codabar
                    {
                        global::Barcoder.IBarcode codabar = global::Barcoder.Codebar.CodabarEncoder.Encode(this.crownTextBox3.Text);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(codabar, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(codabar.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                            }
                        }
                        break;
                    }
                #endregion
                case "RoyalMail":
                    #region RoyalMail
                    {
                        global::Barcoder.IBarcode royalMail = global::Barcoder.RoyalMail.RoyalMailFourStateCodeEncoder.Encode(this.crownTextBox3.Text);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(royalMail, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(royalMail.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                            }
                        }
                        break;
                    }
                #endregion
                case "DM":
                    #region DM
                    {
                        // Plain DataMatrix: the same call as GS1DM except that the last flag is
                        // false.
                        global::Barcoder.IBarcode dataMatrix = global::Barcoder.DataMatrix.DataMatrixEncoder.Encode(this.crownTextBox3.Text, null, false);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(dataMatrix, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(dataMatrix.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                            }
                        }
                        break;
                    }
                #endregion
                case "PDF":
                    #region PDF
                    {
                        // PDF417 is encoded with the fixed argument 1.
                        global::Barcoder.IBarcode pdf417 = global::Barcoder.Pdf417.Pdf417Encoder.Encode(this.crownTextBox3.Text, 1);
                        global::Barcoder.Renderer.Svg.SvgRenderer renderer;
                        renderer = new global::Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                renderer.Render(pdf417, stream);
                                stream.Position = 0;
                                string str = reader.ReadToEnd();

                                string savefilename = "\\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(pdf417.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                                filename = folder + savefilename;
                                System.IO.StreamWriter writer = System.IO.File.AppendText(folder + savefilename);
                                writer.Write(str);
                                writer.Flush();
                                writer.Close();
                            }
                        }
                        break;
                    }
                    #endregion
            }
            // Still empty when attr1.type matched no case, which doExport callers read as "nothing
            // exported".
            return filename;
        }

        #endregion

        //确定
        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Confirms the dialog. One token is charged first. If the charge is refused, the user
            // is told, a WX dialog is shown modally and this dialog closes. Otherwise the queued
            // consume request is sent and the layer is repainted.
            try
            {

                // Account.consume receives the current content text along with a count of 1.
                if (!Account.consume(crownTextBox3.Text, 1))
                {
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX fm = new WX();
                    fm.ShowDialog();
                    this.Close();
                    return;
                }
                else
                {
                    // The server call comes before the repaint and close, so a slow connection
                    // delays the dialog closing. Connection failures inside cumsumequeue are
                    // caught there and do not stop the close.
                    cumsumequeue();
                    // Turning painting back on is needed because BarSetting_Load switched it off.
                    // Without this, the layer would stay blank after confirming if no handler had
                    // set it.
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Only exceptions from the token check or from the code above reach here, and the
                // dialog stays open so the user can retry.
                MessageBox.Show("服务器连接失败...");
                return;
            }
        }

        /// <summary>
        /// Matches on item text, so renaming the "显示文字" entry in the designer would leave text
        /// always hidden.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox2.Items[crownComboBox2.SelectedIndex].ToString() == "显示文字")
            {
                this.gbcl.IsShowText = true;
            }
            else
            {
                this.gbcl.IsShowText = false;
            }
            // The paint flag is raised before update() so the repaint it triggers actually draws
            // the barcode.
            this.gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// Leaving the hidden width box applies its integer value only if CheckValue accepts it.
        /// Rejected text is silently ignored and left in the box.
        /// </summary>
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            if (!this.CheckValue(this.crownTextBox1.Text))
            {
                return;
            }
            int value = 0;
            value = System.Convert.ToInt32(this.crownTextBox1.Text);
            // Writes the control size directly and repaints without going through update(), so it
            // takes effect even during loading.
            this.gbcl.Width = value;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Same rule as the width box: only integers from 1 to 4999 change gbcl.Height, and
        /// anything else is ignored.
        /// </summary>
        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            if (!this.CheckValue(this.crownTextBox2.Text))
            {
                return;
            }
            int value = 0;
            value = System.Convert.ToInt32(this.crownTextBox2.Text);
            this.gbcl.Height = value;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// On leaving the content box, Content and VarContent are both set to the typed text and
        /// the layer is repainted at once.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            this.gbcl.Content = this.crownTextBox3.Text;
            this.gbcl.VarContent = this.crownTextBox3.Text;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// CodeType is the combo's position, not its text, so the item order in the designer
        /// defines the numeric type codes. The combo is disabled in the designer, so this normally
        /// runs only when BarSetting_Load selects the stored type.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = 0;
            index = this.crownComboBox1.SelectedIndex;
            this.gbcl.CodeType = index;
            this.gbcl.IsPaint = true;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Deletes the layer by detaching it from the canvas panel, then closes the dialog. The
        /// control itself is not disposed here.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);
            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rotation index 0 to 3 corresponds to 0, 90, 180 and 270 degrees and is applied through
        /// update().
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gbcl.Rotat = this.crownComboBox3.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {

        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Renames the layer on leaving the box unless another canvas control already has that
        /// name. In that case a message is shown, the old name is kept and the box keeps the
        /// rejected text. An empty name passes this check.
        /// </summary>
        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            foreach (var item in BarCodePrint.Global.panel1.Controls)
            {
                // Every control on the canvas panel is cast to ImageLayerBase. A control of
                // another type there would make this throw InvalidCastException.
                if (item != this.gbcl && ((BarCodePrint.ImageLayerBase)item).layerName == this.crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            this.gbcl.layerName = this.crownTextBox4.Text;
        }

        /// <summary>
        /// Keeps three copies of the content in step on every keystroke: the layer's VarContent,
        /// its Content and the attribute's value. The link-builder handlers reach the layer through
        /// this handler when they assign crownTextBox3.Text.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            this.gbcl.VarContent = this.gbcl.Content = ((BarCodePrint.BarCodeAttr)this.gbcl.attr).value = this.crownTextBox3.Text;
        }

        /// <summary>
        /// crownRadioButton1 sits in crownGroupBox3 and crownRadioButton2 in crownGroupBox2.
        /// Because they have different parents, WinForms does not make them exclusive.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crownRadioButton1.Checked)
            {
                // The two radio buttons are not exclusive on their own, so this one clears the
                // other; its handler returns at once on unchecking.
                this.crownRadioButton2.Checked = false;
                this.crownTextBox3.ReadOnly = false;
                this.crownGroupBox1.Hide();
                this.crownTextBox3.Show();
                this.crownGroupBox8.Hide();

                // Switching to fixed content only clears IsVar. The previously chosen DataSource
                // and Var stay on the layer.
                this.gbcl.IsVar = false;
            }
        }

        /// <summary>
        /// Switches the layer to variable data. Users without the required token level are stopped
        /// and the dialog closes. Otherwise the field lists are rebuilt from the global data
        /// sources, source 0 and field 0 are selected, and IsVar is set only if both lists have
        /// entries.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.crownRadioButton2.Checked)
                return;
            // CheckedChanged fires on unchecking too, which returns above, so clearing the button
            // from crownRadioButton1 or crownButton6 runs no test. Failing it closes the dialog.
            if (!Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                WX fm = new WX();
                fm.ShowDialog();
                this.Close();
                return;
            }
            // The content box is hidden and made read-only because in this mode the printed value
            // comes from the bound field, not from the typed text.
            this.crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Hide();
            this.crownGroupBox1.Show();
            this.crownGroupBox8.Show();
            if (this.crownRadioButton2.Checked)
            {
                this.crownRadioButton1.Checked = false;
                this.crownGroupBox1.Show();
            }
            // With no data source imported, the import dialog is opened modally. Whatever it adds
            // is picked up by the list rebuild that follows.
            if (BarCodePrint.Global.datalist.Count == 0 && this.crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting set = new DataSourceSetting(BarCodePrint.Global.g_fm);
                set.ShowDialog();
            }

            // The lists are cleared before the empty check, so if the import dialog was closed
            // without adding anything, both combos stay empty and IsVar is left unchanged.
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                return;
            }
            for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
            }
            // The field list is sized from source 0 to match the selection of source 0 made below.
            // Fields are labelled "字段" plus a zero-based number.
            for (int i = 0; i < BarCodePrint.Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            // Selecting source 0 fires crownComboBox4_SelectedIndexChanged, which stores
            // DataSource, refills the fields and selects field 0. Selecting field 0 here
            // afterwards stores Var = 0.
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            this.gbcl.IsVar = true;
        }

        /// <summary>
        /// Binds the layer to the chosen data source and resets the field choice to 0. The field
        /// list is rebuilt from that source's column count, so a source with no columns leaves the
        /// list empty, and selecting index 0 then throws.
        /// </summary>
        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            this.gbcl.DataSource = crownComboBox4.SelectedIndex;
            crownComboBox5.Items.Clear();
            // With two sources of 7 and 3 columns, picking the second leaves fields 0 to 2 in the
            // list.
            for (int i = 0; i < BarCodePrint.Global.datalist[this.gbcl.DataSource].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            crownComboBox5.SelectedIndex = 0;
        }

        /// <summary>
        /// Stores the chosen column index. During BarSetting_Load it is set twice: first to 0 by
        /// the source handler, then to the saved value.
        /// </summary>
        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gbcl.Var = crownComboBox5.SelectedIndex;
        }


        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void BarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Each hover creates a new ToolTip for the OK button saying that confirming costs one
        /// token.
        /// </summary>
        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = new ToolTip();
            t.SetToolTip(this.crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = new ToolTip();
            t.SetToolTip(this.crownButton2, "点击导出后，将消费-1Token");
        }

        /// <summary>
        /// Selects the link base and rebuilds the whole content. Index 0 uses the fixed demo base,
        /// index 1 a base the user may edit (reset here to the placeholder), and index 2 the fixed
        /// index-2 base with the path form. Any other index falls back to the index-0 layout.
        /// </summary>
        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    // Assigning crownTextBox6.Text raises crownTextBox6_TextChanged, which
                    // rebuilds the content itself. The assignment on the next lines then produces
                    // the same text again.
                    this.crownTextBox6.Text = "http://demo.example/";
                    this.crownTextBox6.ReadOnly = true;
                    // Index-0 layout: base, page path, "?gtin=0", GTIN, "&bat=" lot, "&ser="
                    // serial, "&exp=" expiry. With GTIN 1234567890123, lot L01, serial S9 and
                    // expiry YYMMDD, the query reads
                    // ?gtin=01234567890123&bat=L01&ser=S9&exp=YYMMDD. Empty boxes still leave
                    // their keys with empty values.
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "goods.aspx?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
                case 1:
                    // Choosing index 1 always overwrites whatever base was typed with the
                    // placeholder. That is why BarSetting_Load writes the parsed base back after
                    // selecting this index.
                    this.crownTextBox6.Text = "http://www.xxxxx.com";
                    this.crownTextBox6.ReadOnly = false;
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
                case 2:
                    this.crownTextBox6.Text = "https://2dcode.org/";
                    this.crownTextBox6.ReadOnly = true;
                    // Index-2 form: "010" and the GTIN go straight after the base, with no query
                    // key.
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "010" + this.crownTextBox7.Text;
                    // needAnd is true while no pair has been written yet. The first pair goes
                    // right after the '?' and later pairs get a leading '&'.
                    bool needAnd = true;
                    // The '?' is added if any of the three boxes is non-empty, but a pair is
                    // written only when its value has more than one character. A lone
                    // one-character lot therefore yields a trailing '?' with no pair.
                    if (this.crownTextBox8.Text != "" || this.crownTextBox5.Text != "" || this.crownTextBox10.Text != "")
                    {
                        this.crownTextBox3.Text = this.crownTextBox3.Text + "?";
                    }
                    // Example: lot L01, empty serial and expiry YYMMDD give the base, then
                    // 0101234567890123?bat=L01&exp=YYMMDD.
                    if (this.crownTextBox8.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "bat=" + this.crownTextBox8.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&bat=" + this.crownTextBox8.Text;
                            needAnd = false;
                        }

                    }
                    if (this.crownTextBox5.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "ser=" + this.crownTextBox5.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&ser=" + this.crownTextBox5.Text;
                            needAnd = false;
                        }

                    }
                    if (this.crownTextBox10.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "exp=" + this.crownTextBox10.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&exp=" + this.crownTextBox10.Text;
                            needAnd = false;
                        }

                    }
                    break;
                default:
                    this.crownTextBox6.Text = "http://demo.example/";
                    this.crownTextBox6.ReadOnly = true;
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "goods.aspx?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
            }
            // The crownTextBox3 assignments above already set Content through
            // crownTextBox3_TextChanged. This line sets it once more, to the same text.
            gbcl.Content = this.crownTextBox3.Text;
        }

        /// <summary>
        /// Rebuilds the content when the GTIN changes, using the same layouts as the base selector.
        /// Unlike that handler, it leaves ReadOnly alone and in case 1 keeps the typed base instead
        /// of resetting it.
        /// </summary>
        private void crownTextBox7_TextChanged(object sender, EventArgs e)
        {
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    this.crownTextBox6.Text = "http://demo.example/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "goods.aspx?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
                // Case 1 uses whatever is in crownTextBox6. If the base box is empty, the content
                // starts directly with "?gtin=0".
                case 1:

                    this.crownTextBox3.Text = this.crownTextBox6.Text + "?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
                // Writing the fixed base into crownTextBox6 raises its TextChanged only when the
                // text actually differs, so the usual case causes no second rebuild.
                case 2:
                    this.crownTextBox6.Text = "https://2dcode.org/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "010" + this.crownTextBox7.Text;
                    bool needAnd = true;
                    if (this.crownTextBox8.Text != "" || this.crownTextBox5.Text != "" || this.crownTextBox10.Text != "")
                    {
                        this.crownTextBox3.Text = this.crownTextBox3.Text + "?";
                    }
                    if (this.crownTextBox8.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "bat=" + this.crownTextBox8.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&bat=" + this.crownTextBox8.Text;
                            needAnd = false;
                        }

                    }
                    if (this.crownTextBox5.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "ser=" + this.crownTextBox5.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&ser=" + this.crownTextBox5.Text;
                            needAnd = false;
                        }

                    }
                    if (this.crownTextBox10.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "exp=" + this.crownTextBox10.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&exp=" + this.crownTextBox10.Text;
                            needAnd = false;
                        }

                    }
                    break;
                default:
                    this.crownTextBox6.Text = "http://demo.example/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "goods.aspx?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
            }
            gbcl.Content = this.crownTextBox3.Text;
        }

        /// <summary>
        /// Rebuilds when the base text changes. In cases 0 and 2 it writes the fixed base back into
        /// the same box, so any edit there is undone at once. Only in case 1 does a typed base
        /// survive and reach the content.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    // Assigning the box's own text from inside its TextChanged handler recurses
                    // only if the value differs. After one reset the text equals the fixed base,
                    // and the second call does not re-enter.
                    this.crownTextBox6.Text = "http://demo.example/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "goods.aspx?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
                case 1:

                    this.crownTextBox3.Text = this.crownTextBox6.Text + "?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
                case 2:
                    this.crownTextBox6.Text = "https://2dcode.org/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "010" + this.crownTextBox7.Text;
                    bool needAnd = true;
                    if (this.crownTextBox8.Text != "" || this.crownTextBox5.Text != "" || this.crownTextBox10.Text != "")
                    {
                        this.crownTextBox3.Text = this.crownTextBox3.Text + "?";
                    }
                    if (this.crownTextBox8.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "bat=" + this.crownTextBox8.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&bat=" + this.crownTextBox8.Text;
                            needAnd = false;
                        }

                    }
                    if (this.crownTextBox5.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "ser=" + this.crownTextBox5.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&ser=" + this.crownTextBox5.Text;
                            needAnd = false;
                        }

                    }
                    if (this.crownTextBox10.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "exp=" + this.crownTextBox10.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&exp=" + this.crownTextBox10.Text;
                            needAnd = false;
                        }

                    }
                    break;
                default:
                    this.crownTextBox6.Text = "http://demo.example/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "goods.aspx?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
            }
            gbcl.Content = this.crownTextBox3.Text;
        }

        /// <summary>
        /// Rebuilds when the lot changes. In the index-2 form the lot appears only when it has at
        /// least two characters.
        /// </summary>
        private void crownTextBox8_TextChanged(object sender, EventArgs e)
        {
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    this.crownTextBox6.Text = "http://demo.example/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "goods.aspx?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
                case 1:

                    this.crownTextBox3.Text = this.crownTextBox6.Text + "?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
                case 2:
                    this.crownTextBox6.Text = "https://2dcode.org/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "010" + this.crownTextBox7.Text;
                    bool needAnd = true;
                    if (this.crownTextBox8.Text != "" || this.crownTextBox5.Text != "" || this.crownTextBox10.Text != "")
                    {
                        this.crownTextBox3.Text = this.crownTextBox3.Text + "?";
                    }
                    if (this.crownTextBox8.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "bat=" + this.crownTextBox8.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&bat=" + this.crownTextBox8.Text;
                            needAnd = false;
                        }

                    }
                    if (this.crownTextBox5.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "ser=" + this.crownTextBox5.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&ser=" + this.crownTextBox5.Text;
                            needAnd = false;
                        }

                    }
                    if (this.crownTextBox10.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "exp=" + this.crownTextBox10.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&exp=" + this.crownTextBox10.Text;
                            needAnd = false;
                        }

                    }
                    break;
                default:
                    this.crownTextBox6.Text = "http://demo.example/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "goods.aspx?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
            }
            gbcl.Content = this.crownTextBox3.Text;
        }

        /// <summary>
        /// Rebuilds when the serial changes. setDatabase and createURL treat this box's text as the
        /// serial prefix that each generated counter is appended to.
        /// </summary>
        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    this.crownTextBox6.Text = "http://demo.example/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "goods.aspx?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
                case 1:

                    this.crownTextBox3.Text = this.crownTextBox6.Text + "?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
                case 2:
                    this.crownTextBox6.Text = "https://2dcode.org/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "010" + this.crownTextBox7.Text;
                    bool needAnd = true;
                    if (this.crownTextBox8.Text != "" || this.crownTextBox5.Text != "" || this.crownTextBox10.Text != "")
                    {
                        this.crownTextBox3.Text = this.crownTextBox3.Text + "?";
                    }
                    if (this.crownTextBox8.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "bat=" + this.crownTextBox8.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&bat=" + this.crownTextBox8.Text;
                            needAnd = false;
                        }

                    }
                    if (this.crownTextBox5.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "ser=" + this.crownTextBox5.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&ser=" + this.crownTextBox5.Text;
                            needAnd = false;
                        }

                    }
                    if (this.crownTextBox10.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "exp=" + this.crownTextBox10.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&exp=" + this.crownTextBox10.Text;
                            needAnd = false;
                        }

                    }
                    break;
                default:
                    this.crownTextBox6.Text = "http://demo.example/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "goods.aspx?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
            }
            gbcl.Content = this.crownTextBox3.Text;
        }

        /// <summary>
        /// Rebuilds when the expiry changes, including when dateTimePicker1_ValueChanged writes a
        /// new date into the box.
        /// </summary>
        private void crownTextBox10_TextChanged(object sender, EventArgs e)
        {
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    this.crownTextBox6.Text = "http://demo.example/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "goods.aspx?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
                case 1:

                    this.crownTextBox3.Text = this.crownTextBox6.Text + "?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
                case 2:
                    this.crownTextBox6.Text = "https://2dcode.org/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "010" + this.crownTextBox7.Text;
                    bool needAnd = true;
                    if (this.crownTextBox8.Text != "" || this.crownTextBox5.Text != "" || this.crownTextBox10.Text != "")
                    {
                        this.crownTextBox3.Text = this.crownTextBox3.Text + "?";
                    }
                    if (this.crownTextBox8.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "bat=" + this.crownTextBox8.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&bat=" + this.crownTextBox8.Text;
                            needAnd = false;
                        }

                    }
                    if (this.crownTextBox5.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "ser=" + this.crownTextBox5.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&ser=" + this.crownTextBox5.Text;
                            needAnd = false;
                        }

                    }
                    if (this.crownTextBox10.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "exp=" + this.crownTextBox10.Text;
                            needAnd = false;
                        }
                        else
                        {
                            this.crownTextBox3.Text = this.crownTextBox3.Text + "&exp=" + this.crownTextBox10.Text;
                            needAnd = false;
                        }

                    }
                    break;
                default:
                    this.crownTextBox6.Text = "http://demo.example/";
                    this.crownTextBox3.Text = this.crownTextBox6.Text + "goods.aspx?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + "&exp=" + this.crownTextBox10.Text;
                    break;
            }
            gbcl.Content = this.crownTextBox3.Text;
        }

        /// <summary>
        /// Writes the picked date as six digits yyMMdd into crownTextBox10, which triggers its
        /// rebuild. A four-digit year keeps its last two digits and month and day are zero-padded,
        /// so month 3 and day 7 become "03" and "07".
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            this.crownTextBox10.Text = dateTimePicker1.Value.Year.ToString().Substring(2, 2) + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
        }

        /// <summary>
        /// Loads a background image for the layer and repaints. A cancelled dialog changes nothing.
        /// Image.FromFile keeps the file open for as long as the image is in use.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            openFileDialog.Title = "选择图片";
            openFileDialog.Filter = "jpg图片|*.JPG|gif图片|*.GIF|png图片|*.PNG|jpeg图片|*.JPEG";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filename = openFileDialog.FileName;
                this.gbcl.image = System.Drawing.Image.FromFile(filename);
                this.gbcl.IsPaint = true;
                this.gbcl.Update();
                this.gbcl.Invalidate();
            }
        }

        /// <summary>
        /// Stores the grey level in ExtAttr[5]. The track bar's range of 0 to 255 makes the byte
        /// cast exact.
        /// </summary>
        private void dungeonTrackBar1_ValueChanged()
        {
            this.gbcl.ExtAttr[5] = (byte)this.dungeonTrackBar1.Value;
            this.gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// The version number is written to both the layer and its attribute before update(), so
        /// PropertyChange sees the new value.
        /// </summary>
        private void crownComboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gbcl.Version = this.crownComboBox9.SelectedIndex;
            ((BarCodePrint.BarCodeAttr)this.gbcl.attr).Version = this.gbcl.Version;
            this.gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// Mask positions 0 to 7 are stored as those mask numbers, and position 8 stands for no
        /// mask.
        /// </summary>
        private void crownComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gbcl.ExtAttr[0] = (byte)this.crownComboBox8.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// ExtAttr[1] holds the encoding mode, with position 0 for M and 1 for A.
        /// </summary>
        private void crownComboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gbcl.ExtAttr[1] = (byte)this.crownComboBox7.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// Converts the pixel count into millimetres at the canvas panel's DPI. At 96 DPI, 3 pixels
        /// give about 0.794 mm. The result goes to both the layer and its attribute, so it replaces
        /// any value set through the millimetre X-size box.
        /// </summary>
        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            Graphics g = Graphics.FromHwnd(BarCodePrint.Global.panel1.Handle);
            this.gbcl.XDimension = (float)(25.4 / g.DpiX) * (float)this.crownNumeric2.Value;
            ((BarCodePrint.BarCodeAttr)this.gbcl.attr).XDimension = this.gbcl.XDimension;
            this.gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// L, M, Q and H are stored as 0 to 3 on both the layer and its attribute.
        /// </summary>
        private void crownComboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gbcl.ErrorLevel = this.crownComboBox12.SelectedIndex;
            ((BarCodePrint.BarCodeAttr)this.gbcl.attr).ErrorLevel = this.gbcl.ErrorLevel;
            this.gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// ExtAttr[2] holds the data rule: numeric, alphanumeric, binary or Chinese characters, as
        /// positions 0 to 3.
        /// </summary>
        private void crownComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gbcl.ExtAttr[2] = (byte)this.crownComboBox10.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// ExtAttr[3] holds the version mode, M1 or M2, as positions 0 and 1.
        /// </summary>
        private void crownComboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gbcl.ExtAttr[3] = (byte)this.crownComboBox11.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }

        /// <summary>
        /// ExtAttr[4] holds the shape style, with positions 0 to 5 matching the six entries in
        /// crownComboBox13.
        /// </summary>
        private void crownComboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gbcl.ExtAttr[4] = (byte)this.crownComboBox13.SelectedIndex;
            this.gbcl.IsPaint = true;
            this.update();
        }
        /// <summary>
        /// Builds one link for a generated row. It uses the same layouts as the text handlers, but
        /// the serial is crownTextBox5's prefix followed by the given counter. It returns the link
        /// without touching crownTextBox3, though it does reset crownTextBox6 and its ReadOnly
        /// state for the selected base.
        /// </summary>
        private string createURL(string sn)
        {
            string url = "";
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    this.crownTextBox6.Text = "http://demo.example/";
                    this.crownTextBox6.ReadOnly = true;
                    // With prefix S and counter 000042, the serial part reads &ser=S000042.
                    url = this.crownTextBox6.Text + "goods.aspx?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + sn + "&exp=" + this.crownTextBox10.Text;
                    break;
                case 1:
                    // An empty user base is filled with the placeholder so the generated links
                    // never start with a bare query.
                    if (this.crownTextBox6.Text == "")
                    {
                        this.crownTextBox6.Text = "http://www.xxxxx.com";
                    }
                    this.crownTextBox6.ReadOnly = false;
                    url = this.crownTextBox6.Text + "?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + sn + "&exp=" + this.crownTextBox10.Text;
                    break;
                case 2:
                    this.crownTextBox6.Text = "https://2dcode.org/";
                    this.crownTextBox6.ReadOnly = true;
                    url = this.crownTextBox6.Text + "010" + this.crownTextBox7.Text;
                    bool needAnd = true;
                    // The combined serial counts as present even when the prefix box is empty,
                    // because the counter alone makes it non-empty.
                    if (this.crownTextBox8.Text != "" || (this.crownTextBox5.Text + sn) != "" || this.crownTextBox10.Text != "")
                    {
                        url = url + "?";
                    }
                    if (this.crownTextBox8.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            url = url + "bat=" + this.crownTextBox8.Text;
                            needAnd = false;
                        }
                        else
                        {
                            url = url + "&bat=" + this.crownTextBox8.Text;
                            needAnd = false;
                        }

                    }
                    // Unlike the other pairs, the serial pair is tested on prefix plus counter, so
                    // a one-character prefix with a counter still produces ser=.
                    if ((this.crownTextBox5.Text + sn).Length > 1)
                    {
                        if (needAnd)
                        {
                            url = url + "ser=" + this.crownTextBox5.Text + sn;
                            needAnd = false;
                        }
                        else
                        {
                            url = url + "&ser=" + this.crownTextBox5.Text + sn;
                            needAnd = false;
                        }

                    }
                    if (this.crownTextBox10.Text.Length > 1)
                    {
                        if (needAnd)
                        {
                            url = url + "exp=" + this.crownTextBox10.Text;
                            needAnd = false;
                        }
                        else
                        {
                            url = url + "&exp=" + this.crownTextBox10.Text;
                            needAnd = false;
                        }

                    }
                    break;
                default:
                    this.crownTextBox6.Text = "http://demo.example/";
                    this.crownTextBox6.ReadOnly = true;
                    url = this.crownTextBox6.Text + "goods.aspx?gtin=0" + this.crownTextBox7.Text + "&bat=" + this.crownTextBox8.Text + "&ser=" + this.crownTextBox5.Text + sn + "&exp=" + this.crownTextBox10.Text;
                    break;
            }
            return url;
        }
        #region 设置数据源

        /// <summary>
        /// Fills the data source named "商品二维码数据源" with sncount rows of 7 comma-separated columns
        /// and refreshes the data tree. An earlier source with that name is replaced. Counters
        /// start at sn_start and move by step, either up or down.
        /// </summary>
        private void setDatabase(string gtin, string lot, string sn, string expirydate, string manufacturedate, string memo, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int step)
        {
            // An empty start value gives length 0, and a count of 0 is refused here before
            // anything is cleared.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // Hex input is checked before any state is touched, so a bad hex start leaves the
            // existing data source and content list intact.
            if (numberType == 1 && !long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out _))
            {
                MessageBox.Show("序列号起始值不是十六进制数！！");
                return;
            }
            // The shared content list is cleared so that index i in the loop below matches row i.
            BarCodePrint.Global.g_fm.contentList.Clear();
            // Only the first source with this name is removed; contentList was cleared above, so
            // contentList[i] is the row just added.
            for (int i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                if (BarCodePrint.Global.g_fm.datalist[i].dataSourceName == "商品二维码数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    break;
                }
            }
            // melteRia.DataSource is filled in three steps: header fields, one text line per row,
            // then the separator.
            melteRia.DataSource dataSource = new melteRia.DataSource();
            dataSource.dataSourceName = "商品二维码数据源";
            dataSource.dataRows = sncount;
            BarCodePrint.Global.g_fm.sp = ",";
            // Seven columns: link, (01), (10), (17), (11), (21) and (91), in this order.
            // crownRadioButton2_CheckedChanged builds its field list from this count.
            dataSource.dataCols = 7;
            dataSource.dataConent = new List<string>();
            // The start value is parsed once. Each row formats the current value and then moves it
            // by step.
            long sn_value = 0;
            switch (numberType)
            {
                case 0: // 十进制
                    {
                        // Invalid decimal text leaves the start at 0 without notice. Invalid hex
                        // text was refused with a message above. Any other numberType
                        // leaves the start at 0 and appends no number to the serial.
                        long.TryParse(sn_start, out sn_value);
                        break;
                    }
                case 1: // 十六进制
                    {
                        sn_value = Int64.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                        break;
                    }
            }

            for (int i = 0; i < dataSource.dataRows; i++)
            {
                //第i行
                string tempSn = sn;
                switch (numberType)
                {
                    case 0:
                        {
                            // The decimal counter is zero-padded to the length of the start text.
                            // Start "000001" with step 1 gives 000001, 000002, 000003.
                            tempSn += sn_value.ToString().PadLeft(snlength, '0');
                            break;
                        }
                    case 1:
                        {
                            // The hex counter is upper-case and zero-padded the same way. Start
                            // "00FF" with step 1 gives 00FF, then 0100.
                            tempSn += Convert.ToString(sn_value, 16).ToUpper().PadLeft(snlength, '0');
                            break;
                        }
                }
                // 0 递增，1 递减
                if (addOrDec == 0)
                {
                    // The value moves after formatting, so the first row always carries the start
                    // value itself.
                    sn_value += step;
                }
                else
                {
                    sn_value -= step;
                }
                string gs1 = "";
                if (gtin.Length == 14)
                {
                    gs1 = "(01)" + gtin;
                }

                if (lot.Length > 0)
                {
                    gs1 = gs1 + "(10)" + lot;
                }
                if (tempSn.Length > 0)
                {
                    gs1 = gs1 + "(21)" + tempSn;
                }
                if (expirydate.Length == 6)
                {
                    gs1 = gs1 + "(17)" + expirydate;
                }
                if (manufacturedate.Length == 6)
                {
                    gs1 = gs1 + "(11)" + manufacturedate;
                }
                if (memo.Length > 0)
                {
                    gs1 = gs1 + "(91)" + memo;
                }
                // The link from createURL becomes column 0 of the row. createURL puts the serial
                // box text (sn) before the counter itself.
                gs1 = createURL(tempSn.Substring(sn.Length));

                // Column 1 always carries (01) and the GTIN, even when it is not 14 characters
                // long.
                gs1 = gs1 + BarCodePrint.Global.g_fm.sp + "(01)" + gtin;


                // Missing values become "null" text, or "000000" for the two dates, so every row
                // keeps exactly 7 fields and the field indices stay aligned.
                if (lot.Length > 0)
                {
                    gs1 = gs1 + BarCodePrint.Global.g_fm.sp + "(10)" + lot;
                }
                else
                {
                    gs1 = gs1 + BarCodePrint.Global.g_fm.sp + "(10)" + "null";
                }
                if (expirydate.Length == 6)
                {
                    gs1 = gs1 + BarCodePrint.Global.g_fm.sp + "(17)" + expirydate;
                }
                else
                {
                    gs1 = gs1 + BarCodePrint.Global.g_fm.sp + "(17)" + "000000";
                }
                if (manufacturedate.Length == 6)
                {
                    gs1 = gs1 + BarCodePrint.Global.g_fm.sp + "(11)" + manufacturedate;
                }
                else
                {
                    gs1 = gs1 + BarCodePrint.Global.g_fm.sp + "(11)" + "000000";
                }
                // Column 5 holds the full serial: prefix plus padded counter, for example
                // (21)S000001.
                if (tempSn.Length > 0)
                {
                    gs1 = gs1 + BarCodePrint.Global.g_fm.sp + "(21)" + tempSn;
                }
                else
                {
                    gs1 = gs1 + BarCodePrint.Global.g_fm.sp + "(21)" + "null";
                }
                if (memo.Length > 0)
                {
                    gs1 = gs1 + BarCodePrint.Global.g_fm.sp + "(91)" + memo;
                }
                else
                {
                    gs1 = gs1 + BarCodePrint.Global.g_fm.sp + "(91)" + "null";
                }
                BarCodePrint.Global.g_fm.contentList.Add(gs1);
                // contentList was cleared at the start, so contentList[i] is the row just added
                // and the data source receives the same text.
                dataSource.dataConent.Add(BarCodePrint.Global.g_fm.contentList[i]);
            }
            dataSource.sp = BarCodePrint.Global.g_fm.sp;
            BarCodePrint.Global.g_fm.datalist.Add(dataSource);
            // loadDataTree refreshes the main window's data list after the new source is added.
            BarCodePrint.Global.g_fm.loadDataTree();

            MessageBox.Show("单品数据源已生成完毕，请到可变数据设置对应字段");
        }

        #endregion

        /// <summary>
        /// Collects the link boxes and the generator settings, builds the data source, then
        /// unchecks and rechecks crownRadioButton2 so that its handler reloads the source and field
        /// lists.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            string gtin = this.crownTextBox7.Text;
            string lot = this.crownTextBox8.Text;
            string sn = this.crownTextBox5.Text;
            string expirydate = this.crownTextBox10.Text;
            // The dialog has no production date box; crownTextBox10 is the expiry (17).
            string manufacturedate = "";
            string memo = "";
            string sn_start = this.crownTextBox15.Text;
            // The counter width is the length of the start text, so "000001" produces six-digit
            // counters and "1" produces no padding.
            int snlength = this.crownTextBox15.Text.Length;
            // The count comes from crownNumeric1. The designer caps it at 10000 and starts it at
            // 80.
            int sncount = (int)crownNumeric1.Value;
            int addOrDec = 0;
            // The two check boxes keep each other exclusive, so exactly one is checked. Checked
            // increase gives 0 and checked decrease gives 1, and the later test wins.
            if (crownCheckBox2.Checked)
            {
                addOrDec = 0;
            }
            if (crownCheckBox3.Checked)
            {
                addOrDec = 1;
            }
            // 0 means decimal and 1 means hexadecimal. Any other index makes setDatabase append no
            // counter to the serial.
            int numberType = this.crownComboBox14.SelectedIndex;
            int step = (int)crownNumeric10.Value;
            // When setDatabase refuses its input it returns early, but the radio toggle below
            // still runs and rebinds to whatever sources exist.
            setDatabase(gtin, lot, sn, expirydate, manufacturedate, memo, sn_start, snlength, sncount, numberType, addOrDec, step);
            // Unchecking first is needed because setting Checked to its current value raises no
            // event. The re-check then runs the token test and the list rebuild again.
            this.crownRadioButton2.Checked = false;
            this.crownRadioButton2.Checked = true;
            // Selecting the first source and field again stores DataSource 0 and Var 0 on the
            // layer.
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
               crownComboBox5.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Unchecking either box checks the other one, so the pair can never be both empty.
        /// Checking one clears the other, and because the cleared box was already in the right
        /// state, its handler does not cascade further.
        /// </summary>
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crownCheckBox2.Checked)
            {
                this.crownCheckBox3.Checked = false;

            }
            else
            {
                this.crownCheckBox3.Checked = true;
            }
        }

        private void crownCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crownCheckBox3.Checked)
            {
                this.crownCheckBox2.Checked = false;

            }
            else
            {
                this.crownCheckBox2.Checked = true;
            }
        }

        /// <summary>
        /// The box value is multiplied by CodeSize as a percentage before it is stored. With
        /// CodeSize 200, entering 15 stores a height of 30. BarSetting_Load divides by the same
        /// factor when filling the box.
        /// </summary>
        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            float FHeight = 0;
            FHeight = (float)this.crownNumeric4.Value * (attr1.CodeSize/100f);
            attr1.height = FHeight;
            
            this.update();
        }

        /// <summary>
        /// This hidden millimetre box converts its value to pixels at the canvas panel's
        /// resolution. The result is written to both the attribute and the control width, and the
        /// layer repaints at once, bypassing update().
        /// </summary>
        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int width = 0;
            width = (int)BarCodePrint.PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, (double)this.crownNumeric3.Value, 1d);
            attr1.width = width;
            this.gbcl.Width = width;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// The X size in millimetres goes straight into attr1.XDimension. The pixel box
        /// crownNumeric2 writes the same attribute field, and whichever changed last wins.
        /// </summary>
        private void crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            float FHeight = 0;
            FHeight = (float)this.crownNumeric6.Value;
            attr1.XDimension = FHeight;

            this.update();
        }

        /// <summary>
        /// The bar width reduction is stored as the plain percentage shown next to the box, with
        /// two decimals.
        /// </summary>
        private void crownNumeric5_ValueChanged(object sender, EventArgs e)
        {
            float FHeight = 0;
            FHeight = (float)this.crownNumeric5.Value;
            attr1.BWR = FHeight;

            this.update();
        }

        /// <summary>
        /// Position 0 means RGB and any other position means CMYK.
        /// </summary>
        private void crownComboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.crownComboBox15.SelectedIndex == 0)
            {
                attr1.IsCYMK = false;
            }
            else
            {
                attr1.IsCYMK = true;
            }
            this.update();
        }

        #endregion

    }
}
