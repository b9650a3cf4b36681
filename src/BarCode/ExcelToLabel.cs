/*
 * Links cells of a spreadsheet to the text, barcode and RFID layers of the current label design,
 * and keeps those links in Global.layerTable. Picking a file reads every non-empty cell of every
 * sheet into elementList as "sheet-RrowCcol:value" strings. loadFile then rebuilds panel1 with the
 * label's layers and one text layer per cell, stacked from the right edge. A link runs from
 * exactly one selected cell layer to any number of selected label layers and is stored as a
 * NetLayer keyed by the cell layer's name. Lines are drawn straight onto panel1 and are not kept,
 * so every redraw path refreshes panel1 first and then replays the table through createNet.
 */
using BarCodePrint;
using Newtonsoft.Json;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BarCode
{
    public partial class ExcelToLabel : LostForm
    {
        /// <summary>
        /// Shared by every line drawn on panel1. createNet sets its colour to each stored link's
        /// colour, so afterwards it holds the colour of the last link it drew, and Ctrl+C connects
        /// with that colour.
        /// </summary>
        private Pen pen = new Pen(System.Drawing.Color.Red);
        /// <summary>
        /// Set as soon as a file is chosen and before it is parsed, so it holds the path even when
        /// parsing fails; the finishing button passes it to Form1.
        /// </summary>
        private string G_filepath = "";
        public ExcelToLabel(Form1 fm)
        {
            this.InitializeComponent();
            // Kept so the finishing button can hand the chosen spreadsheet to the owning Form1.
            p_fm = fm;
        }

        private void ZH_Load(object sender, EventArgs e)
        {
            // The three lists exist only from Load onward; any method that uses them before Load
            // would meet null.
            tagObj = new List<ImageLayerBase>();
            fileObj = new List<ImageLayerBase>();
            elementList = new List<string>();
            // Red matches the pen's starting colour.
            this.crownLabel1.ForeColor = System.Drawing.Color.Red;
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            initPage();
        }
        private void initPage()
        {
            // Only tagObj is cleared here; the old cell layers in fileObj are removed by loadFile
            // after this call.
            this.tagObj.Clear();
            PrintConfigDraw.ReturnContrl(Global.g_fm.m_printConfig, this.panel1);
            // Every control in panel1 is cast to ImageLayerBase, so the panel is expected to hold
            // only layer controls at this point.
            foreach (Control control in this.panel1.Controls)
            {
                // Paper layers are hidden so they do not cover the other layers or the drawn
                // lines.
                if (((BarCodePrint.ImageLayerBase)control).layerType == LayerType.Paper)
                {
                    ((BarCodePrint.ImageLayerBase)control).Hide();
                }
                // Only barcode, text and RFID layers can be link targets; every other layer type
                // stays on the panel but is not collected.
                if (((BarCodePrint.ImageLayerBase)control).layerType == LayerType.BarCode ||
                        ((BarCodePrint.ImageLayerBase)control).layerType == LayerType.Text
                        || ((BarCodePrint.ImageLayerBase)control).layerType == LayerType.Rfid)
                {
                    this.tagObj.Add((BarCodePrint.ImageLayerBase)control);
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole panel from elementList and Global.layerTable, and is called after a
        /// file is loaded, after a reset, after an unlink and after a map file is imported.
        /// </summary>
        private void loadFile()
        {
            initPage();

            // The cell layers from the previous build are taken off the panel before new ones are
            // created from elementList.
            foreach (ImageLayerBase control in fileObj)
            {
                this.panel1.Controls.Remove(control);
            }

            fileObj.Clear();

            foreach (string element in elementList)
            {
                // The layer name is the text before the first colon. For example,
                // "Sheet1$-R2C3:ABC" gives the layer name "Sheet1$-R2C3", and its displayed text
                // is the whole string.
                createFileText(element, element.Split(':')[0]);
            }

            // A cell layer whose name equals a label layer's name is linked with the current pen
            // colour on each load. Because ObjLink also records the link, such pairs come back
            // even after a reset has cleared the table.
            foreach (ImageLayerBase file in fileObj)
            {
                foreach (ImageLayerBase tag in tagObj)
                {
                    if (file.layerName == tag.layerName)
                    {
                        ObjLink(file, tag, pen);
                    }
                }
            }
            // Refresh repaints the panel and erases lines drawn through CreateGraphics, so it must
            // run before createNet replays the table, or the replayed lines would be wiped.
            this.panel1.Refresh();
            createNet();
        }

        /// <summary>
        /// Appends one "sheet-RrowCcol:value" entry to elementList for each non-empty cell. It
        /// never clears the list, so the caller has to. Failures to open or read the file are
        /// thrown to the caller.
        /// </summary>
        private void GetTableNameAndDataSet(string filepath, bool hasTitle = false)
        {
            var extension = Path.GetExtension(filepath);
            // A path with no extension is ignored without adding anything.
            if (string.IsNullOrEmpty(extension))
            {
                return;
            }
            List<string> sheetNames = new List<string>();
            DataSet ds = new DataSet();
            // HDR=NO makes the first row data rather than column names, and IMEX=1 reads
            // mixed-type columns as text. Only the exact extension ".xls" picks Jet 4.0 and Excel 8.0;
            // every other extension, .csv included, gets ACE 12.0 and Excel 12.0.
            string strCon = string.Format("Provider={0};Extended Properties=\"Excel {1}.0;HDR={2};IMEX=1;\";data source={3};",
                extension == ".xls" ? "Microsoft.Jet.OLEDB.4.0" : "Microsoft.ACE.OLEDB.12.0", extension == ".xls" ? 8 : 12, hasTitle ? "Yes" : "NO", filepath);
            using (OleDbConnection con = new OleDbConnection(strCon))
            {

                con.Open();

                // The table schema lists one row per sheet, and column 2 of that schema is the
                // table name. That name is what the select below puts in brackets.
                DataTable dtSchema = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                sheetNames.Clear();
                for (int i = 0; i < dtSchema.Rows.Count; i++)
                {
                    sheetNames.Add(dtSchema.Rows[i][2].ToString().Trim()); //取得到sheetnames
                }

                foreach (string item in sheetNames)
                {
                    DataSet ds0 = new DataSet();
                    // Each sheet is read by a new adapter that builds its own connection from the
                    // same string. The connection opened above is used only for the schema.
                    OleDbDataAdapter oda = new OleDbDataAdapter("select * from [" + item + "]", strCon);
                    oda.Fill(ds0, item);

                    // Row and column indexes are zero-based. With HDR=NO, R0 is the first row of
                    // the sheet.
                    for (int i = 0; i < ds0.Tables[0].Rows.Count; i++)
                    {
                        for (int j = 0; j < ds0.Tables[0].Columns.Count; j++)
                        {
                            string value = ds0.Tables[0].Rows[i][j].ToString();
                            // A DBNull cell gives an empty string here, so blank cells produce no
                            // entry and no layer.
                            if (value != "")
                            {
                                elementList.Add(item + "-" + "R" + i + "C" + j + ":" + value);
                            }
                        }
                    }
                }
            }
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Cancelling keeps the loaded file and its cells. The list is cleared once a file is
            // chosen.
            string strFile = chooseExcelfile();
            if (strFile == "")
            {
                return;
            }
            elementList.Clear();
            G_filepath = strFile;
            try
            {
                // hasTitle is false, so header rows are read as cells like any other.
                GetTableNameAndDataSet(G_filepath, false);
            }
            catch
            {
                // The message says the imported file could not be recognised. elementList keeps
                // any cells added before the failure, but the panel is not rebuilt.
                MessageBox.Show("未能正确识别导入的文件");
                return;
            }
            loadFile();
        }

        /// <summary>
        /// Replays Global.layerTable onto panel1. Any entry whose cell layer or label layer is not
        /// on the panel is skipped without a message. Because each stored pair is already in the
        /// table, the ObjLink call only redraws and recolours and adds nothing.
        /// </summary>
        private void createNet()
        {
            foreach (BarCodePrint.NetLayer layer in Global.layerTable)
            {
                ImageLayerBase file = GetImageLayerBase(this.fileObj, layer.ilb);
                if (file != null)
                {

                    foreach (string ilbname in layer.libList)
                    {
                        ImageLayerBase tag = GetImageLayerBase(tagObj, ilbname);
                        if (tag != null)
                        {
                            pen.Color = layer.color;
                            this.ObjLink(file, tag, pen);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Linear search that returns the first layer with the given name, or null when none
        /// matches.
        /// </summary>
        private ImageLayerBase GetImageLayerBase(List<ImageLayerBase> IBList, string layerName)
        {
            ImageLayerBase result;
            foreach (ImageLayerBase imgLayerBase in IBList)
            {
                if (imgLayerBase.layerName == layerName)
                {
                    result = imgLayerBase;
                    return result;
                }
            }
            result = null;
            return result;
        }



        private void createFileText(string value, string layerName)
        {
            // New cell layers start white on a transparent background. ObjLink later replaces the
            // background with the link colour.
            TextLayer textLayer = new TextLayer(value, true, new System.Drawing.Font("宋体", 10f), System.Drawing.Color.White, 0, 0, 0f);
            textLayer.layerName = layerName;
            // The number counts the panel's controls, including this layer's siblings, plus
            // Global.ControlStack, so it rises with each layer created.
            textLayer.layerNumber = this.panel1.Controls.Count + Global.ControlStack.Count;
            textLayer.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(textLayer);
            textLayer.BringToFront();

            // Cells stack downward and wrap at the panel height, moving left per wrap by the widest
            // cell so far plus 10 pixels. Take a panel height of 566, a layer height of 20 and 30
            // cells already placed: 10 + 600 = 610, so Left shifts by one column and
            // Top = 610 % 566 = 44.
            int colWidth = textLayer.Width;
            foreach (ImageLayerBase f in this.fileObj)
            {
                colWidth = Math.Max(colWidth, f.Width);
            }
            textLayer.Left = this.panel1.Width - textLayer.Width - 10 - (colWidth + 10) * ((10 + this.fileObj.Count * textLayer.Height) / this.panel1.Height);
            textLayer.Top = (10 + this.fileObj.Count * textLayer.Height) % this.panel1.Height;

            // The computed position is copied into attr as well as the control's own Top and Left.
            textLayer.attr.top = textLayer.Top;
            textLayer.attr.left = textLayer.Left;
            this.panel1.Controls.Add(textLayer);
            fileObj.Add(textLayer);
        }

        private void crownButton3_Click(object sender, EventArgs e)
        {
            outMapFile();
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Color.Empty means "ask the user". Cancelling that dialog keeps the current pen colour,
        /// and the link is still made.
        /// </summary>
        private void connectObj(System.Drawing.Color c)
        {
            if (c == System.Drawing.Color.Empty)
            {
                ColorDialog MyDialog = new ColorDialog();
                if (MyDialog.ShowDialog() == DialogResult.OK)
                {
                    System.Drawing.Color color = MyDialog.Color;
                    this.pen.Color = color;
                }
            }
            else
            {
                pen.Color = c;
            }


            ImageLayerBase file = null;
            int selectedCount = 0;
            // Exactly one active, selectable cell layer must be found. None and more than one each
            // stop the call with their own message before anything is linked.
            foreach (ImageLayerBase imageLayerBase in this.fileObj)
            {
                if (imageLayerBase.bCanSelect && imageLayerBase.isActive)
                {
                    selectedCount++;
                    file = imageLayerBase;
                }
            }
            if (file == null)
            {
                MessageBox.Show("映射XML字段尚未选择");
                return;
            }
            if (selectedCount > 1)
            {
                MessageBox.Show("映射XML字段不能多选，只能选择一个");
                return;
            }
            int linkedCount = 0;
            // Every active, selectable label layer is linked to the one cell layer. If none is
            // active, a message is shown, but the refresh, deselect and redraw still run.
            foreach (ImageLayerBase imageLayerBase2 in tagObj)
            {
                if (imageLayerBase2.layerType == LayerType.Paper)
                {
                    imageLayerBase2.Hide();
                }
                if (imageLayerBase2.bCanSelect && imageLayerBase2.isActive)
                {
                    linkedCount++;
                    this.ObjLink(file, imageLayerBase2, pen);
                }
            }
            if (linkedCount == 0)
            {
                MessageBox.Show("请选择至少一个标签的字段");
            }
            this.panel1.Refresh();
            // Multi-select mode is turned off and every selection is cleared, so each link action
            // starts from an empty selection.
            Global.CTRL = false;
            unChooseItem();
            this.createNet();
        }

        /// <summary>
        /// Same steps as connectObj, except the colour dialog always opens and its messages differ;
        /// cancelling keeps the current pen colour.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {

            ColorDialog MyDialog = new ColorDialog();
            if (MyDialog.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.Color color = MyDialog.Color;
                this.pen.Color = color;
            }

            ImageLayerBase file = null;
            int selectedCount = 0;
            foreach (ImageLayerBase imageLayerBase in this.fileObj)
            {
                if (imageLayerBase.bCanSelect && imageLayerBase.isActive)
                {
                    selectedCount++;
                    file = imageLayerBase;
                }
            }
            if (file == null)
            {
                MessageBox.Show("请选择一个要映射XML字段");
                return;
            }
            if (selectedCount > 1)
            {
                MessageBox.Show("只能选择一个要映射XML字段，不能多选");
                return;
            }
            int linkedCount = 0;
            foreach (ImageLayerBase imageLayerBase2 in tagObj)
            {
                if (imageLayerBase2.layerType == LayerType.Paper)
                {
                    imageLayerBase2.Hide();
                }
                if (imageLayerBase2.bCanSelect && imageLayerBase2.isActive)
                {
                    linkedCount++;
                    this.ObjLink(file, imageLayerBase2, pen);
                }
            }
            if (linkedCount == 0)
            {
                MessageBox.Show("请选择至少一个标签的字段");
            }
            this.panel1.Refresh();
            Global.CTRL = false;
            unChooseItem();
            this.createNet();
        }

        /// <summary>
        /// Draws from the left middle of the cell layer to the right middle of the label layer,
        /// with a 4-pixel circle at each end, and paints both backgrounds in the pen colour. For a
        /// source at (800, 100) with height 20 and a target at (50, 60) with size 120×20, the line
        /// runs from (800, 110) to (170, 70).
        /// </summary>
        private void ObjLink(ImageLayerBase obj_source, ImageLayerBase obj_desc, Pen p)
        {



            using (Graphics graphics = this.panel1.CreateGraphics())
            {
                System.Drawing.Point location = obj_source.Location;
                location.Y += obj_source.Height / 2;
                System.Drawing.Point location2 = obj_desc.Location;
                location2.X += obj_desc.Width;
                location2.Y += obj_desc.Height / 2;
                graphics.DrawLine(p, location, location2);
                graphics.DrawEllipse(p, location.X - 2, location.Y - 2, 4, 4);
                graphics.DrawEllipse(p, location2.X - 2, location2.Y - 2, 4, 4);
                obj_source.BackColor = p.Color;
                obj_desc.BackColor = p.Color;
            }
            // Each cell layer name has at most one entry in the table, and each label name appears
            // in it once. The colour is stored only when an entry is created, so later links from
            // the same cell keep the first colour.
            if (BarCodePrint.Global.layerTable.Count == 0)
            {
                NetLayer netLayer = new NetLayer();
                netLayer.color = p.Color;
                netLayer.ilb = obj_source.layerName;
                netLayer.libList = new List<string>();
                netLayer.libList.Add(obj_desc.layerName);
                Global.layerTable.Add(netLayer);
                return;
            }
            foreach (NetLayer netLayer2 in Global.layerTable)
            {
                if (netLayer2.ilb == obj_source.layerName)
                {
                    // A label name already in the list ends the call without a change, so linking
                    // the same pair twice adds nothing.
                    using (List<string>.Enumerator enumerator2 = netLayer2.libList.GetEnumerator())
                    {
                        while (enumerator2.MoveNext())
                        {
                            string a = enumerator2.Current;
                            if (a == obj_desc.layerName)
                            {
                                return;
                            }
                        }
                    }
                    netLayer2.libList.Add(obj_desc.layerName);
                    return;
                }
            }
            {
                // No entry has this cell layer's name yet, so a new entry is appended holding only
                // this label name.
                NetLayer netLayer = new NetLayer();
                netLayer.color = p.Color;
                netLayer.ilb = obj_source.layerName;
                netLayer.libList = new List<string>();
                netLayer.libList.Add(obj_desc.layerName);
                Global.layerTable.Add(netLayer);
            }
        }
        /// <summary>
        /// Removes the label name from each entry keyed by the cell layer's name. An entry left
        /// with no label names is dropped from the table. For example, an entry linked to "A" and
        /// "B" keeps only "B" after unlinking "A", and is removed once "B" is unlinked as well.
        /// </summary>
        private void ObjUnLink(ImageLayerBase obj_source, ImageLayerBase obj_desc)
        {
            NetLayer netLayer = null;
            for (int i = 0; i < Global.layerTable.Count; i++)
            {
                netLayer = Global.layerTable[i];
                if (netLayer.ilb == obj_source.layerName)
                {
                    string s = "";
                    for (int j = 0; j < netLayer.libList.Count; j++)
                    {
                        s = netLayer.libList[j];
                        if (s == obj_desc.layerName)
                        {
                            netLayer.libList.Remove(s);
                        }
                    }
                    if (netLayer.libList.Count == 0)
                    {
                        Global.layerTable.Remove(netLayer);
                    }
                }
            }
        }

        /// <summary>
        /// Clears every stored link and then rebuilds the panel, so only the same-name links that
        /// loadFile makes come back.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            BarCodePrint.Global.layerTable.Clear();
            this.panel1.Refresh();
            loadFile();
        }

        private void crownButton7_Click(object sender, EventArgs e)
        {
            ColorDialog MyDialog = new ColorDialog();
            if (MyDialog.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.Color color = MyDialog.Color;
                this.pen.Color = color;
            }
        }

        /// <summary>
        /// Uses the same selection rule as connectObj, but both failure cases share one message.
        /// The panel is rebuilt afterwards rather than just redrawn.
        /// </summary>
        private void unConnectObj()
        {
            ImageLayerBase file = null;
            int selectedCount = 0;
            foreach (ImageLayerBase imageLayerBase in this.fileObj)
            {
                if (imageLayerBase.bCanSelect && imageLayerBase.isActive)
                {
                    selectedCount++;
                    file = imageLayerBase;
                }
            }
            if (file == null || selectedCount > 1)
            {
                MessageBox.Show("请选择一个要断开映射XML字段");
                return;
            }
            int linkedCount = 0;
            foreach (ImageLayerBase imageLayerBase2 in tagObj)
            {
                if (imageLayerBase2.layerType == LayerType.Paper)
                {
                    imageLayerBase2.Hide();
                }
                if (imageLayerBase2.bCanSelect && imageLayerBase2.isActive)
                {
                    linkedCount++;
                    this.ObjUnLink(file, imageLayerBase2);
                }
            }
            if (linkedCount == 0)
            {
                MessageBox.Show("请选择至少一个标签的字段");
            }
            this.loadFile();
        }

        private void crownButton5_Click(object sender, EventArgs e)
        {
            this.unConnectObj();
            Global.CTRL = false;
        }

        /// <summary>
        /// Each repaint of the form also refreshes panel1 and redraws the stored links on top of
        /// it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.panel1.Refresh();
            createNet();
        }

        private void panel1_MouseUp_1(object sender, MouseEventArgs e)
        {
            this.panel1.Refresh();
            this.createNet();
        }

        /// <summary>
        /// On each tick, every 500 ms per the designer, the lines are redrawn from the table.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.panel1.Refresh();
            this.createNet();
        }

        /// <summary>
        /// The context menu is attached on the first right-button press on the panel.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.panel1.ContextMenuStrip = this.crownContextMenuStrip1;
            }
        }



        private void 红色标记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(System.Drawing.Color.Red);
        }

        private void 蓝色标记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(System.Drawing.Color.Blue);
        }

        private void 黄色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(System.Drawing.Color.DarkOrange);
        }

        private void 载入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadFile();
        }

        private void 粉色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(System.Drawing.Color.OrangeRed);
        }

        /// <summary>
        /// Clears isActive on every active, selectable layer in both lists and removes each of them
        /// from Global.chooseLay, so that list and the layers' flags stay in step.
        /// </summary>
        private void unChooseItem()
        {

            foreach (ImageLayerBase elementLayer in tagObj)
            {
                if (elementLayer.bCanSelect && elementLayer.isActive)
                {
                    Global.chooseLay.Remove(elementLayer);
                    elementLayer.isActive = false;
                }
            }
            foreach (ImageLayerBase elementLayer in fileObj)
            {
                if (elementLayer.bCanSelect && elementLayer.isActive)
                {
                    Global.chooseLay.Remove(elementLayer);
                    elementLayer.isActive = false;
                }
            }

            this.panel1.Refresh();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.panel1.Refresh();
            this.createNet();
        }

        private void 黑色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(System.Drawing.Color.DarkGreen);
        }

        private void 白色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(System.Drawing.Color.DarkOliveGreen);
        }

        private void 灰色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(System.Drawing.Color.Gray);
        }

        private void 自定义色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(System.Drawing.Color.Empty);
        }

        private void 断开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            unConnectObj();
            Global.CTRL = false;
        }

        private void 绿色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(System.Drawing.Color.DarkGreen);
        }

        private void 橙色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(System.Drawing.Color.OrangeRed);
        }

        /// <summary>
        /// Both pickers share the openFileDialog field and set its filter on each call. Only Cancel
        /// returns an empty string; any other result returns the dialog's FileName.
        /// </summary>
        private String choosefile()
        {
            openFileDialog.Filter = "json文件|*.json|文本文件|*.txt|所有文件|*.*";
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return "";
            }
            else
            {
                return openFileDialog.FileName;
            }
        }

        private String chooseExcelfile()
        {
            openFileDialog.Filter = "excel文件|*.xlsx|csv文件|*.csv|所有文件|*.*";
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return "";
            }
            else
            {
                return openFileDialog.FileName;
            }
        }
        private String choosefolder()
        {
            string dirPath = "";
            // An empty result means the dialog was not confirmed, and callers treat that as
            // cancel.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择文件路径";
            dialog.SelectedPath = @"C:\\";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                dirPath = dialog.SelectedPath;
            }
            return dirPath;
        }

        private void outMapFile()
        {
            // The table is serialised before the folder is chosen, so it reflects the links as
            // they were when export was clicked.
            String jsonstr = JsonConvert.SerializeObject(Global.layerTable);
            String path = choosefolder();
            if (path == "")
            {
                return;
            }
            // The file name is the current time as a Windows file time, in 100-nanosecond ticks.
            // Two exports to the same folder therefore get different names unless the tick count
            // repeats.
            path = Path.Combine(path, System.DateTime.Now.ToFileTime().ToString() + ".json");
            File.WriteAllText(path, jsonstr);
            MessageBox.Show("映射关系已导出" + path);
        }
        private void loadMapFile()
        {
            // Cancelling keeps the current links. A file that fails to parse leaves the table
            // empty.
            String path = choosefile();
            if (path == "")
            {
                return;
            }
            Global.layerTable.Clear();
            String jsonstr = File.ReadAllText(path);
            try
            {
                // A file holding JSON null yields an empty table instead of null, so later loops
                // over the table still work.
                Global.layerTable = JsonConvert.DeserializeObject<List<NetLayer>>(jsonstr) ?? new List<NetLayer>();
                loadFile();
            }
            catch
            {
                MessageBox.Show("关系表格式错误！");
            }
        }

        private void crownButton2_Click_1(object sender, EventArgs e)
        {
            loadMapFile();
        }

        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outMapFile();
        }

        private void 导入映射表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadMapFile();
        }

        private void 选择ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.CTRL = true;
        }

        private void 取消选择ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            unChooseItem();
            Global.CTRL = false;
            createNet();
        }

        /// <summary>
        /// Passes the chosen spreadsheet to Form1. Its failure shows a message asking the user to
        /// check the mapped data against the label's barcode formats. The form closes in every
        /// case, and with no file chosen it just closes.
        /// </summary>
        private void crownButton7_Click_1(object sender, EventArgs e)
        {
            if (G_filepath != "")
            {
                try
                {
                    p_fm.GetTableNameAndDataSet(G_filepath, false);
                }
                catch
                {
                    MessageBox.Show("请检查映射的数据是否正确，以及是否符合标签中的条码格式");
                }
            }

            this.Close();
        }

        private void ExcelToLabel_KeyDown(object sender, KeyEventArgs e)
        {
            // Key shortcuts work only in multi-select mode, which the "start multi-select" menu
            // item turns on. The designer sets KeyPreview, so the form sees keys before its child
            // controls do.
            if (Global.CTRL)
            {
                switch (e.KeyCode)
                {
                    case Keys.C:
                        // Connects with the pen's current colour, which may be the colour
                        // createNet left from the last stored link.
                        connectObj(pen.Color);
                        break;
                    case Keys.B:
                        unConnectObj();
                        Global.CTRL = false;
                        break;
                    case Keys.R:
                        unChooseItem();
                        Global.CTRL = false;
                        createNet();
                        break;
                }
            }
        }

        private void 颜色设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog MyDialog = new ColorDialog();
            if (MyDialog.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.Color color = MyDialog.Color;
                this.pen.Color = color;
                // The instruction label takes the chosen colour, so it shows the colour the next
                // Ctrl+C link will use.
                this.crownLabel1.ForeColor = this.pen.Color;
            }
        }
    }
}
