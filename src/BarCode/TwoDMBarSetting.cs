/*
 * A dialog that edits one barcode layer in place: each control's handler writes straight into
 * gbcl, its attribute object and its ExtAttr bytes. It then repaints either directly or through
 * update(), which does nothing until Load finishes. Content is either typed text or a link built
 * from a URL mode plus GTIN, batch, serial and expiry boxes. Every box's TextChanged handler
 * rebuilds that link, and Load parses a stored link back into the boxes. Variable-data mode binds
 * the layer to a column of Global.datalist, and setDatabase can generate a serial-numbered source
 * for it; confirm and export first charge the account through BraraTra.melteRia.Account.
 */
using BarCodePrint;
using ReaLTaiizor.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Barcoder.Qr;
using Control = System.Windows.Forms.Control;
using ListBox = System.Windows.Forms.ListBox;
using ComboBox = System.Windows.Forms.ComboBox;
using TextBox = System.Windows.Forms.TextBox;
using MessageBox = System.Windows.Forms.MessageBox;
using ToolTip = System.Windows.Forms.ToolTip;
using ZintNet;

namespace BarCode
{
    /// <summary>
    /// No handler restores earlier values, so closing the window by any route keeps whatever the
    /// handlers have already written into the layer.
    /// </summary>
    public class TwoDMBarSetting : ReaLTaiizor.Forms.LostForm
    {
        #region 变量

        /// <summary>
        /// The layer under edit. Handlers write its Content, VarContent, size, rotation, code type,
        /// ExtAttr bytes, image, data binding and name, and the delete button removes it from
        /// Global.panel1.
        /// </summary>
        private BarCodeLayer gbcl;
        /// <summary>
        /// Taken once in the constructor. The handlers also assign members through a cast of
        /// gbcl.attr, which C# allows only for a class, so this field and gbcl.attr name the same
        /// object unless the layer's attr is replaced later. The height, X-dimension, bar-width and
        /// colour handlers write here, and create_svg switches on its type.
        /// </summary>
        BarCodePrint.BarCodeAttr attr1;
        /// <summary>
        /// False until the last step of BarSetting_Load. While false, update() does nothing, so
        /// handlers raised while Load fills the controls store their values but neither call
        /// PropertyChange nor repaint. Handlers that call gbcl.Update and gbcl.Invalidate
        /// themselves are not held back by it.
        /// </summary>
        bool updateFlag = false;
        /// <summary>
        /// One dialog instance reused by crownButton4_Click, so its title, filter and last chosen
        /// file carry over between clicks.
        /// </summary>
        OpenFileDialog openFileDialog = new OpenFileDialog();

        #endregion
        #region 构造函数

        /// <summary>
        /// InitializeComponent must run first so the controls exist; they are filled later by
        /// BarSetting_Load, not here.
        /// </summary>
        public TwoDMBarSetting( BarCodeLayer bcl)
        {
            InitializeComponent();

            gbcl = bcl;
            // Throws InvalidCastException if the layer's attr is not a BarCodeAttr, before the
            // dialog is ever shown.
            attr1 = (BarCodePrint.BarCodeAttr)gbcl.attr;

        }
        #endregion
        #region 函数
        // 获取宽高是否成功
        private bool CheckValue(string value)
        {
            try
            {
                int res = Convert.ToInt32(value);

                // Accepts integers from 1 to 4999 only. Convert.ToInt32 turns a null string into
                // 0, which fails the range. Non-numeric or fractional text such as "12.5" throws
                // FormatException and a too-large number throws OverflowException, both mapped to
                // false. Example: "4999" is true, "5000" and "0" are false.
                if (res > 0 && res < 5000)
                    return true;
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        //重绘
        private void update()
        {
            try
            {
                // The flag keeps the burst of handlers raised while Load fills the controls from
                // pushing half-restored settings into the layer.
                if (updateFlag)
                {
                    // PropertyChange is handed the layer's own attribute object, the one the
                    // handlers write into. Update then paints any area already marked invalid at
                    // once, and Invalidate queues a full repaint for the next paint cycle.
                    gbcl.PropertyChange((BarCodePrint.BarCodeAttr)gbcl.attr);
                    gbcl.Update();
                    gbcl.Invalidate();
                }
            }
            catch
            {
                // Any exception from the three calls ends here with a generic message. The handler
                // that called update() has already stored its value, so the rejected setting stays
                // in the attribute.
                MessageBox.Show("参数设置错误");
            }
        }
        #endregion
        #region 事件

        /// <summary>
        /// Mirrors the layer into the controls. Nearly every assignment below raises that control's
        /// change handler, which writes the same value back into the layer. This is harmless only
        /// because update() stays idle until the final step. Several steps must keep their order,
        /// as noted where they occur.
        /// </summary>
        private void BarSetting_Load(object sender, EventArgs e)
        {
            BarCodePrint.BarCodeAttr attr = (BarCodePrint.BarCodeAttr)gbcl.attr;
            crownTextBox1.Text = attr.width.ToString();
            crownTextBox2.Text = attr.height.ToString();
            // Height is shown relative to CodeSize as a percentage: the box shows height ÷
            // (CodeSize/100), and crownNumeric4_ValueChanged multiplies back. Example: height 50
            // and CodeSize 200 show 25, and the handler then stores 25 × 2 = 50. A CodeSize of 0
            // yields an infinite or NaN float, and the decimal conversion throws
            // OverflowException. A result above the box maximum of 10000 throws
            // ArgumentOutOfRangeException.
            crownNumeric4.Value = (decimal)(attr.height / (attr.CodeSize / 100f));
            // Both boxes allow 0 to 10000 with two decimals. A stored value outside that range
            // makes the assignment throw, and nothing in Load catches it.
            crownNumeric6.Value = (decimal)attr.XDimension;
            crownNumeric5.Value = (decimal)attr.BWR;
            // Index 0 is the RGB item and 1 the CMYK item; the combo's handler writes the same
            // flag back to attr1.
            if (attr.IsCYMK == true)
            {
                crownComboBox15.SelectedIndex = 1;
            }
            else
            {
                crownComboBox15.SelectedIndex = 0;
            }

            string gS1GtinCode = "";
            string serialCode = "";
            string batchCode = "";
            string expiryDate = "";
            string productMemo = "";
            // The three link shapes built by the crownComboBox6 handlers are recognised here and
            // split back into the boxes. The mode-0 test must come before the generic http test,
            // because mode-0 links also contain "http" and "?gtin=". A custom host that contains
            // the mode-0 host text is read as mode 0.
            if (gbcl.Content.Contains("http://dorreria.org.cn/"))
            {
                // Splitting on '=' turns
                // <host>goods.aspx?gtin=01234567890123&bat=L1&ser=SN01&exp=251231 into five
                // pieces. Piece 1, "01234567890123&bat", loses "&bat" and then the leading 0 the
                // builders insert, leaving "1234567890123". Piece 1 needs at least 14 characters
                // or Substring throws ArgumentOutOfRangeException, uncaught in Load. An '=' inside
                // a value moves every later piece.
                serialCode = gbcl.Content.Split('=')[1].Replace("&bat", "").Substring(1, 13);
                batchCode = gbcl.Content.Split('=')[2].Replace("&ser", "");
                expiryDate = gbcl.Content.Split('=')[3].Replace("&exp", "");
                productMemo = gbcl.Content.Split('=')[4];
                // Piece 2 is the bat value, piece 3 the ser value and piece 4 the exp value. They
                // go to crownTextBox8, crownTextBox5 and crownTextBox10, the same boxes the
                // builders read for those keys. Each assignment raises that box's TextChanged
                // handler, which rebuilds crownTextBox3 from whatever mode is selected at that
                // moment.
                crownTextBox8.Text = batchCode;
                crownTextBox5.Text = expiryDate;
                crownTextBox10.Text = productMemo;
                // Selecting mode 0 raises crownComboBox6_SelectedIndexChanged, which rebuilds the
                // link from the boxes filled so far; the GTIN box is filled later, after all
                // branches.
                crownComboBox6.SelectedIndex = 0;
            }
            else if (gbcl.Content.Contains("https://2dcode.org/"))
            {
                // A mode-2 link without a query is just the host, "010" and the GTIN, so removing
                // that prefix leaves the GTIN. Replace removes every occurrence of the prefix, not
                // only the leading one.
                if (!gbcl.Content.Contains("?"))
                {
                    serialCode = gbcl.Content.Replace("https://2dcode.org/010", "");
                }
                else
                {
                    serialCode = gbcl.Content.Split('?')[0].Replace("https://2dcode.org/010", "");
                    // The query after the first '?' is split on '&', and each piece is matched by
                    // plain substring containment. The order of pieces does not matter, and a
                    // later matching piece overwrites an earlier one. Missing keys leave their box
                    // empty.
                    string[] list = gbcl.Content.Split('?')[1].Split('&');
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (list[i].Contains("bat"))
                        {
                            batchCode = list[i].Replace("bat=", "");
                        }
                        if (list[i].Contains("ser"))
                        {
                            expiryDate = list[i].Replace("ser=", "");
                        }
                        if (list[i].Contains("exp"))
                        {
                            productMemo = list[i].Replace("exp=", "");
                        }
                    }
                }

                crownTextBox8.Text = batchCode;
                crownTextBox5.Text = expiryDate;
                crownTextBox10.Text = productMemo;
                // Mode 2 is selected only after the boxes are filled, so its handler rebuilds the
                // link from all of them in one pass.
                crownComboBox6.SelectedIndex = 2;
            }
            else if (gbcl.Content.Contains("http") && gbcl.Content.Contains("?gtin="))
            {
                // The custom host is everything before the first '?'. The remaining pieces are
                // parsed exactly as in the mode-0 branch, with the same 14-character requirement
                // on piece 1.
                gS1GtinCode = gbcl.Content.Split('?')[0];
                serialCode = gbcl.Content.Split('=')[1].Replace("&bat", "").Substring(1, 13);
                batchCode = gbcl.Content.Split('=')[2].Replace("&ser", "");
                expiryDate = gbcl.Content.Split('=')[3].Replace("&exp", "");
                productMemo = gbcl.Content.Split('=')[4];

                crownTextBox8.Text = batchCode;
                crownTextBox5.Text = expiryDate;
                crownTextBox10.Text = productMemo;
                crownComboBox6.SelectedIndex = 1;
                // Must stay after SelectedIndex = 1. The mode-1 handler writes a placeholder host
                // into crownTextBox6, and this assignment replaces it with the parsed host.
                // crownTextBox6_TextChanged then rebuilds the link with that host.
                crownTextBox6.Text = gS1GtinCode;
            }
            else
            {
                // Content without a host, or a link without the gtin query (typed fixed content),
                // goes whole into the GTIN box, and the demo mode is chosen.
                serialCode = gbcl.Content;
                crownComboBox6.SelectedIndex = 0;
            }

           

            // Setting the GTIN box raises crownTextBox7_TextChanged, which rebuilds crownTextBox3,
            // the attribute value and gbcl.Content from the selected mode and all boxes. After
            // Load the layer therefore holds the rebuilt link. In the last branch, the stored text
            // becomes the GTIN inside a mode-0 link.
            crownTextBox7.Text = serialCode;
            crownTextBox4.Text = gbcl.layerName;
            // Rotat is used directly as an index into the four rotation items, so it must be 0 to
            // 3 or the assignment throws.
            crownComboBox3.SelectedIndex = gbcl.Rotat;
            // Index 0 is the show-text item. crownComboBox2_SelectedIndexChanged compares item
            // text, so this index and that text must stay in step with the designer list.
            if (gbcl.IsShowText)
                crownComboBox2.SelectedIndex = 0;
            else
                crownComboBox2.SelectedIndex = 1;

            // Matches the stored type name against the item texts. The loop does not stop at a
            // match, so the last equal item wins, and with no match the selection stays -1.
            // Selecting raises crownComboBox1_SelectedIndexChanged, which sets gbcl.CodeType to
            // the index and repaints directly, not through update(). The combo is disabled in the
            // designer, so only this code changes it.
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                if (crownComboBox1.Items[i].ToString() == attr.type)
                {
                    crownComboBox1.SelectedIndex = i;
                }
            }

            // IsPaint is cleared while the dialog is open; handlers that change appearance, and
            // the confirm button, set it back to true.
            gbcl.IsPaint = false;
            // Start in the fixed-content view: the content box is editable and visible and the
            // binding group hidden; the IsVar block below switches to the variable view.
            crownTextBox3.ReadOnly = false;

            crownGroupBox1.Hide();
            crownTextBox3.Show();


            // Repeats the ReadOnly choice the mode handler already made: only the custom-host mode
            // lets the host box be edited.
            if (crownComboBox6.SelectedIndex == 1)
            {
                crownTextBox6.ReadOnly = false;
            }
            else
            {
                crownTextBox6.ReadOnly = true;
            }
            if (gbcl.IsVar)
            {
                // With no data sources loaded, the dialog stays in the fixed view and shows a
                // prompt, while the layer keeps IsVar as stored.
                if (Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                }
                else
                {
                // The stored source and field must be read before the radio button and combos
                // change. Checking crownRadioButton2 runs its handler, which can select source 0
                // and field 0 and so overwrite gbcl.DataSource and gbcl.Var.
                int index = gbcl.DataSource;
                int index2 = gbcl.Var;

                // Raises crownRadioButton2_CheckedChanged. That handler checks the account and may
                // close the dialog, may open the data-source dialog, and unchecks
                // crownRadioButton1. It also refills both combos before the code below refills
                // them again.
                crownRadioButton2.Checked = true;
                crownTextBox3.ReadOnly = true;
                crownGroupBox1.Show();
                crownTextBox3.Hide();

                crownComboBox4.Items.Clear();
                crownComboBox5.Items.Clear();
                for (int i = 0; i < Global.datalist.Count; i++)
                {
                    crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                }
                // Uses the restored source index for the field list; if that index is beyond the
                // current list, this throws ArgumentOutOfRangeException.
                for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
                {
                    crownComboBox5.Items.Add("字段" + i);
                }
                // Selecting the source raises crownComboBox4_SelectedIndexChanged, which refills
                // the fields and selects field 0; the next line then restores the stored field.
                // Swapping these two lines would lose it.
                crownComboBox4.SelectedIndex = index;
                crownComboBox5.SelectedIndex = index2;
                }
            }

            // Must be read first. Binding crownComboBox9's DataSource below selects item 0 and
            // raises crownComboBox9_SelectedIndexChanged_1, which writes 0 into ExtAttr[3].
            byte consAttr = gbcl.ExtAttr[3];
            // ExtAttr slots: 0 is shape (crownComboBox8), 1 ECC (crownComboBox10), 2 encoding
            // (crownComboBox7), 3 symbol size (crownComboBox9), 4 style (crownComboBox12). Each
            // stored byte must be a valid index for its list, or the assignment throws.
            crownComboBox8.SelectedIndex = gbcl.ExtAttr[0];
            crownComboBox10.SelectedIndex = gbcl.ExtAttr[1];

            // 25.4 ÷ DpiX is millimetres per device pixel of the drawing panel, and the layer's
            // XDimension in millimetres divided by it gives the module width in pixels. Example:
            // at 96 DPI one pixel is about 0.2646 mm, so 0.5292 mm shows as 2. The assignment
            // raises crownNumeric2_ValueChanged_1, which does the inverse.
            Graphics graphics = Graphics.FromHwnd(Global.panel1.Handle);
            crownNumeric2.Value = (decimal)(gbcl.XDimension / (float)(25.4 / graphics.DpiX));
            // The symbol-size list is the names of the DataMatrixSize enum, and ExtAttr[3] stores
            // the position in that list.
            crownComboBox9.DataSource = Enum.GetNames(typeof(DataMatrixSize));
            crownComboBox9.SelectedIndex = consAttr;
            crownComboBox7.SelectedIndex = gbcl.ExtAttr[2];
            crownComboBox12.SelectedIndex = gbcl.ExtAttr[4];
            // The batch-generation group stays hidden until the variable-data radio button is
            // checked.
            crownGroupBox8.Hide();
            // The number base for generated serials defaults to decimal; crownButton6_Click reads
            // it.
            this.crownComboBox14.SelectedIndex = 0;
            // This is set last so that the handlers raised while filling the controls above do not
            // redraw the layer.
            updateFlag = true;
        }

        

        /// <summary>
        /// Returns the chosen folder, or "" on cancel; create_eps and create_svg treat "" as cancel
        /// and write nothing.
        /// </summary>
        private string choosefolder()
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.Description = "请选择文件路径";
            folder.SelectedPath = @"C:\\";
            if (folder.ShowDialog() == DialogResult.OK)
            {
                return folder.SelectedPath;
            }
            else return "";
        }

        /// <summary>
        /// Sends at most one pending request per call, the oldest in the account queue. An "ok"
        /// reply copies the four account counters into Account.info, and any other reply drops the
        /// request. If the call throws, the request goes back at the tail of the queue and the
        /// window title shows the connection message, so a later call retries it. An empty queue
        /// does nothing.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consume = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity response = BraraTra.melteRia.ServiceApi.Request_Api.consume(consume);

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

                    BraraTra.melteRia.Account.consumequeue.Enqueue(consume);
                    this.Text = "服务器连接异常.....";
                }
            }
        }
        /// <summary>
        /// The finally block runs even after the catch returns. On failure the error message
        /// appears and then the form closes; on cancel the form just closes; on success the path is
        /// shown first.
        /// </summary>
        void doSVGWork()
        {
            string epsPath = "";
            try
            {
                epsPath = create_svg();

            }
            catch
            {
                MessageBox.Show("矢量图导出失败");
                return;
            }
            finally
            {
                if (epsPath != "")
                    MessageBox.Show("矢量图已成功导出" + epsPath);
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// Writes the EPS file and then the SVG file into the chosen folder through the layer,
        /// returning the SVG call's result. A cancelled folder choice returns "" without writing
        /// either file.
        /// </summary>
        public string create_eps()
        {
            string epsPath = choosefolder();
            if (epsPath == "")
                return "";
            gbcl.createEpsFile(epsPath);
            return gbcl.createSvgFile(epsPath);
        }
        #region 按钮事件
        /// <summary>
        /// Export charges first. When Account.consume accepts the content, a successful export
        /// sends the queued request through cumsumequeue, while a cancelled folder choice takes the
        /// oldest request off the queue unsent. A refused charge shows the balance message and
        /// exports nothing. Every exception, including export errors and Dequeue on an empty queue,
        /// shows the server-connection message.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) == true)
                {
                    if (create_eps() != "")
                    {
                        MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();
                    }
                    else//矢量图计数器修改
                    {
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
        /// Encodes the content box's text with the Barcoder encoder matching attr1.type, renders it
        /// as SVG, writes it into the chosen folder and returns the file's full path. A cancelled
        /// folder choice, or a type with no case here, returns "" and writes nothing. Encoder
        /// errors are not caught here; doSVGWork catches them.
        /// </summary>
        public string create_svg()
        {

            string epsPath = "";
            string epsPath2 = choosefolder();
            if (epsPath2 == "")
                return epsPath;
            // Every case runs the same steps: encode, render into a MemoryStream, rewind, read the
            // SVG text back and append it to a new file. Only the encoder call and the SvgRenderer
            // arguments differ. The 2D, EAN-family and "barcode" cases pass (IsShowText, false),
            // ITF14 passes IsShowText twice, and the other linear cases pass (false, IsShowText).
            switch (attr1.type)
            {

                // "tdbarcode" and "barcode" are not among crownComboBox1's items; they match only
                // when the attribute already carries one of these names.
                case "tdbarcode": //QR

                    // QR at error-correction level L with Unicode encoding; the "QR" case further
                    // down makes the same call.
                    Barcoder.IBarcode QROutputEPS = QrEncoder.Encode(crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                    Barcoder.Renderer.Svg.SvgRenderer SVGQR = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText,false);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGQR.Render(QROutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            // The name is a backslash, the content passed through SafeFileName,
                            // the type, and DateTime.ToFileTime as a decimal string, so exports
                            // made at different ticks get different names. If the name already
                            // exists, AppendText appends to that file.
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(QROutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
                case "barcode": //Code128

                    // Code128 encoder with flags true, false. The CODE128A, CODE128B and CODE128C
                    // cases all make the identical call with false, false.
                    Barcoder.IBarcode Code128OutputEPS = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, true, false);
                    Barcoder.Renderer.Svg.SvgRenderer SVGCode128 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText,false);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGCode128.Render(Code128OutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(Code128OutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                        }
                    }

                    break;

                case "EAN13":
                    // EAN13, EAN8, UPCA and UPCE make the identical EanEncoder call with false;
                    // ISBN and ISSN pass true.
                    Barcoder.IBarcode EANOutputEPS = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);
                    Barcoder.Renderer.Svg.SvgRenderer SVGEAN13 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGEAN13.Render(EANOutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(EANOutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            // Also echoes the SVG text to the console. The cases from EAN13
                            // through KIX do this; the tdbarcode, barcode, QR, AZTEC, Codabar,
                            // RoyalMail, DM and PDF cases do not.
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "EAN8":
                    Barcoder.IBarcode EAN8OutputEPS = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);
                    Barcoder.Renderer.Svg.SvgRenderer SVGEAN8 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGEAN8.Render(EAN8OutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(EAN8OutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "UPCA":
                    Barcoder.IBarcode UPCAOutputEPS = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);
                    Barcoder.Renderer.Svg.SvgRenderer SVGUPCA = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGUPCA.Render(UPCAOutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(UPCAOutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "UPCE":
                    Barcoder.IBarcode UPCEOutputEPS = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);
                    Barcoder.Renderer.Svg.SvgRenderer SVGUPCE = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGUPCE.Render(UPCEOutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(UPCEOutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "ITF14":
                    // ITF14 and TWOFIVE use the same TwoToFive encoder with the two flags swapped:
                    // true, false here and false, true for TWOFIVE.
                    Barcoder.IBarcode ITF14OutputEPS = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(crownTextBox3.Text, true, false);
                    Barcoder.Renderer.Svg.SvgRenderer SVGITF14 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText,gbcl.IsShowText);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGITF14.Render(ITF14OutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(ITF14OutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "ISBN":
                    Barcoder.IBarcode ISBNOutputEPS = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, true);
                    Barcoder.Renderer.Svg.SvgRenderer SVGISBN = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGISBN.Render(ISBNOutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(ISBNOutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "ISSN":
                    Barcoder.IBarcode ISSNOutputEPS = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, true);
                    Barcoder.Renderer.Svg.SvgRenderer SVGISSN = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGISSN.Render(ISSNOutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(ISSNOutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "GS128":
                    Barcoder.IBarcode GS128OutputEPS = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, true,true);
                    Barcoder.Renderer.Svg.SvgRenderer SVGGS128 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))

                        {
                            SVGGS128.Render(GS128OutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(GS128OutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "GS1DM":
                    // GS1DM and DM use the same DataMatrix encoder with null as the second
                    // argument; the last flag is true for GS1DM and false for DM.
                    Barcoder.IBarcode GS1DMOutputEPS = Barcoder.DataMatrix.DataMatrixEncoder.Encode(crownTextBox3.Text, null, true);
                    Barcoder.Renderer.Svg.SvgRenderer SVGGS1DM = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGGS1DM.Render(GS1DMOutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(GS1DMOutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "CODE93":
                    Barcoder.IBarcode CODE93OutputEPS = Barcoder.Code93.Code93Encoder.Encode(crownTextBox3.Text, false, true);
                    Barcoder.Renderer.Svg.SvgRenderer SVGCODE93 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGCODE93.Render(CODE93OutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(CODE93OutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "TWOFIVE":
                    Barcoder.IBarcode TWOFIVEOutputEPS = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(crownTextBox3.Text, false,true);
                    Barcoder.Renderer.Svg.SvgRenderer SVGTWOFIVE = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGTWOFIVE.Render(TWOFIVEOutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(TWOFIVEOutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "CODE39":
                    Barcoder.IBarcode CODE39OutputEPS = Barcoder.Code39.Code39Encoder.Encode(crownTextBox3.Text, false, true);
                    Barcoder.Renderer.Svg.SvgRenderer SVGCODE39 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGCODE39.Render(CODE39OutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(CODE39OutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "CODE128A":
                    Barcoder.IBarcode CODE128AOutputEPS = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false,false);
                    Barcoder.Renderer.Svg.SvgRenderer SVGCODE128A = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGCODE128A.Render(CODE128AOutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(CODE128AOutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "CODE128B":
                    Barcoder.IBarcode CODE128BOutputEPS = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false, false);
                    Barcoder.Renderer.Svg.SvgRenderer SVGCODE128B = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGCODE128B.Render(CODE128BOutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(CODE128BOutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "CODE128C":
                    Barcoder.IBarcode CODE128COutputEPS = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false, false);
                    Barcoder.Renderer.Svg.SvgRenderer SVGCODE128C = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGCODE128C.Render(CODE128COutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(CODE128COutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "KIX":
                    Barcoder.IBarcode KIXOutputEPS = Barcoder.Kix.KixEncoder.Encode(crownTextBox3.Text);
                    Barcoder.Renderer.Svg.SvgRenderer SVGKIX = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGKIX.Render(KIXOutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(KIXOutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(LicenseText);
                        }
                    }
                    break;
                case "QR":
                    Barcoder.IBarcode QROutput = QrEncoder.Encode(crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                    Barcoder.Renderer.Svg.SvgRenderer SVGQR2 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGQR2.Render(QROutput, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(QROutput.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
                case "AZTEC":
                    Barcoder.IBarcode AZTECOutput = Barcoder.Aztec.AztecEncoder.Encode(crownTextBox3.Text, 23, 0);
                    Barcoder.Renderer.Svg.SvgRenderer SVGAZTEC = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGAZTEC.Render(AZTECOutput, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(AZTECOutput.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
                case "Codabar":
                    Barcoder.IBarcode CodabarOutputEPS = Barcoder.Codebar.CodabarEncoder.Encode(crownTextBox3.Text);
                    Barcoder.Renderer.Svg.SvgRenderer SVGCodabar = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGCodabar.Render(CodabarOutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(CodabarOutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
                case "RoyalMail":
                    Barcoder.IBarcode RoyalMailOutputEPS = Barcoder.RoyalMail.RoyalMailFourStateCodeEncoder.Encode(crownTextBox3.Text);
                    Barcoder.Renderer.Svg.SvgRenderer SVGRoyalMail = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGRoyalMail.Render(RoyalMailOutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(RoyalMailOutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
                case "DM":
                    Barcoder.IBarcode DMOutputEPS = Barcoder.DataMatrix.DataMatrixEncoder.Encode(crownTextBox3.Text, null, false);
                    Barcoder.Renderer.Svg.SvgRenderer SVGDM = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGDM.Render(DMOutputEPS, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(DMOutputEPS.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
                case "PDF":
                    Barcoder.IBarcode PDFOutput = Barcoder.Pdf417.Pdf417Encoder.Encode(crownTextBox3.Text, 1);
                    Barcoder.Renderer.Svg.SvgRenderer SVGPDF = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(ms))
                        {
                            SVGPDF.Render(PDFOutput, ms);
                            ms.Position = 0;//使StreamReader从流的开始位置读取
                            string LicenseText = sr.ReadToEnd();
                            string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(PDFOutput.Content) + "-" + attr1.type + "-" + System.DateTime.Now.ToFileTime().ToString() + ".svg";
                            epsPath = epsPath2 + filename;
                            StreamWriter sw = File.AppendText(epsPath2 + filename);
                            sw.Write(LicenseText);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
            }
            // "" here means nothing was written, either because the folder choice was cancelled or
            // because no case matched the type.
            return epsPath;
        }
        
        /// <summary>
        /// Confirm also charges the account. On acceptance it sends the queued request, marks the
        /// layer for painting, repaints and closes. On refusal it shows the expiry message, opens
        /// WX modally and closes once that returns. An exception leaves the dialog open with the
        /// server-connection message.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)//确认
        {

            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) == true)
                {
                    cumsumequeue();
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    this.Close();
                }
                else
                {
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:12345678900 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();
                    this.Close();
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
            }
            
        }

        /// <summary>
        /// Chooses by item text, so that text must stay exactly as in the designer list; update()
        /// repaints only once Load has finished.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox2.Items[crownComboBox2.SelectedIndex].ToString() == "显示文字")
                gbcl.IsShowText = true;
            else
                gbcl.IsShowText = false;
            gbcl.IsPaint = true;
            update();

        }

        /// <summary>
        /// Invalid or out-of-range text is ignored silently and the old width kept. Valid text sets
        /// the control width and repaints directly, without PropertyChange, so the attribute's
        /// width is not touched here.
        /// </summary>
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox1.Text)) return;

            int tempval = 0;
            tempval = Convert.ToInt32(crownTextBox1.Text);
            gbcl.Width = tempval;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox2.Text)) return;
            int tempval = 0;
            tempval = Convert.ToInt32(crownTextBox2.Text);
            gbcl.Height = tempval;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// TextChanged has already copied the text into the layer without repainting, so the layer
        /// is redrawn with new content only when focus leaves this box.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;

            gbcl.Update();
            gbcl.Invalidate();

        }

        /// <summary>
        /// CodeType is the list position, so reordering crownComboBox1's items changes what stored
        /// codes mean. The repaint is direct, so it also happens during Load.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = 0;
            index = crownComboBox1.SelectedIndex;
            gbcl.CodeType = index;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Removes the layer from the drawing panel and closes the dialog.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rotat is the item index: 0 to 3 for 0, 90, 180 and 270 degrees.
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
        /// Rejects a name already used by another control on the panel, comparing exactly and
        /// case-sensitively. On a clash the message shows and the layer keeps its old name,
        /// although the box still shows the new one. Every panel control is cast to ImageLayerBase,
        /// so a control of another type throws InvalidCastException.
        /// </summary>
        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            foreach (Control T in Global.panel1.Controls)
            {
                if (T != gbcl && ((ImageLayerBase)T).layerName == crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            gbcl.layerName = crownTextBox4.Text;


        }

        /// <summary>
        /// The chained assignment puts the same text into the attribute's value and Content, and
        /// VarContent gets it too; no repaint happens here. The link builders write this box, so
        /// they reach the layer through this handler.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            gbcl.Content = ((BarCodePrint.BarCodeAttr)gbcl.attr).value = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;

        }
        #endregion

        /// <summary>
        /// Back to fixed content: hides the binding and batch groups and clears IsVar; the stored
        /// source and field indices are left as they are.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (crownRadioButton1.Checked)
            {
                crownRadioButton2.Checked = false;

                crownTextBox3.ReadOnly = false;

                crownGroupBox1.Hide();
                crownTextBox3.Show();
                crownGroupBox8.Hide();
                gbcl.IsVar = false;
            }

        }

        /// <summary>
        /// Unchecking returns at once; the account check runs each time the button is checked. If
        /// the check fails, the dialog closes.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            if(BraraTra.melteRia.Account.CheckUserToken(100) == false)
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:12345678900 ！！");
                WX wX = new WX();
                wX.ShowDialog();
                this.Close();
                return;
            }
            // Reached only after the account check passes: switches to the binding view and shows
            // the batch-generation group.
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Hide();
            crownGroupBox1.Show();
            crownGroupBox8.Show();

            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }
            // With no sources, a modal DataSourceSetting dialog opens; the count is checked again
            // after it closes.
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting dataSourceSetting = new DataSourceSetting(Global.g_fm);
                dataSourceSetting.ShowDialog();

            }
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
            {
                return;
            }
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            // Fields come from source 0 because source 0 is the one selected below.
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i);
            }
            // A source with no columns returns here without setting IsVar, so the view shows the
            // binding controls while the layer stays fixed.
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            // Selecting source 0 raises crownComboBox4_SelectedIndexChanged, which sets
            // gbcl.DataSource, refills the fields and selects field 0, which in turn sets
            // gbcl.Var.
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            // IsVar is set only once both a source and a field are selected.
            gbcl.IsVar = true;
        }

        /// <summary>
        /// Stores the chosen source index and rebuilds the field list, then selects field 0. For a
        /// source with 3 columns the list is "字段0", "字段1", "字段2". Selecting field 0 raises
        /// crownComboBox5's handler, which resets gbcl.Var to 0. A source with no columns makes
        /// SelectedIndex = 0 throw ArgumentOutOfRangeException.
        /// </summary>
        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            gbcl.DataSource = crownComboBox4.SelectedIndex;//点击 前面数组

            crownComboBox5.Items.Clear();

            for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i);
            }
            crownComboBox5.SelectedIndex = 0;



        }

        /// <summary>
        /// Var is the zero-based column index of the bound field.
        /// </summary>
        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.Var = crownComboBox5.SelectedIndex;//点击 后面数组

        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void BarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {


        }

        /// <summary>
        /// A new ToolTip is built on each hover and attached to the button; its text says
        /// confirming costs one token.
        /// </summary>
        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = new ToolTip();

            t.SetToolTip(crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = new ToolTip();

            t.SetToolTip(crownButton2, "点击导出后，将消费-1Token");
        }

        /// <summary>
        /// Rebuilds the host box and the content for the chosen mode. Mode 0 and the default use a
        /// fixed demo host plus "goods.aspx?gtin=0", and mode 1 an editable placeholder host plus
        /// "?gtin=0"; these always carry bat, ser and exp, even when empty. Mode 2 uses a fixed
        /// host, "010" and the GTIN, then an optional query. Load strips the 0 before the GTIN with
        /// Substring(1, 13) and removes the "010" prefix in mode 2.
        /// </summary>
        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    // Setting the host raises crownTextBox6_TextChanged, which builds the same
                    // link once before this line does.
                    crownTextBox6.Text = "http://dorreria.org.cn/";
                    crownTextBox6.ReadOnly = true;

                    // Example: GTIN 1234567890123, batch L1, serial box SN01 and expiry 251231
                    // give <host>goods.aspx?gtin=01234567890123&bat=L1&ser=SN01&exp=251231.
                    crownTextBox3.Text = crownTextBox6.Text + "goods.aspx?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;

                    break;
                case 1:
                    // Selecting mode 1 always resets the host to the placeholder, discarding any
                    // host typed earlier. The box handlers keep the host while the mode stays 1.
                    crownTextBox6.Text = "http://www.xxxxx.com";
                    crownTextBox6.ReadOnly = false;
                    crownTextBox3.Text = crownTextBox6.Text + "?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;
                    break;
                case 2:
                    crownTextBox6.Text = "https://2dcode.org/";
                    crownTextBox6.ReadOnly = true;
                    crownTextBox3.Text = crownTextBox6.Text + "010" + crownTextBox7.Text;
                    // fristText records whether a field has been appended yet, so the first one
                    // follows '?' directly and later ones get a leading '&'.
                    bool fristText = true;
                    // The '?' is added when any of the three boxes is non-empty, but a field is
                    // appended only when it has at least two characters. Example: batch "A" with
                    // the other two empty leaves the link ending in a bare '?'. Batch "L1" and
                    // expiry "251231" give …010<GTIN>?bat=L1&exp=251231.
                    if (crownTextBox8.Text != "" || crownTextBox5.Text != "" || crownTextBox10.Text != "")
                    {
                        crownTextBox3.Text += "?";
                    }
                    if (crownTextBox8.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "bat=" + crownTextBox8.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&bat=" + crownTextBox8.Text;
                            fristText = false;
                        }
                    }
                    if (crownTextBox5.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "ser=" + crownTextBox5.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&ser=" + crownTextBox5.Text;
                            fristText = false;
                        }
                    }
                    if (crownTextBox10.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "exp=" + crownTextBox10.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&exp=" + crownTextBox10.Text;
                            fristText = false;
                        }
                    }

                    break;
                default:
                    crownTextBox6.Text = "http://dorreria.org.cn/";
                    crownTextBox6.ReadOnly = true;
                    crownTextBox3.Text = crownTextBox6.Text + "goods.aspx?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;
                    break;
            }
            // crownTextBox3's TextChanged handler has already put the link into the layer; this
            // sets Content once more, and no repaint is requested.
            gbcl.Content = crownTextBox3.Text;
        }

        /// <summary>
        /// GTIN box handler, with the same rebuild as the mode handler but without touching
        /// ReadOnly. In mode 1 the host already in crownTextBox6 is kept, so a host typed by the
        /// user or parsed by Load survives.
        /// </summary>
        private void crownTextBox7_TextChanged(object sender, EventArgs e)
        {
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    // Resetting the host may raise crownTextBox6_TextChanged, whose nested rebuild
                    // produces the same link as the next line.
                    crownTextBox6.Text = "http://dorreria.org.cn/";
                    crownTextBox3.Text = crownTextBox6.Text + "goods.aspx?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;

                    break;
                case 1:
                    crownTextBox3.Text = crownTextBox6.Text + "?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;
                    break;
                case 2:
                    crownTextBox6.Text = "https://2dcode.org/";
                    crownTextBox3.Text = crownTextBox6.Text + "010" + crownTextBox7.Text;
                    bool fristText = true;
                    if (crownTextBox8.Text != "" || crownTextBox5.Text != "" || crownTextBox10.Text != "")
                    {
                        crownTextBox3.Text += "?";
                    }
                    if (crownTextBox8.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "bat=" + crownTextBox8.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&bat=" + crownTextBox8.Text;
                            fristText = false;
                        }
                    }
                    if (crownTextBox5.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "ser=" + crownTextBox5.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&ser=" + crownTextBox5.Text;
                            fristText = false;
                        }
                    }
                    if (crownTextBox10.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "exp=" + crownTextBox10.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&exp=" + crownTextBox10.Text;
                            fristText = false;
                        }
                    }

                    break;
                default:
                    crownTextBox6.Text = "http://dorreria.org.cn/";
                    crownTextBox3.Text = crownTextBox6.Text + "goods.aspx?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;
                    break;
            }
            gbcl.Content = crownTextBox3.Text;
        }

        /// <summary>
        /// In the fixed-host modes this handler writes its own box back to the fixed host, so any
        /// other host text is replaced at once, and the nested call this triggers builds the same
        /// link. Only in mode 1 does the box's text reach the link.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    crownTextBox6.Text = "http://dorreria.org.cn/";
                    crownTextBox3.Text = crownTextBox6.Text + "goods.aspx?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;

                    break;
                case 1:
                    crownTextBox3.Text = crownTextBox6.Text + "?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;
                    break;
                case 2:
                    crownTextBox6.Text = "https://2dcode.org/";
                    crownTextBox3.Text = crownTextBox6.Text + "010" + crownTextBox7.Text;
                    bool fristText = true;
                    if (crownTextBox8.Text != "" || crownTextBox5.Text != "" || crownTextBox10.Text != "")
                    {
                        crownTextBox3.Text += "?";
                    }
                    if (crownTextBox8.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "bat=" + crownTextBox8.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&bat=" + crownTextBox8.Text;
                            fristText = false;
                        }
                    }
                    if (crownTextBox5.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "ser=" + crownTextBox5.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&ser=" + crownTextBox5.Text;
                            fristText = false;
                        }
                    }
                    if (crownTextBox10.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "exp=" + crownTextBox10.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&exp=" + crownTextBox10.Text;
                            fristText = false;
                        }
                    }

                    break;
                default:
                    crownTextBox6.Text = "http://dorreria.org.cn/";
                    crownTextBox3.Text = crownTextBox6.Text + "goods.aspx?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;
                    break;
            }
            gbcl.Content = crownTextBox3.Text;
        }

        /// <summary>
        /// Batch box handler, with the same rebuild as the GTIN box handler.
        /// </summary>
        private void crownTextBox8_TextChanged(object sender, EventArgs e)
        {
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    crownTextBox6.Text = "http://dorreria.org.cn/";
                    crownTextBox3.Text = crownTextBox6.Text + "goods.aspx?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;

                    break;
                case 1:
                    crownTextBox3.Text = crownTextBox6.Text + "?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;
                    break;
                case 2:
                    crownTextBox6.Text = "https://2dcode.org/";
                    crownTextBox3.Text = crownTextBox6.Text + "010" + crownTextBox7.Text;
                    bool fristText = true;
                    if (crownTextBox8.Text != "" || crownTextBox5.Text != "" || crownTextBox10.Text != "")
                    {
                        crownTextBox3.Text += "?";
                    }
                    if (crownTextBox8.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "bat=" + crownTextBox8.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&bat=" + crownTextBox8.Text;
                            fristText = false;
                        }
                    }
                    if (crownTextBox5.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "ser=" + crownTextBox5.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&ser=" + crownTextBox5.Text;
                            fristText = false;
                        }
                    }
                    if (crownTextBox10.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "exp=" + crownTextBox10.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&exp=" + crownTextBox10.Text;
                            fristText = false;
                        }
                    }

                    break;
                default:
                    crownTextBox6.Text = "http://dorreria.org.cn/";
                    crownTextBox3.Text = crownTextBox6.Text + "goods.aspx?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;
                    break;
            }
            gbcl.Content = crownTextBox3.Text;
        }

        /// <summary>
        /// Serial box handler, with the same rebuild. In mode 2, a one-character serial adds the
        /// '?' but not the ser field.
        /// </summary>
        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    crownTextBox6.Text = "http://dorreria.org.cn/";
                    crownTextBox3.Text = crownTextBox6.Text + "goods.aspx?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;

                    break;
                case 1:
                    crownTextBox3.Text = crownTextBox6.Text + "?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;
                    break;
                case 2:
                    crownTextBox6.Text = "https://2dcode.org/";
                    crownTextBox3.Text = crownTextBox6.Text + "010" + crownTextBox7.Text;
                    bool fristText = true;
                    if (crownTextBox8.Text != "" || crownTextBox5.Text != "" || crownTextBox10.Text != "")
                    {
                        crownTextBox3.Text += "?";
                    }
                    if (crownTextBox8.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "bat=" + crownTextBox8.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&bat=" + crownTextBox8.Text;
                            fristText = false;
                        }
                    }
                    if (crownTextBox5.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "ser=" + crownTextBox5.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&ser=" + crownTextBox5.Text;
                            fristText = false;
                        }
                    }
                    if (crownTextBox10.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "exp=" + crownTextBox10.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&exp=" + crownTextBox10.Text;
                            fristText = false;
                        }
                    }

                    break;
                default:
                    crownTextBox6.Text = "http://dorreria.org.cn/";
                    crownTextBox3.Text = crownTextBox6.Text + "goods.aspx?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;
                    break;
            }
            gbcl.Content = crownTextBox3.Text;
        }

        /// <summary>
        /// Expiry box handler, with the same rebuild. The date picker writes this box, so picking a
        /// date also rebuilds the link.
        /// </summary>
        private void crownTextBox10_TextChanged(object sender, EventArgs e)
        {
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    crownTextBox6.Text = "http://dorreria.org.cn/";
                    crownTextBox3.Text = crownTextBox6.Text + "goods.aspx?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;

                    break;
                case 1:
                    crownTextBox3.Text = crownTextBox6.Text + "?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;
                    break;
                case 2:
                    crownTextBox6.Text = "https://2dcode.org/";
                    crownTextBox3.Text = crownTextBox6.Text + "010" + crownTextBox7.Text;
                    bool fristText = true;
                    if (crownTextBox8.Text != "" || crownTextBox5.Text != "" || crownTextBox10.Text != "")
                    {
                        crownTextBox3.Text += "?";
                    }
                    if (crownTextBox8.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "bat=" + crownTextBox8.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&bat=" + crownTextBox8.Text;
                            fristText = false;
                        }
                    }
                    if (crownTextBox5.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "ser=" + crownTextBox5.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&ser=" + crownTextBox5.Text;
                            fristText = false;
                        }
                    }
                    if (crownTextBox10.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "exp=" + crownTextBox10.Text;
                            fristText = false;
                        }
                        else
                        {
                            crownTextBox3.Text = crownTextBox3.Text + "&exp=" + crownTextBox10.Text;
                            fristText = false;
                        }
                    }

                    break;
                default:
                    crownTextBox6.Text = "http://dorreria.org.cn/";
                    crownTextBox3.Text = crownTextBox6.Text + "goods.aspx?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text + "&ser=" + crownTextBox5.Text + "&exp=" + crownTextBox10.Text;
                    break;
            }
            gbcl.Content = crownTextBox3.Text;
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Formats the picked date as YYMMDD; setDatabase keeps an expiry only when it has six
            // characters. Example: 7 March 2025 gives "25" + "03" + "07" = "250307". The picker's
            // range keeps years at four digits, so Substring(2, 2) takes the last two.
            crownTextBox10.Text = dateTimePicker1.Value.Year.ToString().Substring(2, 2) 
                + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
        }

        private void crownButton4_Click(object sender, EventArgs e)
        {
            // Cancelling does nothing; an accepted file replaces the layer's image and repaints
            // directly.
            openFileDialog.Title = "选择图片";
            openFileDialog.Filter = "jpg图片|*.JPG|gif图片|*.GIF|png图片|*.PNG|jpeg图片|*.JPEG";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strFile = openFileDialog.FileName;
                // Image.FromFile throws OutOfMemoryException for a file that is not a valid image,
                // and nothing here catches it.
                gbcl.image = System.Drawing.Image.FromFile(strFile);
                gbcl.IsPaint = true;
                gbcl.Update();
                gbcl.Invalidate();

            }



        }

        private void crownComboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the symbol-size index on both the layer (Version) and the attribute, and
            // repaints directly.
            gbcl.Version = crownComboBox9.SelectedIndex;
            ((BarCodePrint.BarCodeAttr)gbcl.attr).Version = gbcl.Version;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the shape index into ExtAttr[0] and repaints directly rather than through
            // update().
            gbcl.ExtAttr[0] = (byte)crownComboBox8.SelectedIndex;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownComboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes crownComboBox7's index into ExtAttr[1] and repaints directly.
            gbcl.ExtAttr[1] = (byte)crownComboBox7.SelectedIndex;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            Graphics graphics = Graphics.FromHwnd(Global.panel1.Handle);
            // Pixels to millimetres: module pixels × 25.4 ÷ DpiX. Example: 2 pixels at 96 DPI give
            // about 0.529 mm. The Graphics comes from the drawing panel so the DPI matches the
            // surface the layer is drawn on, and the result goes to both the layer and its
            // attribute.
            gbcl.XDimension = (float)(25.4 / graphics.DpiX) * (float)crownNumeric2.Value;
            ((BarCodePrint.BarCodeAttr)gbcl.attr).XDimension = gbcl.XDimension;
            gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox10_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The (byte) cast runs unchecked, so a cleared selection (-1) is stored as 255, which
            // would make Load's SelectedIndex assignment throw.
            gbcl.ExtAttr[1] = (byte)crownComboBox10.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox8_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Shape index into ExtAttr[0]; the repaint goes through update(), so it is skipped
            // during Load.
            gbcl.ExtAttr[0] = (byte)crownComboBox8.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox9_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Symbol-size index into ExtAttr[3]; this is the write Load guards against by reading
            // the byte before binding the list.
            gbcl.ExtAttr[3] = (byte)crownComboBox9.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        private void crownNumeric2_ValueChanged_1(object sender, EventArgs e)
        {
            Graphics graphics = Graphics.FromHwnd(Global.panel1.Handle);
            // Same conversion as crownNumeric2_ValueChanged but repainting through update(); this
            // is the handler the designer attaches.
            gbcl.XDimension = (float)(25.4 / graphics.DpiX) * (float)crownNumeric2.Value;
            ((BarCodePrint.BarCodeAttr)gbcl.attr).XDimension = gbcl.XDimension;
            gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox7_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Encoding index into ExtAttr[2].
            gbcl.ExtAttr[2] = (byte)crownComboBox7.SelectedIndex;

            gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void crownComboBox12_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Style index into ExtAttr[4], for the six look options from the default through the
            // coloured dot, grid and default variants.
            gbcl.ExtAttr[4] = (byte)crownComboBox12.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// Same link as the mode handlers, but returned instead of written to crownTextBox3, with
        /// serial_num placed right after the serial box text in the ser value. It still resets
        /// crownTextBox6 in the fixed-host modes (and an empty one in the custom-host mode), and
        /// its ReadOnly flag, which raises crownTextBox6_TextChanged.
        /// </summary>
        private string createURL(string serial_num)
        {
            string link = "";
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    crownTextBox6.Text = "http://dorreria.org.cn/";
                    crownTextBox6.ReadOnly = true;

                    // Example in mode 0: serial box SN and serial_num 000001 give
                    // …&ser=SN000001&exp=…; the rest is built as in the mode handler.
                    link = crownTextBox6.Text + "goods.aspx?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text  + "&ser=" + crownTextBox5.Text + serial_num + "&exp=" + crownTextBox10.Text;

                    break;
                case 1:
                    // An empty host gets the placeholder; a host already typed is kept.
                    if (crownTextBox6.Text == "")
                        crownTextBox6.Text = "http://www.xxxxx.com";
                    crownTextBox6.ReadOnly = false;
                    link = crownTextBox6.Text + "?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text +"&ser=" + crownTextBox5.Text + serial_num + "&exp=" + crownTextBox10.Text;
                    break;
                case 2:
                    crownTextBox6.Text = "https://2dcode.org/";
                    crownTextBox6.ReadOnly = true;
                    link = crownTextBox6.Text + "010" + crownTextBox7.Text;
                    bool fristText = true;
                    // Mode 2 treats the serial box text and serial_num as one value, so the '?'
                    // and the ser field depend on their joined length. A counter of two or more
                    // characters therefore makes the ser field appear even with an empty serial
                    // box.
                    if (crownTextBox8.Text != "" || (crownTextBox5.Text + serial_num) != "" || crownTextBox10.Text != "")
                    {
                        link += "?";
                    }
                    if (crownTextBox8.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            link = link + "bat=" + crownTextBox8.Text ;
                            fristText = false;
                        }
                        else
                        {
                            link = link + "&bat=" + crownTextBox8.Text ;
                            fristText = false;
                        }
                    }
                    if ((crownTextBox5.Text + serial_num).Length > 1)
                    {
                        if (fristText)
                        {
                            link = link + "ser=" + crownTextBox5.Text + serial_num;
                            fristText = false;
                        }
                        else
                        {
                            link = link + "&ser=" + crownTextBox5.Text + serial_num;
                            fristText = false;
                        }
                    }
                    if (crownTextBox10.Text.Length > 1)
                    {
                        if (fristText)
                        {
                            link = link + "exp=" + crownTextBox10.Text;
                            fristText = false;
                        }
                        else
                        {
                            link = link + "&exp=" + crownTextBox10.Text;
                            fristText = false;
                        }
                    }

                    break;
                default:
                    crownTextBox6.Text = "http://dorreria.org.cn/";
                    crownTextBox6.ReadOnly = true;
                    link = crownTextBox6.Text + "goods.aspx?gtin=0" + crownTextBox7.Text + "&bat=" + crownTextBox8.Text  + "&ser=" + crownTextBox5.Text + serial_num + "&exp=" + crownTextBox10.Text;
                    break;
            }
            return link;
        }
        private void setDatabase(string gtin,string lot,string sn,string expirydate,string manufacturedate,string memo, string sn_start,int snlength,int sncount,int numberType,int addOrDec,int step)
        {
            // Builds a generated source of sncount rows, one per serial number, and registers it
            // on the main form, replacing an earlier source of the same name. A length or count of
            // zero or below is refused with a message before any state changes. Non-hex start text
            // in hex mode is refused the same way.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // HexNumber allows only hex digits and surrounding white space, with no 0x prefix, so
            // "0x10" is refused while "00FF" passes.
            if (numberType == 1 && !long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out _))
            {
                MessageBox.Show("序列号起始值不是十六进制数！！");
                return;
            }
            // contentList belongs to the main form and is cleared first, so after the loop it
            // holds exactly the new rows.
            Global.g_fm.contentList.Clear();
            for (int i=0;i<Global.g_fm.datalist.Count;i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName =="商品二维码数据源")
                {
                    // Only the first source with this name is removed.
                    Global.g_fm.datalist.RemoveAt(i);
                    break;
                }
            }
            melteRia.DataSource t_datasource = new melteRia.DataSource();
            t_datasource.dataSourceName = "商品二维码数据源";
            t_datasource.dataRows = sncount;
            // Sets the main form's separator to ',' for every later user too; each row's fields
            // are joined with it, and the source records it below.
            Global.g_fm.sp = ",";
            // Seven columns per row: the link, then (01) GTIN, (10) lot, (17) expiry, (11)
            // manufacture date, (21) serial and (91) memo.
            t_datasource.dataCols = 7;
            t_datasource.dataConent = new System.Collections.Generic.List<string>();

            Int64 start = 0;

            switch (numberType)
            {
                case 0:
                    // In decimal mode, text that fails to parse starts from 0. Non-hex text was
                    // refused above; in hex mode "00FF" gives 255.
                    Int64.TryParse(sn_start, out start);
                    break;
                case 1:
                    // Parse cannot fail here, because the hex check at the top has already passed.
                    start = Int64.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
            }
            // The counter moves only after a row's serial is formatted, so row 0 uses the start
            // value itself.
            for (int i = 0; i < t_datasource.dataRows; i++)
            {
                string serialnumber = sn;
                switch (numberType)
                {
                    case 0:
                        // Decimal: start 1 with snlength 6 gives "000001". PadLeft only pads, so
                        // longer values keep all their digits, and a negative value such as -1
                        // becomes "0000-1".
                        serialnumber += start.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        // Upper-case hex: start 255 with snlength 4 gives "00FF", and the next row
                        // with step 1 gives "0100". A negative value prints in its 16-digit
                        // two's-complement form, so -1 gives "FFFFFFFFFFFFFFFF".
                        serialnumber += Convert.ToString(start, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                }
                // addOrDec 0 counts up and any other value counts down; step 0 gives every row the
                // same serial.
                if (addOrDec == 0)
                {
                    start += step;
                }
                else
                {
                    start -= step;
                }
                // createURL puts the serial box text (sn) before the counter itself.
                string content = createURL(serialnumber.Substring(sn.Length));
                // Example row with sp ',':
                // <link>,(01)1234567890123,(10)L1,(17)251231,(11)000000,(21)SN000001,(91)null.
                content = content + Global.g_fm.sp + "(01)" + gtin;
                if (lot.Length > 0)
                {
                    content += Global.g_fm.sp + "(10)" + lot;
                }
                else
                {
                    content += Global.g_fm.sp + "(10)null";
                }
                // Expiry is kept only when it has exactly six characters; anything else, including
                // empty, becomes 000000. The same rule applies to the manufacture date.
                if (expirydate.Length == 6)
                {
                    content += Global.g_fm.sp + "(17)" + expirydate;
                }
                else
                {
                    content += Global.g_fm.sp + "(17)000000";
                }
                if (manufacturedate.Length == 6)
                {
                    content += Global.g_fm.sp + "(11)" + manufacturedate;
                }
                else
                {
                    content += Global.g_fm.sp + "(11)000000";
                }
                if (serialnumber.Length > 0)
                {
                    content += Global.g_fm.sp + "(21)" + serialnumber;
                }
                else
                {
                    content += Global.g_fm.sp + "(21)null";
                }
                if (memo.Length > 0)
                {
                    content += Global.g_fm.sp+"(91)" + memo;
                }
                else
                {
                    content += Global.g_fm.sp + "(91)null";
                }
                Global.g_fm.contentList.Add(content);
                // contentList was cleared above, so index i is the row just added.
                t_datasource.dataConent.Add(Global.g_fm.contentList[i]);
            }
            // The source keeps the separator its rows were joined with.
            t_datasource.sp = Global.g_fm.sp;

            Global.g_fm.datalist.Add(t_datasource);

            // Refreshes the main form's data tree so the new source is listed.
            Global.g_fm.loadDataTree();
            MessageBox.Show("单品数据源已生成完毕，请到可变数据设置对应字段");
        }
        /// <summary>
        /// Collects the GTIN, batch, serial prefix, expiry and numbering settings from the dialog,
        /// generates the source, then rebinds the layer through the variable-data radio button.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            //单品二维码批量生成数据源
            string gtin = crownTextBox7.Text;
            string lot = crownTextBox8.Text;
            string sn = crownTextBox5.Text;
            string expirydate = crownTextBox10.Text;
            // The dialog has no production date box; crownTextBox10 is the expiry (17).
            string manufacturedate = "";
            string memo = "";
            string sn_start = crownTextBox15.Text;
            // The counter width is the length of the start text, so "000001" numbers to six digits
            // and keeps its leading zeros.
            int snlength = crownTextBox15.Text.Length;
            // The count comes from crownNumeric1, which runs 0 to 10000 and starts at 80;
            // setDatabase refuses 0.
            int sncount = (int)crownNumeric1.Value;
            int addOrDec = 0;
            // The two check boxes keep exactly one of them checked, so this resolves to 0 for
            // counting up or 1 for counting down.
            if (crownCheckBox2.Checked)
            {
                addOrDec = 0;
            }
            if (crownCheckBox3.Checked)
            {
                addOrDec = 1;
            }
            int numberType = crownComboBox14.SelectedIndex;
            int step = (int)crownNumeric10.Value;
            setDatabase(gtin, lot, sn, expirydate, manufacturedate,memo, sn_start, snlength, sncount, numberType, addOrDec, step);
            // Unchecking and then checking reruns crownRadioButton2_CheckedChanged. That repeats
            // the account check, refills the source and field lists from Global.datalist and sets
            // IsVar. If the button was already unchecked, the first line raises nothing.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            //设置可变数据为第一个字段
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Together with crownCheckBox3_CheckedChanged this keeps exactly one of the pair checked.
        /// Unchecking one checks the other, and the nested call stops because the value it would
        /// set is already in place.
        /// </summary>
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox2.Checked)
            {
                crownCheckBox3.Checked = false;
            }
            else
            {
                crownCheckBox3.Checked = true;
            }
        }

        private void crownCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox3.Checked)
            {
                crownCheckBox2.Checked = false;
            }
            else
            {
                crownCheckBox2.Checked = true;
            }
        }

        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            float height=0;
            // Inverse of Load's conversion: shown value × CodeSize/100. Example: 25 with CodeSize
            // 200 stores a height of 50.
            height = (float)crownNumeric4.Value * (attr1.CodeSize / 100f);
            attr1.height = height;
            update();

        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
           
            int width = 0;
            // Millimetres from the hidden crownNumeric3 become panel pixels, truncated to an int,
            // and are set on both the attribute and the control, repainting directly.
            width = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle,(double)crownNumeric3.Value, 1);
            attr1.width = width;
            gbcl.Width = width;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            float XDimension = 0;
            // Stored in the attribute as entered, in the millimetres shown beside the box, and
            // applied through update().
            XDimension = (float)crownNumeric6.Value;
            attr1.XDimension = XDimension;
            update();
        }

        private void crownNumeric5_ValueChanged(object sender, EventArgs e)
        {
            float BWR = 0;
            // Stored as entered; the box allows 0 to 10000 in steps of 0.01 and carries a percent
            // label.
            BWR = (float)crownNumeric5.Value;
            attr1.BWR = BWR;
            update();
        }

        private void crownLabel39_Click(object sender, EventArgs e)
        {

        }

        private void crownLabel38_Click(object sender, EventArgs e)
        {

        }

        private void crownComboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is RGB; any other index, including -1, sets the CMYK flag.
            if (crownComboBox15.SelectedIndex == 0)
            {
                attr1.IsCYMK = false;
            }
            else
            {
                attr1.IsCYMK = true;
            }
            update();
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Designer disposal pattern: components are disposed only when disposing is true, then
            // the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Points the code relies on: crownComboBox1 is disabled, and
        /// crownTextBox1, crownTextBox2 and crownNumeric3 are hidden. crownComboBox9 gets no items
        /// here because Load binds it. The DataMatrix combos and crownNumeric2 are wired to their
        /// _1 handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TwoDMBarSetting));
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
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
            this.crownComboBox15 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel38 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric5 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel39 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel37 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric6 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel36 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel26 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownNumeric4 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel21 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox12 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownGroupBox4 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownComboBox7 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel15 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox9 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownComboBox8 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownComboBox10 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel14 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel16 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel18 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel19 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel20 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownGroupBox8 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownButton6 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton5 = new ReaLTaiizor.Controls.CrownButton();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel30 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox15 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel31 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel32 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel33 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox14 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownCheckBox2 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownCheckBox3 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownNumeric10 = new ReaLTaiizor.Controls.CrownNumeric();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.crownTextBox7 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel13 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox6 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownComboBox6 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel12 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel11 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox5 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel10 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox10 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox8 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel27 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel17 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox1.SuspendLayout();
            this.crownGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).BeginInit();
            this.crownGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            this.crownGroupBox3.SuspendLayout();
            this.crownGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).BeginInit();
            this.SuspendLayout();
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new System.Drawing.Point(5, 48);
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
            this.crownLabel2.Location = new System.Drawing.Point(4, 151);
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
            this.crownLabel3.Location = new System.Drawing.Point(4, 125);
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
            this.crownLabel5.Location = new System.Drawing.Point(5, 75);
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
            this.crownTextBox1.Location = new System.Drawing.Point(174, 147);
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
            this.crownTextBox2.Location = new System.Drawing.Point(174, 118);
            this.crownTextBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new System.Drawing.Size(10, 23);
            this.crownTextBox2.TabIndex = 7;
            this.crownTextBox2.Visible = false;
            this.crownTextBox2.Leave += new System.EventHandler(this.crownTextBox2_Leave);
            // 
            // crownComboBox2
            // 
            this.crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox2.FormattingEnabled = true;
            this.crownComboBox2.Items.AddRange(new object[] {
            "显示文字",
            "隐藏文字"});
            this.crownComboBox2.Location = new System.Drawing.Point(83, 70);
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
            this.crownTextBox3.Location = new System.Drawing.Point(101, 165);
            this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox3.Multiline = true;
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new System.Drawing.Size(208, 49);
            this.crownTextBox3.TabIndex = 11;
            this.crownTextBox3.TextChanged += new System.EventHandler(this.crownTextBox3_TextChanged);
            this.crownTextBox3.Leave += new System.EventHandler(this.crownTextBox3_Leave);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(4, 419);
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
            this.crownButton2.Location = new System.Drawing.Point(100, 419);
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
            this.crownButton3.Location = new System.Drawing.Point(49, 419);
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
            this.crownComboBox3.Location = new System.Drawing.Point(84, 197);
            this.crownComboBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(90, 24);
            this.crownComboBox3.TabIndex = 18;
            this.crownComboBox3.SelectedIndexChanged += new System.EventHandler(this.crownComboBox3_SelectedIndexChanged);
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel6.Location = new System.Drawing.Point(4, 201);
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
            this.crownTextBox4.Location = new System.Drawing.Point(83, 19);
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
            this.crownLabel7.Location = new System.Drawing.Point(5, 23);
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
            this.crownRadioButton1.Location = new System.Drawing.Point(21, 20);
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
            this.crownRadioButton2.Location = new System.Drawing.Point(8, 268);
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
            this.crownGroupBox1.Location = new System.Drawing.Point(1, 302);
            this.crownGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox1.Size = new System.Drawing.Size(182, 81);
            this.crownGroupBox1.TabIndex = 23;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "数据源绑定设置";
            this.crownGroupBox1.Enter += new System.EventHandler(this.crownGroupBox1_Enter);
            // 
            // crownLabel9
            // 
            this.crownLabel9.AutoSize = true;
            this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel9.Location = new System.Drawing.Point(29, 53);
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
            this.crownLabel8.Location = new System.Drawing.Point(16, 24);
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
            this.crownComboBox5.Location = new System.Drawing.Point(80, 49);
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
            this.crownComboBox4.Location = new System.Drawing.Point(81, 22);
            this.crownComboBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox4.Name = "crownComboBox4";
            this.crownComboBox4.Size = new System.Drawing.Size(95, 24);
            this.crownComboBox4.TabIndex = 0;
            this.crownComboBox4.SelectedIndexChanged += new System.EventHandler(this.crownComboBox4_SelectedIndexChanged);
            // 
            // crownGroupBox2
            // 
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox2.Controls.Add(this.crownComboBox15);
            this.crownGroupBox2.Controls.Add(this.crownLabel38);
            this.crownGroupBox2.Controls.Add(this.crownNumeric5);
            this.crownGroupBox2.Controls.Add(this.crownLabel39);
            this.crownGroupBox2.Controls.Add(this.crownLabel37);
            this.crownGroupBox2.Controls.Add(this.crownNumeric6);
            this.crownGroupBox2.Controls.Add(this.crownLabel36);
            this.crownGroupBox2.Controls.Add(this.crownLabel26);
            this.crownGroupBox2.Controls.Add(this.crownNumeric3);
            this.crownGroupBox2.Controls.Add(this.crownNumeric4);
            this.crownGroupBox2.Controls.Add(this.crownLabel21);
            this.crownGroupBox2.Controls.Add(this.crownComboBox12);
            this.crownGroupBox2.Controls.Add(this.crownComboBox1);
            this.crownGroupBox2.Controls.Add(this.crownLabel7);
            this.crownGroupBox2.Controls.Add(this.crownLabel1);
            this.crownGroupBox2.Controls.Add(this.crownLabel2);
            this.crownGroupBox2.Controls.Add(this.crownLabel3);
            this.crownGroupBox2.Controls.Add(this.crownLabel5);
            this.crownGroupBox2.Controls.Add(this.crownTextBox4);
            this.crownGroupBox2.Controls.Add(this.crownTextBox1);
            this.crownGroupBox2.Controls.Add(this.crownTextBox2);
            this.crownGroupBox2.Controls.Add(this.crownComboBox3);
            this.crownGroupBox2.Controls.Add(this.crownLabel6);
            this.crownGroupBox2.Controls.Add(this.crownComboBox2);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton2);
            this.crownGroupBox2.Controls.Add(this.crownGroupBox1);
            this.crownGroupBox2.Location = new System.Drawing.Point(4, 28);
            this.crownGroupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox2.Name = "crownGroupBox2";
            this.crownGroupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox2.Size = new System.Drawing.Size(187, 387);
            this.crownGroupBox2.TabIndex = 24;
            this.crownGroupBox2.TabStop = false;
            this.crownGroupBox2.Text = "基本属性";
            // 
            // crownComboBox15
            // 
            this.crownComboBox15.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox15.FormattingEnabled = true;
            this.crownComboBox15.Items.AddRange(new object[] {
            "RGB",
            "CYMK"});
            this.crownComboBox15.Location = new System.Drawing.Point(83, 145);
            this.crownComboBox15.Name = "crownComboBox15";
            this.crownComboBox15.Size = new System.Drawing.Size(58, 24);
            this.crownComboBox15.TabIndex = 74;
            this.crownComboBox15.SelectedIndexChanged += new System.EventHandler(this.crownComboBox15_SelectedIndexChanged);
            // 
            // crownLabel38
            // 
            this.crownLabel38.AutoSize = true;
            this.crownLabel38.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel38.Location = new System.Drawing.Point(144, 175);
            this.crownLabel38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel38.Name = "crownLabel38";
            this.crownLabel38.Size = new System.Drawing.Size(17, 15);
            this.crownLabel38.TabIndex = 73;
            this.crownLabel38.Text = "%";
            this.crownLabel38.Click += new System.EventHandler(this.crownLabel38_Click);
            // 
            // crownNumeric5
            // 
            this.crownNumeric5.DecimalPlaces = 2;
            this.crownNumeric5.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.crownNumeric5.Location = new System.Drawing.Point(84, 171);
            this.crownNumeric5.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric5.Name = "crownNumeric5";
            this.crownNumeric5.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric5.TabIndex = 72;
            this.crownNumeric5.ValueChanged += new System.EventHandler(this.crownNumeric5_ValueChanged);
            // 
            // crownLabel39
            // 
            this.crownLabel39.AutoSize = true;
            this.crownLabel39.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel39.Location = new System.Drawing.Point(5, 175);
            this.crownLabel39.Name = "crownLabel39";
            this.crownLabel39.Size = new System.Drawing.Size(72, 15);
            this.crownLabel39.TabIndex = 71;
            this.crownLabel39.Text = "条宽减少：";
            this.crownLabel39.Click += new System.EventHandler(this.crownLabel39_Click);
            // 
            // crownLabel37
            // 
            this.crownLabel37.AutoSize = true;
            this.crownLabel37.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel37.Location = new System.Drawing.Point(143, 101);
            this.crownLabel37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel37.Name = "crownLabel37";
            this.crownLabel37.Size = new System.Drawing.Size(29, 15);
            this.crownLabel37.TabIndex = 68;
            this.crownLabel37.Text = "mm";
            // 
            // crownNumeric6
            // 
            this.crownNumeric6.DecimalPlaces = 2;
            this.crownNumeric6.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.crownNumeric6.Location = new System.Drawing.Point(84, 96);
            this.crownNumeric6.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric6.Name = "crownNumeric6";
            this.crownNumeric6.Size = new System.Drawing.Size(59, 23);
            this.crownNumeric6.TabIndex = 67;
            this.crownNumeric6.ValueChanged += new System.EventHandler(this.crownNumeric6_ValueChanged);
            // 
            // crownLabel36
            // 
            this.crownLabel36.AutoSize = true;
            this.crownLabel36.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel36.Location = new System.Drawing.Point(23, 101);
            this.crownLabel36.Name = "crownLabel36";
            this.crownLabel36.Size = new System.Drawing.Size(53, 15);
            this.crownLabel36.TabIndex = 66;
            this.crownLabel36.Text = "X尺寸：";
            // 
            // crownLabel26
            // 
            this.crownLabel26.AutoSize = true;
            this.crownLabel26.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel26.Location = new System.Drawing.Point(143, 125);
            this.crownLabel26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel26.Name = "crownLabel26";
            this.crownLabel26.Size = new System.Drawing.Size(29, 15);
            this.crownLabel26.TabIndex = 64;
            this.crownLabel26.Text = "mm";
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.DecimalPlaces = 2;
            this.crownNumeric3.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.crownNumeric3.Location = new System.Drawing.Point(150, 143);
            this.crownNumeric3.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new System.Drawing.Size(19, 23);
            this.crownNumeric3.TabIndex = 63;
            this.crownNumeric3.Visible = false;
            this.crownNumeric3.ValueChanged += new System.EventHandler(this.crownNumeric3_ValueChanged);
            // 
            // crownNumeric4
            // 
            this.crownNumeric4.DecimalPlaces = 2;
            this.crownNumeric4.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.crownNumeric4.Location = new System.Drawing.Point(84, 121);
            this.crownNumeric4.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric4.Name = "crownNumeric4";
            this.crownNumeric4.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric4.TabIndex = 62;
            this.crownNumeric4.ValueChanged += new System.EventHandler(this.crownNumeric4_ValueChanged);
            // 
            // crownLabel21
            // 
            this.crownLabel21.AutoSize = true;
            this.crownLabel21.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel21.Location = new System.Drawing.Point(4, 228);
            this.crownLabel21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel21.Name = "crownLabel21";
            this.crownLabel21.Size = new System.Drawing.Size(72, 15);
            this.crownLabel21.TabIndex = 26;
            this.crownLabel21.Text = "形状美化：";
            // 
            // crownComboBox12
            // 
            this.crownComboBox12.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox12.FormattingEnabled = true;
            this.crownComboBox12.Items.AddRange(new object[] {
            "默认",
            "圆点",
            "方格",
            "彩色圆点",
            "彩色方格",
            "默认彩色"});
            this.crownComboBox12.Location = new System.Drawing.Point(84, 224);
            this.crownComboBox12.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox12.Name = "crownComboBox12";
            this.crownComboBox12.Size = new System.Drawing.Size(92, 24);
            this.crownComboBox12.TabIndex = 25;
            this.crownComboBox12.SelectedIndexChanged += new System.EventHandler(this.crownComboBox12_SelectedIndexChanged_1);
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
            this.crownComboBox1.Location = new System.Drawing.Point(83, 44);
            this.crownComboBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox1.Name = "crownComboBox1";
            this.crownComboBox1.Size = new System.Drawing.Size(92, 24);
            this.crownComboBox1.TabIndex = 21;
            this.crownComboBox1.SelectedIndexChanged += new System.EventHandler(this.crownComboBox1_SelectedIndexChanged);
            // 
            // crownGroupBox4
            // 
            this.crownGroupBox4.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox4.Controls.Add(this.crownComboBox7);
            this.crownGroupBox4.Controls.Add(this.crownLabel15);
            this.crownGroupBox4.Controls.Add(this.crownComboBox9);
            this.crownGroupBox4.Controls.Add(this.crownComboBox8);
            this.crownGroupBox4.Controls.Add(this.crownComboBox10);
            this.crownGroupBox4.Controls.Add(this.crownLabel14);
            this.crownGroupBox4.Controls.Add(this.crownNumeric2);
            this.crownGroupBox4.Controls.Add(this.crownLabel16);
            this.crownGroupBox4.Controls.Add(this.crownLabel18);
            this.crownGroupBox4.Controls.Add(this.crownLabel19);
            this.crownGroupBox4.Controls.Add(this.crownLabel20);
            this.crownGroupBox4.Location = new System.Drawing.Point(195, 28);
            this.crownGroupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox4.Name = "crownGroupBox4";
            this.crownGroupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox4.Size = new System.Drawing.Size(187, 420);
            this.crownGroupBox4.TabIndex = 27;
            this.crownGroupBox4.TabStop = false;
            this.crownGroupBox4.Text = "DataMatrix码扩展属性";
            // 
            // crownComboBox7
            // 
            this.crownComboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox7.FormattingEnabled = true;
            this.crownComboBox7.Items.AddRange(new object[] {
            "ASCII（默认）",
            "C40(大写字母+数字)",
            "TEXT(小写字母+数字)",
            "X12",
            "EDIFACT",
            "Base256"});
            this.crownComboBox7.Location = new System.Drawing.Point(82, 148);
            this.crownComboBox7.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox7.Name = "crownComboBox7";
            this.crownComboBox7.Size = new System.Drawing.Size(94, 24);
            this.crownComboBox7.TabIndex = 47;
            this.crownComboBox7.SelectedIndexChanged += new System.EventHandler(this.crownComboBox7_SelectedIndexChanged_1);
            // 
            // crownLabel15
            // 
            this.crownLabel15.AutoSize = true;
            this.crownLabel15.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel15.Location = new System.Drawing.Point(2, 154);
            this.crownLabel15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel15.Name = "crownLabel15";
            this.crownLabel15.Size = new System.Drawing.Size(72, 15);
            this.crownLabel15.TabIndex = 46;
            this.crownLabel15.Text = "编码规范：";
            // 
            // crownComboBox9
            // 
            this.crownComboBox9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox9.FormattingEnabled = true;
            this.crownComboBox9.Location = new System.Drawing.Point(82, 89);
            this.crownComboBox9.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox9.Name = "crownComboBox9";
            this.crownComboBox9.Size = new System.Drawing.Size(94, 24);
            this.crownComboBox9.TabIndex = 45;
            this.crownComboBox9.SelectedIndexChanged += new System.EventHandler(this.crownComboBox9_SelectedIndexChanged_1);
            // 
            // crownComboBox8
            // 
            this.crownComboBox8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox8.FormattingEnabled = true;
            this.crownComboBox8.Items.AddRange(new object[] {
            "矩形",
            "长方形"});
            this.crownComboBox8.Location = new System.Drawing.Point(82, 59);
            this.crownComboBox8.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox8.Name = "crownComboBox8";
            this.crownComboBox8.Size = new System.Drawing.Size(94, 24);
            this.crownComboBox8.TabIndex = 44;
            this.crownComboBox8.SelectedIndexChanged += new System.EventHandler(this.crownComboBox8_SelectedIndexChanged_1);
            // 
            // crownComboBox10
            // 
            this.crownComboBox10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox10.FormattingEnabled = true;
            this.crownComboBox10.Items.AddRange(new object[] {
            "ECC000",
            "ECC050",
            "ECC080",
            "ECC100 ",
            "ECC140",
            "ECC200 "});
            this.crownComboBox10.Location = new System.Drawing.Point(82, 30);
            this.crownComboBox10.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox10.Name = "crownComboBox10";
            this.crownComboBox10.Size = new System.Drawing.Size(94, 24);
            this.crownComboBox10.TabIndex = 43;
            this.crownComboBox10.SelectedIndexChanged += new System.EventHandler(this.crownComboBox10_SelectedIndexChanged_1);
            // 
            // crownLabel14
            // 
            this.crownLabel14.AutoSize = true;
            this.crownLabel14.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel14.Location = new System.Drawing.Point(143, 125);
            this.crownLabel14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel14.Name = "crownLabel14";
            this.crownLabel14.Size = new System.Drawing.Size(33, 15);
            this.crownLabel14.TabIndex = 42;
            this.crownLabel14.Text = "像素";
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.Location = new System.Drawing.Point(82, 118);
            this.crownNumeric2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(62, 23);
            this.crownNumeric2.TabIndex = 40;
            this.crownNumeric2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.crownNumeric2.ValueChanged += new System.EventHandler(this.crownNumeric2_ValueChanged_1);
            // 
            // crownLabel16
            // 
            this.crownLabel16.AutoSize = true;
            this.crownLabel16.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel16.Location = new System.Drawing.Point(2, 95);
            this.crownLabel16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel16.Name = "crownLabel16";
            this.crownLabel16.Size = new System.Drawing.Size(72, 15);
            this.crownLabel16.TabIndex = 19;
            this.crownLabel16.Text = "符号尺寸：";
            // 
            // crownLabel18
            // 
            this.crownLabel18.AutoSize = true;
            this.crownLabel18.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel18.Location = new System.Drawing.Point(2, 65);
            this.crownLabel18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel18.Name = "crownLabel18";
            this.crownLabel18.Size = new System.Drawing.Size(72, 15);
            this.crownLabel18.TabIndex = 0;
            this.crownLabel18.Text = "符号形状：";
            // 
            // crownLabel19
            // 
            this.crownLabel19.AutoSize = true;
            this.crownLabel19.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel19.Location = new System.Drawing.Point(2, 123);
            this.crownLabel19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel19.Name = "crownLabel19";
            this.crownLabel19.Size = new System.Drawing.Size(72, 15);
            this.crownLabel19.TabIndex = 2;
            this.crownLabel19.Text = "模块宽度：";
            // 
            // crownLabel20
            // 
            this.crownLabel20.AutoSize = true;
            this.crownLabel20.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel20.Location = new System.Drawing.Point(4, 33);
            this.crownLabel20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel20.Name = "crownLabel20";
            this.crownLabel20.Size = new System.Drawing.Size(68, 15);
            this.crownLabel20.TabIndex = 4;
            this.crownLabel20.Text = "ECC模式：";
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox3.Controls.Add(this.crownGroupBox8);
            this.crownGroupBox3.Controls.Add(this.dateTimePicker1);
            this.crownGroupBox3.Controls.Add(this.crownTextBox7);
            this.crownGroupBox3.Controls.Add(this.crownLabel13);
            this.crownGroupBox3.Controls.Add(this.crownTextBox6);
            this.crownGroupBox3.Controls.Add(this.crownComboBox6);
            this.crownGroupBox3.Controls.Add(this.crownLabel12);
            this.crownGroupBox3.Controls.Add(this.crownLabel11);
            this.crownGroupBox3.Controls.Add(this.crownTextBox5);
            this.crownGroupBox3.Controls.Add(this.crownLabel10);
            this.crownGroupBox3.Controls.Add(this.crownTextBox10);
            this.crownGroupBox3.Controls.Add(this.crownTextBox8);
            this.crownGroupBox3.Controls.Add(this.crownLabel27);
            this.crownGroupBox3.Controls.Add(this.crownLabel17);
            this.crownGroupBox3.Controls.Add(this.crownRadioButton1);
            this.crownGroupBox3.Controls.Add(this.crownTextBox3);
            this.crownGroupBox3.Location = new System.Drawing.Point(386, 28);
            this.crownGroupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox3.Size = new System.Drawing.Size(326, 420);
            this.crownGroupBox3.TabIndex = 25;
            this.crownGroupBox3.TabStop = false;
            this.crownGroupBox3.Text = "商品二维码数据设置";
            // 
            // crownGroupBox8
            // 
            this.crownGroupBox8.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox8.Controls.Add(this.crownButton6);
            this.crownGroupBox8.Controls.Add(this.crownButton5);
            this.crownGroupBox8.Controls.Add(this.crownNumeric1);
            this.crownGroupBox8.Controls.Add(this.crownLabel30);
            this.crownGroupBox8.Controls.Add(this.crownTextBox15);
            this.crownGroupBox8.Controls.Add(this.crownLabel31);
            this.crownGroupBox8.Controls.Add(this.crownLabel32);
            this.crownGroupBox8.Controls.Add(this.crownLabel33);
            this.crownGroupBox8.Controls.Add(this.crownComboBox14);
            this.crownGroupBox8.Controls.Add(this.crownCheckBox2);
            this.crownGroupBox8.Controls.Add(this.crownCheckBox3);
            this.crownGroupBox8.Controls.Add(this.crownNumeric10);
            this.crownGroupBox8.Location = new System.Drawing.Point(5, 227);
            this.crownGroupBox8.Name = "crownGroupBox8";
            this.crownGroupBox8.Size = new System.Drawing.Size(316, 188);
            this.crownGroupBox8.TabIndex = 75;
            this.crownGroupBox8.TabStop = false;
            this.crownGroupBox8.Text = "单品序列号SN批量生成规则";
            // 
            // crownButton6
            // 
            this.crownButton6.Location = new System.Drawing.Point(117, 159);
            this.crownButton6.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton6.Name = "crownButton6";
            this.crownButton6.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton6.Size = new System.Drawing.Size(82, 22);
            this.crownButton6.TabIndex = 48;
            this.crownButton6.Text = "生成数据源";
            this.crownButton6.Click += new System.EventHandler(this.crownButton6_Click);
            // 
            // crownButton5
            // 
            this.crownButton5.Location = new System.Drawing.Point(306, 199);
            this.crownButton5.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton5.Name = "crownButton5";
            this.crownButton5.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton5.Size = new System.Drawing.Size(82, 22);
            this.crownButton5.TabIndex = 47;
            this.crownButton5.Text = "生成数据源";
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.Location = new System.Drawing.Point(128, 120);
            this.crownNumeric1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(181, 23);
            this.crownNumeric1.TabIndex = 43;
            this.crownNumeric1.Value = new decimal(new int[] { 80, 0, 0, 0 });
            // 
            // crownLabel30
            // 
            this.crownLabel30.AutoSize = true;
            this.crownLabel30.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel30.Location = new System.Drawing.Point(26, 120);
            this.crownLabel30.Name = "crownLabel30";
            this.crownLabel30.Size = new System.Drawing.Size(85, 15);
            this.crownLabel30.TabIndex = 42;
            this.crownLabel30.Text = "序列号数量：";
            // 
            // crownTextBox15
            // 
            this.crownTextBox15.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox15.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox15.Location = new System.Drawing.Point(128, 89);
            this.crownTextBox15.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox15.Name = "crownTextBox15";
            this.crownTextBox15.Size = new System.Drawing.Size(181, 23);
            this.crownTextBox15.TabIndex = 41;
            this.crownTextBox15.Text = "000001";
            // 
            // crownLabel31
            // 
            this.crownLabel31.AutoSize = true;
            this.crownLabel31.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel31.Location = new System.Drawing.Point(13, 91);
            this.crownLabel31.Name = "crownLabel31";
            this.crownLabel31.Size = new System.Drawing.Size(98, 15);
            this.crownLabel31.TabIndex = 40;
            this.crownLabel31.Text = "序列号起始值：";
            // 
            // crownLabel32
            // 
            this.crownLabel32.AutoSize = true;
            this.crownLabel32.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel32.Location = new System.Drawing.Point(140, 63);
            this.crownLabel32.Name = "crownLabel32";
            this.crownLabel32.Size = new System.Drawing.Size(59, 15);
            this.crownLabel32.TabIndex = 39;
            this.crownLabel32.Text = "增减量：";
            // 
            // crownLabel33
            // 
            this.crownLabel33.AutoSize = true;
            this.crownLabel33.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel33.Location = new System.Drawing.Point(29, 35);
            this.crownLabel33.Name = "crownLabel33";
            this.crownLabel33.Size = new System.Drawing.Size(85, 15);
            this.crownLabel33.TabIndex = 36;
            this.crownLabel33.Text = "序列号进制：";
            // 
            // crownComboBox14
            // 
            this.crownComboBox14.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox14.FormattingEnabled = true;
            this.crownComboBox14.Items.AddRange(new object[] {
            "十进制",
            "十六进制"});
            this.crownComboBox14.Location = new System.Drawing.Point(128, 32);
            this.crownComboBox14.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox14.Name = "crownComboBox14";
            this.crownComboBox14.Size = new System.Drawing.Size(181, 24);
            this.crownComboBox14.TabIndex = 30;
            // 
            // crownCheckBox2
            // 
            this.crownCheckBox2.AutoSize = true;
            this.crownCheckBox2.Checked = true;
            this.crownCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.crownCheckBox2.Location = new System.Drawing.Point(30, 62);
            this.crownCheckBox2.Name = "crownCheckBox2";
            this.crownCheckBox2.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox2.TabIndex = 29;
            this.crownCheckBox2.Text = "递增";
            this.crownCheckBox2.CheckedChanged += new System.EventHandler(this.crownCheckBox2_CheckedChanged);
            // 
            // crownCheckBox3
            // 
            this.crownCheckBox3.AutoSize = true;
            this.crownCheckBox3.Location = new System.Drawing.Point(88, 62);
            this.crownCheckBox3.Name = "crownCheckBox3";
            this.crownCheckBox3.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox3.TabIndex = 28;
            this.crownCheckBox3.Text = "递减";
            this.crownCheckBox3.CheckedChanged += new System.EventHandler(this.crownCheckBox3_CheckedChanged);
            // 
            // crownNumeric10
            // 
            this.crownNumeric10.Location = new System.Drawing.Point(205, 61);
            this.crownNumeric10.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric10.Name = "crownNumeric10";
            this.crownNumeric10.Size = new System.Drawing.Size(104, 23);
            this.crownNumeric10.TabIndex = 24;
            this.crownNumeric10.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(155, 138);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(86, 23);
            this.dateTimePicker1.TabIndex = 73;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // crownTextBox7
            // 
            this.crownTextBox7.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox7.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox7.Location = new System.Drawing.Point(100, 64);
            this.crownTextBox7.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox7.Name = "crownTextBox7";
            this.crownTextBox7.Size = new System.Drawing.Size(209, 23);
            this.crownTextBox7.TabIndex = 52;
            this.crownTextBox7.TextChanged += new System.EventHandler(this.crownTextBox7_TextChanged);
            // 
            // crownLabel13
            // 
            this.crownLabel13.AutoSize = true;
            this.crownLabel13.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel13.Location = new System.Drawing.Point(21, 65);
            this.crownLabel13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel13.Name = "crownLabel13";
            this.crownLabel13.Size = new System.Drawing.Size(72, 15);
            this.crownLabel13.TabIndex = 51;
            this.crownLabel13.Text = "GTIN代码：";
            // 
            // crownTextBox6
            // 
            this.crownTextBox6.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox6.Location = new System.Drawing.Point(185, 39);
            this.crownTextBox6.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox6.Name = "crownTextBox6";
            this.crownTextBox6.Size = new System.Drawing.Size(124, 23);
            this.crownTextBox6.TabIndex = 50;
            this.crownTextBox6.TextChanged += new System.EventHandler(this.crownTextBox6_TextChanged);
            // 
            // crownComboBox6
            // 
            this.crownComboBox6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox6.FormattingEnabled = true;
            this.crownComboBox6.Items.AddRange(new object[] {
            "演示测试网址",
            "厂商自定义网址",
            "国家统一网址"});
            this.crownComboBox6.Location = new System.Drawing.Point(100, 38);
            this.crownComboBox6.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox6.Name = "crownComboBox6";
            this.crownComboBox6.Size = new System.Drawing.Size(81, 24);
            this.crownComboBox6.TabIndex = 49;
            this.crownComboBox6.SelectedIndexChanged += new System.EventHandler(this.crownComboBox6_SelectedIndexChanged);
            // 
            // crownLabel12
            // 
            this.crownLabel12.AutoSize = true;
            this.crownLabel12.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel12.Location = new System.Drawing.Point(8, 170);
            this.crownLabel12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel12.Name = "crownLabel12";
            this.crownLabel12.Size = new System.Drawing.Size(85, 15);
            this.crownLabel12.TabIndex = 48;
            this.crownLabel12.Text = "二维码内容：";
            // 
            // crownLabel11
            // 
            this.crownLabel11.AutoSize = true;
            this.crownLabel11.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel11.Location = new System.Drawing.Point(25, 40);
            this.crownLabel11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel11.Name = "crownLabel11";
            this.crownLabel11.Size = new System.Drawing.Size(67, 15);
            this.crownLabel11.TabIndex = 46;
            this.crownLabel11.Text = "平台URL：";
            // 
            // crownTextBox5
            // 
            this.crownTextBox5.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox5.Location = new System.Drawing.Point(100, 113);
            this.crownTextBox5.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox5.Name = "crownTextBox5";
            this.crownTextBox5.Size = new System.Drawing.Size(210, 23);
            this.crownTextBox5.TabIndex = 45;
            this.crownTextBox5.TextChanged += new System.EventHandler(this.crownTextBox5_TextChanged);
            // 
            // crownLabel10
            // 
            this.crownLabel10.AutoSize = true;
            this.crownLabel10.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel10.Location = new System.Drawing.Point(14, 113);
            this.crownLabel10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel10.Name = "crownLabel10";
            this.crownLabel10.Size = new System.Drawing.Size(79, 15);
            this.crownLabel10.TabIndex = 44;
            this.crownLabel10.Text = "系列号(21)：";
            // 
            // crownTextBox10
            // 
            this.crownTextBox10.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox10.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox10.Location = new System.Drawing.Point(100, 138);
            this.crownTextBox10.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox10.Name = "crownTextBox10";
            this.crownTextBox10.Size = new System.Drawing.Size(50, 23);
            this.crownTextBox10.TabIndex = 43;
            this.crownTextBox10.TextChanged += new System.EventHandler(this.crownTextBox10_TextChanged);
            // 
            // crownTextBox8
            // 
            this.crownTextBox8.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox8.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox8.Location = new System.Drawing.Point(100, 89);
            this.crownTextBox8.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox8.Name = "crownTextBox8";
            this.crownTextBox8.Size = new System.Drawing.Size(209, 23);
            this.crownTextBox8.TabIndex = 42;
            this.crownTextBox8.TextChanged += new System.EventHandler(this.crownTextBox8_TextChanged);
            // 
            // crownLabel27
            // 
            this.crownLabel27.AutoSize = true;
            this.crownLabel27.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel27.Location = new System.Drawing.Point(26, 89);
            this.crownLabel27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel27.Name = "crownLabel27";
            this.crownLabel27.Size = new System.Drawing.Size(66, 15);
            this.crownLabel27.TabIndex = 41;
            this.crownLabel27.Text = "批号(10)：";
            // 
            // crownLabel17
            // 
            this.crownLabel17.AutoSize = true;
            this.crownLabel17.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel17.Location = new System.Drawing.Point(14, 140);
            this.crownLabel17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel17.Name = "crownLabel17";
            this.crownLabel17.Size = new System.Drawing.Size(79, 15);
            this.crownLabel17.TabIndex = 40;
            this.crownLabel17.Text = "有效期(17)：";
            // 
            // TwoDMBarSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 451);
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
            this.Name = "TwoDMBarSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品二维码属性设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BarSetting_FormClosed);
            this.Load += new System.EventHandler(this.BarSetting_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).EndInit();
            this.crownGroupBox4.ResumeLayout(false);
            this.crownGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox3.PerformLayout();
            this.crownGroupBox8.ResumeLayout(false);
            this.crownGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Box roles used by the handlers: crownTextBox3 holds the content, crownTextBox6 the host,
        /// crownTextBox7 the GTIN, crownTextBox8 the batch, crownTextBox5 the serial,
        /// crownTextBox10 the expiry and crownTextBox15 the counter start, and crownComboBox6 picks
        /// the URL mode.
        /// </summary>
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox2;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownButton crownButton3;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel7;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton1;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox5;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel9;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox10;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel27;
        private ReaLTaiizor.Controls.CrownLabel crownLabel17;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel10;
        private ReaLTaiizor.Controls.CrownLabel crownLabel11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel12;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox6;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel13;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox7;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox4;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox7;
        private ReaLTaiizor.Controls.CrownLabel crownLabel15;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox9;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox8;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox10;
        private ReaLTaiizor.Controls.CrownLabel crownLabel14;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel16;
        private ReaLTaiizor.Controls.CrownLabel crownLabel18;
        private ReaLTaiizor.Controls.CrownLabel crownLabel19;
        private ReaLTaiizor.Controls.CrownLabel crownLabel20;
        private ReaLTaiizor.Controls.CrownLabel crownLabel21;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox12;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox8;
        private ReaLTaiizor.Controls.CrownButton crownButton6;
        private ReaLTaiizor.Controls.CrownButton crownButton5;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel30;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox15;
        private ReaLTaiizor.Controls.CrownLabel crownLabel31;
        private ReaLTaiizor.Controls.CrownLabel crownLabel32;
        private ReaLTaiizor.Controls.CrownLabel crownLabel33;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox14;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox2;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric10;
        private ReaLTaiizor.Controls.CrownLabel crownLabel26;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel37;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel36;
        private ReaLTaiizor.Controls.CrownLabel crownLabel38;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel39;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox15;
    }
}
