/*
 * Lets the user map leaf fields of a JSON file onto the barcode, text and RFID elements of the
 * current label layout, and shows each mapping as a colored line on one panel. TraverseJson parses
 * the chosen file and flattens it into dotted paths, and createFileText shows each path as a text
 * control stacked at the panel's right. initPage fills the same panel with the label elements from
 * Global.g_fm.m_printConfig. Links are kept in the shared Global.layerTable as NetLayer entries,
 * each keyed by a file field's name and holding a color and the linked element names. ObjLink
 * draws a link and records it, and createNet redraws the whole table after each panel refresh,
 * because lines drawn through CreateGraphics are wiped by it. The table can be exported to or
 * imported from a JSON file, and the finish button passes the parsed file to the owning form's
 * TraverseJson before closing.
 */
using BarCodePrint;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BarCode
{
    public class JSONToLabel: LostForm
    {
        /// <summary>
        /// The owning form is kept so the finish button can hand it the parsed JSON. The lists the
        /// other handlers use are only created later, in ZH_Load.
        /// </summary>
        public JSONToLabel(Form1 fm)
        {
            InitializeComponent();
            p_fm = fm;
        }

        /// <summary>
        /// Runs on the form's Load event. Every list the handlers use is created here, so no
        /// mapping action works before the form has loaded. The hint label starts red to match the
        /// pen's initial color.
        /// </summary>
        private void ZH_Load(object sender, EventArgs e)
        {
            tagObj = new List<ImageLayerBase>();
            fileObj = new List<ImageLayerBase>();
            elementList = new List<string>();
            crownLabel1.ForeColor = Color.Red;
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            initPage();
        }

        /// <summary>
        /// Rebuilds tagObj from whatever ReturnContrl places on panel1. Each control on the panel
        /// is cast to ImageLayerBase, so the panel must hold only such controls. Paper layers are
        /// hidden, and only barcode, text and RFID layers become link targets.
        /// </summary>
        private void initPage()
        {
            tagObj.Clear();
            PrintConfigDraw.ReturnContrl(Global.g_fm.m_printConfig, panel1);
            foreach (Control control in panel1.Controls)
            {
                ImageLayerBase imageLayerBase = (ImageLayerBase)control;
                if (imageLayerBase.layerType == LayerType.Paper)
                {
                    imageLayerBase.Hide();
                }
                if (imageLayerBase.layerType == LayerType.BarCode || imageLayerBase.layerType == LayerType.Text || imageLayerBase.layerType == LayerType.Rfid)
                {
                    tagObj.Add(imageLayerBase);
                }
            }
        }

        /// <summary>
        /// Recreates the JSON field controls from elementList and redraws every link. Old field
        /// controls are taken off the panel first, so repeated loads do not stack copies. Any field
        /// whose path equals a label element's layerName is linked to it automatically with the
        /// current pen, so such pairs come back after a reset or an unlink.
        /// </summary>
        private void loadFile()
        {
            initPage();
            foreach (ImageLayerBase item in fileObj)
            {
                panel1.Controls.Remove(item);
            }
            fileObj.Clear();
            foreach (string elementPath in elementList)
            {
                createFileText(elementPath, elementPath);
            }
            foreach (ImageLayerBase imageLayerBase in fileObj)
            {
                foreach (ImageLayerBase imageLayerBase2 in tagObj)
                {
                    if (imageLayerBase.layerName == imageLayerBase2.layerName)
                    {
                        ObjLink(imageLayerBase, imageLayerBase2, pen);
                    }
                }
            }
            // Refresh clears the lines ObjLink just drew. createNet then draws every link from
            // Global.layerTable, including the automatic ones, because ObjLink has already
            // recorded them.
            panel1.Refresh();
            createNet();
        }

        /// <summary>
        /// Flattens a JSON token into leaf paths in elementList, joining object keys with dots and
        /// array items with [index]. For {"a":{"b":[1,2]},"c":3} it adds a.b[0], a.b[1] and c.
        /// Empty objects and arrays add nothing, and a bare scalar at the root adds an empty path.
        /// </summary>
        private void TraverseJson(JToken token, string parentPath = "")
        {
            if (token is JObject)
            {
                foreach (JProperty jproperty in ((JObject)token).Properties())
                {
                    // A top-level key gets no leading dot because the parent path is still empty.
                    string childPath = bool.Equals(parentPath == "", true) ? jproperty.Name : (parentPath + "." + jproperty.Name);
                    TraverseJson(jproperty.Value, childPath);
                }
            }
            else
            {
                if (token is JArray)
                {
                    for (int i = 0; i < ((JArray)token).Count; i++)
                    {
                        string itemPath = string.Format("{0}[{1}]", parentPath, i);
                        TraverseJson(((JArray)token)[i], itemPath);
                    }
                }
                else
                {
                    elementList.Add(parentPath ?? "");
                }
            }
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Cancelling keeps the loaded file and its fields. The list is cleared once a file is
            // chosen.
            string strFile = choosefile();
            bool noFile = strFile == "";
            if (!noFile)
            {
                elementList.Clear();
                // G_filepath is set before parsing, so the finish button re-reads this file even
                // when parsing here fails.
                G_filepath = strFile;
                string value = File.ReadAllText(G_filepath);
                try
                {
                    JToken json = JToken.Parse(value);
                    TraverseJson(json, "");
                }
                catch
                {
                    // On a parse error, elementList keeps any paths added before the failure, and
                    // the panel is not rebuilt.
                    MessageBox.Show("未能正确识别导入的文件");
                    return;
                }
                loadFile();
            }
        }

        /// <summary>
        /// Draws every recorded link whose file field and label element are both on the panel.
        /// Entries naming controls that are not present are skipped but stay in the table. Each
        /// draw sets the shared pen to its entry's color, so the pen ends with the color of the
        /// last entry drawn. For a table built by ObjLink, each call here finds the link already
        /// recorded and leaves the table unchanged.
        /// </summary>
        private void createNet()
        {
            foreach (NetLayer netLayer in Global.layerTable)
            {
                ImageLayerBase imageLayerBase = GetImageLayerBase(fileObj, netLayer.ilb);
                if (imageLayerBase != null)
                {
                    foreach (string layerName in netLayer.libList)
                    {
                        ImageLayerBase imageLayerBase2 = GetImageLayerBase(tagObj, layerName);
                        if (imageLayerBase2 != null)
                        {
                            pen.Color = netLayer.color;
                            ObjLink(imageLayerBase, imageLayerBase2, pen);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Linear search by layerName. The first match wins, and null means no control has that
        /// name.
        /// </summary>
        private ImageLayerBase GetImageLayerBase(List<ImageLayerBase> IBList, string layerName)
        {
            foreach (ImageLayerBase imageLayerBase in IBList)
            {
                if (imageLayerBase.layerName == layerName)
                {
                    return imageLayerBase;
                }
            }
            return null;
        }

        /// <summary>
        /// The JSON path serves as both the shown text and the layerName, which is how links and
        /// name matching find the field.
        /// </summary>
        private void createFileText(string value, string layerName)
        {
            TextLayer textLayer = new TextLayer(value, true, new Font("宋体", 10f), Color.White, 0, 0, 0f);
            textLayer.layerName = layerName;
            textLayer.layerNumber = panel1.Controls.Count + Global.ControlStack.Count;
            textLayer.BackColor = Color.Transparent;
            panel1.Controls.Add(textLayer);
            textLayer.BringToFront();
            // Fields stack downward and wrap to the top when they pass the panel height, shifting
            // left per wrap by the widest field so far plus 10 px. With height 566 and a 20 px
            // row, item 28 sits at 10+28*20=570. That gives a shift of 570/566=1 column and
            // Top = 570%566 = 4.
            int colWidth = textLayer.Width;
            foreach (ImageLayerBase f in fileObj)
            {
                colWidth = Math.Max(colWidth, f.Width);
            }
            // Left right-aligns the field 10 px from the panel's right edge. With a panel width of
            // 1028 and a 100 px field, the first column gives 1028-100-10 = 918.
            textLayer.Left = panel1.Width - textLayer.Width - 10 - (colWidth + 10) * ((10 + fileObj.Count * textLayer.Height) / panel1.Height);
            textLayer.Top = (10 + fileObj.Count * textLayer.Height) % panel1.Height;
            // The attr copy of the position is kept in step with the control's Top and Left.
            textLayer.attr.top = textLayer.Top;
            textLayer.attr.left = textLayer.Left;
            panel1.Controls.Add(textLayer);
            fileObj.Add(textLayer);
        }

        /// <summary>
        /// Exports the current mapping table to a chosen folder.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            outMapFile();
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Links the one selected JSON field to every selected label element using color c. Passing
        /// Color.Empty opens a color dialog, and cancelling it keeps the pen's current color. If no
        /// field or more than one field is selected, a message is shown and nothing is linked. A
        /// control counts as selected when bCanSelect and isActive are both true.
        /// </summary>
        private void connectObj(Color c)
        {
            if (c == Color.Empty)
            {
                ColorDialog colorDialog = new ColorDialog();
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    Color color = colorDialog.Color;
                    pen.Color = color;
                }
            }
            else
            {
                pen.Color = c;
            }
            ImageLayerBase imageLayerBase = null;
            int selectedCount = 0;
            foreach (ImageLayerBase imageLayerBase2 in fileObj)
            {
                if (imageLayerBase2.bCanSelect && imageLayerBase2.isActive)
                {
                    selectedCount++;
                    imageLayerBase = imageLayerBase2;
                }
            }
            if (imageLayerBase == null)
            {
                MessageBox.Show("映射文件字段尚未选择");
            }
            else
            {
                if (selectedCount > 1)
                {
                    MessageBox.Show("映射文件字段不能多选，只能选择一个");
                }
                else
                {
                    int linkedCount = 0;
                    foreach (ImageLayerBase imageLayerBase3 in tagObj)
                    {
                        if (imageLayerBase3.layerType == LayerType.Paper)
                        {
                            imageLayerBase3.Hide();
                        }
                        if (imageLayerBase3.bCanSelect && imageLayerBase3.isActive)
                        {
                            linkedCount++;
                            ObjLink(imageLayerBase, imageLayerBase3, pen);
                        }
                    }
                    // When no label element is selected, the message is shown, but the refresh,
                    // selection reset and redraw still run.
                    if (linkedCount == 0)
                    {
                        MessageBox.Show("请选择至少一个标签的字段");
                    }
                    panel1.Refresh();
                    // Multi-select mode is turned off and all selections are cleared. Because
                    // unChooseItem refreshes the panel, createNet must follow to put the lines
                    // back.
                    Global.CTRL = false;
                    unChooseItem();
                    createNet();
                }
            }
        }

        /// <summary>
        /// Follows the same flow as connectObj(Color.Empty): the color dialog always opens, and
        /// cancelling keeps the current pen color. Only the messages differ.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                Color color = colorDialog.Color;
                pen.Color = color;
            }
            ImageLayerBase imageLayerBase = null;
            int selectedCount = 0;
            foreach (ImageLayerBase imageLayerBase2 in fileObj)
            {
                if (imageLayerBase2.bCanSelect && imageLayerBase2.isActive)
                {
                    selectedCount++;
                    imageLayerBase = imageLayerBase2;
                }
            }
            if (imageLayerBase == null)
            {
                MessageBox.Show("请选择一个要映射XML字段");
            }
            else
            {
                if (selectedCount > 1)
                {
                    MessageBox.Show("只能选择一个要映射XML字段，不能多选");
                }
                else
                {
                    int linkedCount = 0;
                    foreach (ImageLayerBase imageLayerBase3 in tagObj)
                    {
                        if (imageLayerBase3.layerType == LayerType.Paper)
                        {
                            imageLayerBase3.Hide();
                        }
                        if (imageLayerBase3.bCanSelect && imageLayerBase3.isActive)
                        {
                            linkedCount++;
                            ObjLink(imageLayerBase, imageLayerBase3, pen);
                        }
                    }
                    if (linkedCount == 0)
                    {
                        MessageBox.Show("请选择至少一个标签的字段");
                    }
                    panel1.Refresh();
                    Global.CTRL = false;
                    unChooseItem();
                    createNet();
                }
            }
        }

        /// <summary>
        /// Draws a line from the middle of the source's left edge to the middle of the target's
        /// right edge, with a 4 px circle at each end, and paints both controls in the pen color.
        /// The drawing does not persist, so createNet redraws from the table entry.
        /// </summary>
        private void ObjLink(ImageLayerBase obj_source, ImageLayerBase obj_desc, Pen p)
        {
            using (Graphics graphics = panel1.CreateGraphics())
            {
                // A source at (900,40) with height 20 starts at (900,50). A 150x30 target at
                // (100,200) ends at (250,215).
                Point location = obj_source.Location;
                location.Y += obj_source.Height / 2;
                Point location2 = obj_desc.Location;
                location2.X += obj_desc.Width;
                location2.Y += obj_desc.Height / 2;
                graphics.DrawLine(p, location, location2);
                graphics.DrawEllipse(p, location.X - 2, location.Y - 2, 4, 4);
                graphics.DrawEllipse(p, location2.X - 2, location2.Y - 2, 4, 4);
                obj_source.BackColor = p.Color;
                obj_desc.BackColor = p.Color;
            }
            // The table holds one entry per source layerName. A new source gets an entry with the
            // pen color. For a known source, the target is appended only if missing, and the entry
            // keeps its first color, so later links from that field are redrawn in that color.
            if (Global.layerTable.Count == 0)
            {
                Global.layerTable.Add(new NetLayer
                {
                    color = p.Color,
                    ilb = obj_source.layerName,
                    libList = new List<string>
                    {
                        obj_desc.layerName
                    }
                });
            }
            else
            {
                using (List<NetLayer>.Enumerator enumerator = Global.layerTable.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        NetLayer netLayer = enumerator.Current;
                        if (netLayer.ilb == obj_source.layerName)
                        {
                            foreach (string strB in netLayer.libList)
                            {
                                if (strB == obj_desc.layerName)
                                {
                                    return;
                                }
                            }
                            netLayer.libList.Add(obj_desc.layerName);
                            return;
                        }
                    }
                }
                NetLayer netLayer2 = new NetLayer();
                netLayer2.color = p.Color;
                netLayer2.ilb = obj_source.layerName;
                netLayer2.libList = new List<string>();
                netLayer2.libList.Add(obj_desc.layerName);
                Global.layerTable.Add(netLayer2);
            }
        }

        /// <summary>
        /// Removes the target name from every entry whose source is obj_source, and drops an entry
        /// from Global.layerTable once its list is empty. It only edits the table; the lines and
        /// control colors on screen change only when the panel is rebuilt.
        /// </summary>
        private void ObjUnLink(ImageLayerBase obj_source, ImageLayerBase obj_desc)
        {
            NetLayer netLayer = null;
            for (int i = 0; i < Global.layerTable.Count; i++)
            {
                netLayer = Global.layerTable[i];
                if (netLayer.ilb == obj_source.layerName)
                {
                    string strB = "";
                    for (int j = 0; j < netLayer.libList.Count; j++)
                    {
                        strB = netLayer.libList[j];
                        if (strB == obj_desc.layerName)
                        {
                            netLayer.libList.Remove(strB);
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
        /// Clears all links, then loadFile rebuilds the fields. Fields named like a label element
        /// are linked again by that rebuild.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            Global.layerTable.Clear();
            panel1.Refresh();
            loadFile();
        }

        /// <summary>
        /// Sets the pen color without linking anything. Cancelling the dialog leaves the color
        /// unchanged.
        /// </summary>
        private void crownButton7_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                Color color = colorDialog.Color;
                pen.Color = color;
            }
        }

        /// <summary>
        /// Removes the links between the one selected JSON field and each selected label element.
        /// Unlike connectObj, having no field or several fields selected gives the same message.
        /// loadFile then rebuilds the panel from the edited table, which clears the removed lines.
        /// </summary>
        private void unConnectObj()
        {
            ImageLayerBase imageLayerBase = null;
            int selectedCount = 0;
            foreach (ImageLayerBase imageLayerBase2 in fileObj)
            {
                if (imageLayerBase2.bCanSelect && imageLayerBase2.isActive)
                {
                    selectedCount++;
                    imageLayerBase = imageLayerBase2;
                }
            }
            if (imageLayerBase == null || selectedCount > 1)
            {
                MessageBox.Show("请选择一个要断开映射文件字段");
            }
            else
            {
                int linkedCount = 0;
                foreach (ImageLayerBase imageLayerBase3 in tagObj)
                {
                    if (imageLayerBase3.layerType == LayerType.Paper)
                    {
                        imageLayerBase3.Hide();
                    }
                    if (imageLayerBase3.bCanSelect && imageLayerBase3.isActive)
                    {
                        linkedCount++;
                        ObjUnLink(imageLayerBase, imageLayerBase3);
                    }
                }
                if (linkedCount == 0)
                {
                    MessageBox.Show("请选择至少一个标签的字段");
                }
                loadFile();
            }
        }

        private void crownButton5_Click(object sender, EventArgs e)
        {
            unConnectObj();
            Global.CTRL = false;
        }

        /// <summary>
        /// Every repaint of the form also refreshes the panel and redraws the links, because the
        /// panel's own repaint erases them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            panel1.Refresh();
            createNet();
        }

        /// <summary>
        /// Refresh followed by createNet is the pattern used wherever links must be repainted. The
        /// refresh wipes lines drawn earlier, and createNet draws them again from the table.
        /// </summary>
        private void panel1_MouseUp_1(object sender, MouseEventArgs e)
        {
            panel1.Refresh();
            createNet();
        }

        /// <summary>
        /// Each tick, at the 500 ms interval set in InitializeComponent, repaints the links the
        /// same way.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            panel1.Refresh();
            createNet();
        }

        /// <summary>
        /// A right mouse press attaches the context menu to the panel. InitializeComponent does not
        /// assign it.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                panel1.ContextMenuStrip = crownContextMenuStrip1;
            }
        }

        /// <summary>
        /// The color items below each link the current selection in a fixed color through
        /// connectObj.
        /// </summary>
        private void 红色标记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(Color.Red);
        }

        private void 蓝色标记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(Color.Blue);
        }

        private void 黄色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(Color.DarkOrange);
        }

        private void 载入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadFile();
        }

        private void 粉色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(Color.OrangeRed);
        }

        /// <summary>
        /// Deselects every selected label element and JSON field and removes each one from
        /// Global.chooseLay. The refresh at the end erases link lines, so callers follow it with
        /// createNet.
        /// </summary>
        private void unChooseItem()
        {
            foreach (ImageLayerBase imageLayerBase in tagObj)
            {
                if (imageLayerBase.bCanSelect && imageLayerBase.isActive)
                {
                    Global.chooseLay.Remove(imageLayerBase);
                    imageLayerBase.isActive = false;
                }
            }
            foreach (ImageLayerBase imageLayerBase2 in fileObj)
            {
                if (imageLayerBase2.bCanSelect && imageLayerBase2.isActive)
                {
                    Global.chooseLay.Remove(imageLayerBase2);
                    imageLayerBase2.isActive = false;
                }
            }
            panel1.Refresh();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel1.Refresh();
            createNet();
        }

        private void 黑色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(Color.DarkGreen);
        }

        private void 白色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(Color.DarkOliveGreen);
        }

        private void 灰色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(Color.Gray);
        }

        /// <summary>
        /// Passing Color.Empty makes connectObj ask the user for a color.
        /// </summary>
        private void 自定义色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(Color.Empty);
        }

        private void 断开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            unConnectObj();
            Global.CTRL = false;
        }

        private void 绿色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(Color.DarkGreen);
        }

        private void 橙色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(Color.OrangeRed);
        }

        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is cancelled; callers treat
        /// the empty string as no file. One dialog instance is reused, so its filter is set on each
        /// call.
        /// </summary>
        private string choosefile()
        {
            openFileDialog.Filter = "json文件|*.json|文本文件|*.txt|所有文件|*.*";
            DialogResult dialogResult = openFileDialog.ShowDialog();
            bool cancelled = dialogResult == DialogResult.Cancel;
            string result;
            if (cancelled)
            {
                result = "";
            }
            else
            {
                result = openFileDialog.FileName;
            }
            return result;
        }

        /// <summary>
        /// Returns the chosen folder, or an empty string unless the dialog ends with OK.
        /// </summary>
        private string choosefolder()
        {
            string dirPath = "";
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "请选择文件路径";
            folderBrowserDialog.SelectedPath = "C:\\\\";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                dirPath = folderBrowserDialog.SelectedPath;
            }
            return dirPath;
        }

        /// <summary>
        /// Writes Global.layerTable as JSON into a chosen folder. The file is named by the current
        /// time from DateTime.ToFileTime, a count of 100 ns intervals since 1601 UTC, so each
        /// export gets a new file. If no folder is chosen, nothing is written.
        /// </summary>
        private void outMapFile()
        {
            string mapJson = JsonConvert.SerializeObject(Global.layerTable);
            string path = choosefolder();
            bool noFolder = path == "";
            if (!noFolder)
            {
                path = Path.Combine(path, DateTime.Now.ToFileTime() + ".json");
                File.WriteAllText(path,mapJson);
                _ = MessageBox.Show("映射关系已导出" + path);
            }
        }

        private void loadMapFile()
        {
            // Cancelling keeps the current links. A file that fails to parse leaves no links.
            string path = choosefile();
            bool noFile = path == "";
            if (!noFile)
            {
                Global.layerTable.Clear();
                string value = File.ReadAllText(path);
                try
                {
                    // A file holding JSON null gives an empty table. loadFile then draws only the
                    // loaded links whose two names are both on the panel, plus the name-matched
                    // ones.
                    Global.layerTable = JsonConvert.DeserializeObject<List<NetLayer>>(value) ?? new List<NetLayer>();
                    loadFile();
                }
                catch
                {
                    _ = MessageBox.Show("关系表格式错误！");
                }
            }
        }

        /// <summary>
        /// Imports a mapping table chosen by the user.
        /// </summary>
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
        /// Finishes mapping. If a JSON file was chosen, it is read and parsed again and the token
        /// is passed to the owning form's TraverseJson. Errors from reading, parsing or that call
        /// are caught and shown. The form closes in every case, and the links stay in
        /// Global.layerTable.
        /// </summary>
        private void crownButton7_Click_1(object sender, EventArgs e)
        {
            if (G_filepath != "")
            {
                try
                {
                    string value = File.ReadAllText(G_filepath);
                    JToken json = JToken.Parse(value);
                    p_fm.TraverseJson(json, "");
                }
                catch
                {
                    _ = MessageBox.Show("请检查映射的数据是否正确，以及是否符合标签中的条码格式");
                }
            }
            Close();
        }

        /// <summary>
        /// Shortcut keys act only while Global.CTRL is true, which the 选择ToolStripMenuItem item
        /// sets. KeyPreview lets the form see keys before the focused control does. Only the key
        /// code is tested, not the Ctrl modifier.
        /// </summary>
        private void JSONToLabel_KeyDown(object sender, KeyEventArgs e)
        {
            if (Global.CTRL)
            {
                switch (e.KeyCode)
                {
                    case Keys.C:
                        // Links with the current pen color, which createNet may have set to the
                        // color of the last entry it drew.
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

        /// <summary>
        /// On explicit disposal, the container created in InitializeComponent is disposed, which
        /// includes the timer.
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
        /// Sets the pen color and shows it on the hint label. Cancelling changes nothing.
        /// </summary>
        private void 颜色设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                Color color = colorDialog.Color;
                pen.Color = color;
                crownLabel1.ForeColor = pen.Color;
            }
        }

        /// <summary>
        /// Builds the layout. The panel is 1028 x 566, the size the field layout in createFileText
        /// wraps against. The timer interval is 500 ms, and KeyPreview is on so JSONToLabel_KeyDown
        /// receives keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JSONToLabel));
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownButton7 = new ReaLTaiizor.Controls.CrownButton();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.thunderLabel2 = new ReaLTaiizor.Controls.ThunderLabel();
            this.thunderLabel1 = new ReaLTaiizor.Controls.ThunderLabel();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton6 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton5 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton4 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.crownContextMenuStrip1 = new ReaLTaiizor.Controls.CrownContextMenuStrip();
            this.选择ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消选择ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.映射ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.红色标记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.蓝色标记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.黄色标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粉色标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.黑色标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.白色标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.灰色标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义色标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.断开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.颜色设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入映射表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.载入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crownGroupBox1.SuspendLayout();
            this.crownContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox1.Controls.Add(this.crownLabel2);
            this.crownGroupBox1.Controls.Add(this.crownButton7);
            this.crownGroupBox1.Controls.Add(this.crownLabel1);
            this.crownGroupBox1.Controls.Add(this.thunderLabel2);
            this.crownGroupBox1.Controls.Add(this.thunderLabel1);
            this.crownGroupBox1.Controls.Add(this.crownButton2);
            this.crownGroupBox1.Controls.Add(this.crownButton6);
            this.crownGroupBox1.Controls.Add(this.crownButton5);
            this.crownGroupBox1.Controls.Add(this.crownButton4);
            this.crownGroupBox1.Controls.Add(this.crownButton3);
            this.crownGroupBox1.Controls.Add(this.crownButton1);
            this.crownGroupBox1.Controls.Add(this.panel1);
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 29);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(1028, 621);
            this.crownGroupBox1.TabIndex = 21;
            this.crownGroupBox1.TabStop = false;
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel2.Location = new System.Drawing.Point(368, 37);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(267, 15);
            this.crownLabel2.TabIndex = 22;
            this.crownLabel2.Text = "CTL+C[CONNECT];CTl+B[BREAK];CTL+R[REJECT]";
            // 
            // crownButton7
            // 
            this.crownButton7.Location = new System.Drawing.Point(948, 0);
            this.crownButton7.Name = "crownButton7";
            this.crownButton7.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton7.Size = new System.Drawing.Size(74, 23);
            this.crownButton7.TabIndex = 21;
            this.crownButton7.Text = "完成映射";
            this.crownButton7.Click += new System.EventHandler(this.crownButton7_Click_1);
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(402, 4);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(170, 15);
            this.crownLabel1.TabIndex = 18;
            this.crownLabel1.Text = "按住CTL键后，选择映射元素";
            // 
            // thunderLabel2
            // 
            this.thunderLabel2.BackColor = System.Drawing.Color.Transparent;
            this.thunderLabel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.thunderLabel2.Location = new System.Drawing.Point(916, 33);
            this.thunderLabel2.Name = "thunderLabel2";
            this.thunderLabel2.Size = new System.Drawing.Size(96, 16);
            this.thunderLabel2.TabIndex = 17;
            this.thunderLabel2.Text = "JSON文件元素";
            // 
            // thunderLabel1
            // 
            this.thunderLabel1.BackColor = System.Drawing.Color.Transparent;
            this.thunderLabel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.thunderLabel1.Location = new System.Drawing.Point(100, 33);
            this.thunderLabel1.Name = "thunderLabel1";
            this.thunderLabel1.Size = new System.Drawing.Size(96, 16);
            this.thunderLabel1.TabIndex = 16;
            this.thunderLabel1.Text = "标签设计元素";
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(129, 0);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton2.Size = new System.Drawing.Size(86, 23);
            this.crownButton2.TabIndex = 15;
            this.crownButton2.Text = "导入映射表";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click_1);
            // 
            // crownButton6
            // 
            this.crownButton6.Location = new System.Drawing.Point(876, 0);
            this.crownButton6.Name = "crownButton6";
            this.crownButton6.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton6.Size = new System.Drawing.Size(59, 23);
            this.crownButton6.TabIndex = 14;
            this.crownButton6.Text = "重置";
            this.crownButton6.Click += new System.EventHandler(this.crownButton6_Click);
            // 
            // crownButton5
            // 
            this.crownButton5.Location = new System.Drawing.Point(800, 0);
            this.crownButton5.Name = "crownButton5";
            this.crownButton5.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton5.Size = new System.Drawing.Size(70, 23);
            this.crownButton5.TabIndex = 13;
            this.crownButton5.Text = "断开映射";
            this.crownButton5.Click += new System.EventHandler(this.crownButton5_Click);
            // 
            // crownButton4
            // 
            this.crownButton4.Location = new System.Drawing.Point(720, 0);
            this.crownButton4.Name = "crownButton4";
            this.crownButton4.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton4.Size = new System.Drawing.Size(74, 23);
            this.crownButton4.TabIndex = 12;
            this.crownButton4.Text = "建立映射";
            this.crownButton4.Click += new System.EventHandler(this.crownButton4_Click);
            // 
            // crownButton3
            // 
            this.crownButton3.Location = new System.Drawing.Point(221, 0);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton3.Size = new System.Drawing.Size(85, 23);
            this.crownButton3.TabIndex = 11;
            this.crownButton3.Text = "导出映射表";
            this.crownButton3.Click += new System.EventHandler(this.crownButton3_Click);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(0, 0);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton1.Size = new System.Drawing.Size(123, 23);
            this.crownButton1.TabIndex = 10;
            this.crownButton1.Text = "导入JSON映射文件";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1028, 566);
            this.panel1.TabIndex = 1;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp_1);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // crownContextMenuStrip1
            // 
            this.crownContextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.crownContextMenuStrip1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.选择ToolStripMenuItem,
            this.取消选择ToolStripMenuItem,
            this.映射ToolStripMenuItem,
            this.断开ToolStripMenuItem,
            this.颜色设置ToolStripMenuItem,
            this.导入映射表ToolStripMenuItem,
            this.导出ToolStripMenuItem,
            this.载入ToolStripMenuItem,
            this.刷新ToolStripMenuItem});
            this.crownContextMenuStrip1.Name = "crownContextMenuStrip1";
            this.crownContextMenuStrip1.Size = new System.Drawing.Size(149, 202);
            // 
            // 选择ToolStripMenuItem
            // 
            this.选择ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.选择ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.选择ToolStripMenuItem.Name = "选择ToolStripMenuItem";
            this.选择ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.选择ToolStripMenuItem.Text = "开始多选";
            this.选择ToolStripMenuItem.Click += new System.EventHandler(this.选择ToolStripMenuItem_Click);
            // 
            // 取消选择ToolStripMenuItem
            // 
            this.取消选择ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.取消选择ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.取消选择ToolStripMenuItem.Name = "取消选择ToolStripMenuItem";
            this.取消选择ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.取消选择ToolStripMenuItem.Text = "取消选择";
            this.取消选择ToolStripMenuItem.Click += new System.EventHandler(this.取消选择ToolStripMenuItem_Click);
            // 
            // 映射ToolStripMenuItem
            // 
            this.映射ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.映射ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.红色标记ToolStripMenuItem,
            this.蓝色标记ToolStripMenuItem,
            this.黄色标ToolStripMenuItem,
            this.粉色标ToolStripMenuItem,
            this.黑色标ToolStripMenuItem,
            this.白色标ToolStripMenuItem,
            this.灰色标ToolStripMenuItem,
            this.自定义色标ToolStripMenuItem});
            this.映射ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.映射ToolStripMenuItem.Name = "映射ToolStripMenuItem";
            this.映射ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.映射ToolStripMenuItem.Text = "建立映射";
            // 
            // 红色标记ToolStripMenuItem
            // 
            this.红色标记ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.红色标记ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.红色标记ToolStripMenuItem.Name = "红色标记ToolStripMenuItem";
            this.红色标记ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.红色标记ToolStripMenuItem.Text = "红色标";
            this.红色标记ToolStripMenuItem.Click += new System.EventHandler(this.红色标记ToolStripMenuItem_Click);
            // 
            // 蓝色标记ToolStripMenuItem
            // 
            this.蓝色标记ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.蓝色标记ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.蓝色标记ToolStripMenuItem.Name = "蓝色标记ToolStripMenuItem";
            this.蓝色标记ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.蓝色标记ToolStripMenuItem.Text = "蓝色标";
            this.蓝色标记ToolStripMenuItem.Click += new System.EventHandler(this.蓝色标记ToolStripMenuItem_Click);
            // 
            // 黄色标ToolStripMenuItem
            // 
            this.黄色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.黄色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.黄色标ToolStripMenuItem.Name = "黄色标ToolStripMenuItem";
            this.黄色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.黄色标ToolStripMenuItem.Text = "黄色标";
            this.黄色标ToolStripMenuItem.Click += new System.EventHandler(this.黄色标ToolStripMenuItem_Click);
            // 
            // 粉色标ToolStripMenuItem
            // 
            this.粉色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.粉色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.粉色标ToolStripMenuItem.Name = "粉色标ToolStripMenuItem";
            this.粉色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.粉色标ToolStripMenuItem.Text = "橙色标";
            this.粉色标ToolStripMenuItem.Click += new System.EventHandler(this.橙色标ToolStripMenuItem_Click);
            // 
            // 黑色标ToolStripMenuItem
            // 
            this.黑色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.黑色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.黑色标ToolStripMenuItem.Name = "黑色标ToolStripMenuItem";
            this.黑色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.黑色标ToolStripMenuItem.Text = "绿色标";
            this.黑色标ToolStripMenuItem.Click += new System.EventHandler(this.绿色标ToolStripMenuItem_Click);
            // 
            // 白色标ToolStripMenuItem
            // 
            this.白色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.白色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.白色标ToolStripMenuItem.Name = "白色标ToolStripMenuItem";
            this.白色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.白色标ToolStripMenuItem.Text = "青色标";
            this.白色标ToolStripMenuItem.Click += new System.EventHandler(this.白色标ToolStripMenuItem_Click);
            // 
            // 灰色标ToolStripMenuItem
            // 
            this.灰色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.灰色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.灰色标ToolStripMenuItem.Name = "灰色标ToolStripMenuItem";
            this.灰色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.灰色标ToolStripMenuItem.Text = "灰色标";
            this.灰色标ToolStripMenuItem.Click += new System.EventHandler(this.灰色标ToolStripMenuItem_Click);
            // 
            // 自定义色标ToolStripMenuItem
            // 
            this.自定义色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.自定义色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.自定义色标ToolStripMenuItem.Name = "自定义色标ToolStripMenuItem";
            this.自定义色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.自定义色标ToolStripMenuItem.Text = "自定义色标";
            this.自定义色标ToolStripMenuItem.Click += new System.EventHandler(this.自定义色标ToolStripMenuItem_Click);
            // 
            // 断开ToolStripMenuItem
            // 
            this.断开ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.断开ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.断开ToolStripMenuItem.Name = "断开ToolStripMenuItem";
            this.断开ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.断开ToolStripMenuItem.Text = "断开映射";
            this.断开ToolStripMenuItem.Click += new System.EventHandler(this.断开ToolStripMenuItem_Click);
            // 
            // 颜色设置ToolStripMenuItem
            // 
            this.颜色设置ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.颜色设置ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.颜色设置ToolStripMenuItem.Name = "颜色设置ToolStripMenuItem";
            this.颜色设置ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.颜色设置ToolStripMenuItem.Text = "颜色设置";
            this.颜色设置ToolStripMenuItem.Click += new System.EventHandler(this.颜色设置ToolStripMenuItem_Click);
            // 
            // 导入映射表ToolStripMenuItem
            // 
            this.导入映射表ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.导入映射表ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.导入映射表ToolStripMenuItem.Name = "导入映射表ToolStripMenuItem";
            this.导入映射表ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导入映射表ToolStripMenuItem.Text = "导入映射表";
            this.导入映射表ToolStripMenuItem.Click += new System.EventHandler(this.导入映射表ToolStripMenuItem_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.导出ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出ToolStripMenuItem.Text = "导出映射表";
            this.导出ToolStripMenuItem.Click += new System.EventHandler(this.导出ToolStripMenuItem_Click);
            // 
            // 载入ToolStripMenuItem
            // 
            this.载入ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.载入ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.载入ToolStripMenuItem.Name = "载入ToolStripMenuItem";
            this.载入ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.载入ToolStripMenuItem.Text = "重载映射文件";
            this.载入ToolStripMenuItem.Click += new System.EventHandler(this.载入ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.刷新ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.刷新ToolStripMenuItem.Text = "刷新页面";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // JSONToLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1038, 654);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "JSONToLabel";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JSON文件映射到标签";
            this.Load += new System.EventHandler(this.ZH_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JSONToLabel_KeyDown);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.crownContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Owning form, which receives the parsed JSON when mapping finishes.
        /// </summary>
        private Form1 p_fm;

        /// <summary>
        /// Shared pen for every link drawn. Its color is used for new links and is also changed by
        /// createNet.
        /// </summary>
        private Pen pen = new Pen(Color.Red, 1f);

        /// <summary>
        /// Label elements from the print layout that JSON fields can link to; initPage rebuilds it.
        /// </summary>
        private List<ImageLayerBase> tagObj;

        /// <summary>
        /// Text controls for the JSON paths, in elementList order. Their count also drives their
        /// layout.
        /// </summary>
        private List<ImageLayerBase> fileObj;

        /// <summary>
        /// Leaf paths of the loaded JSON, filled by TraverseJson.
        /// </summary>
        private List<string> elementList;

        /// <summary>
        /// Path of the last chosen JSON file, or empty when none has been chosen.
        /// </summary>
        private String G_filepath = "";

        private IContainer components;

        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;

        private Panel panel1;

        private ReaLTaiizor.Controls.CrownButton crownButton3;

        private ReaLTaiizor.Controls.CrownButton crownButton1;

        private ReaLTaiizor.Controls.CrownButton crownButton6;

        private ReaLTaiizor.Controls.CrownButton crownButton5;

        private ReaLTaiizor.Controls.CrownButton crownButton4;

        /// <summary>
        /// Reused by choosefile for both JSON files and mapping tables.
        /// </summary>
        private OpenFileDialog openFileDialog = new OpenFileDialog();

        private ReaLTaiizor.Controls.CrownButton crownButton2;

        private ReaLTaiizor.Controls.ThunderLabel thunderLabel1;

        private ReaLTaiizor.Controls.ThunderLabel thunderLabel2;

        /// <summary>
        /// Its Tick handler repaints the links.
        /// </summary>
        private Timer timer1;

        private ReaLTaiizor.Controls.CrownContextMenuStrip crownContextMenuStrip1;

        private ToolStripMenuItem 映射ToolStripMenuItem;

        private ToolStripMenuItem 红色标记ToolStripMenuItem;

        private ToolStripMenuItem 蓝色标记ToolStripMenuItem;

        private ToolStripMenuItem 黄色标ToolStripMenuItem;

        private ToolStripMenuItem 粉色标ToolStripMenuItem;

        private ToolStripMenuItem 黑色标ToolStripMenuItem;

        private ToolStripMenuItem 白色标ToolStripMenuItem;

        private ToolStripMenuItem 灰色标ToolStripMenuItem;

        private ToolStripMenuItem 自定义色标ToolStripMenuItem;

        private ToolStripMenuItem 断开ToolStripMenuItem;

        private ToolStripMenuItem 导出ToolStripMenuItem;

        private ToolStripMenuItem 载入ToolStripMenuItem;

        private ToolStripMenuItem 刷新ToolStripMenuItem;

        private ReaLTaiizor.Controls.CrownLabel crownLabel1;

        private ToolStripMenuItem 导入映射表ToolStripMenuItem;

        private ToolStripMenuItem 选择ToolStripMenuItem;

        private ToolStripMenuItem 取消选择ToolStripMenuItem;

        private ReaLTaiizor.Controls.CrownButton crownButton7;

        private ReaLTaiizor.Controls.CrownLabel crownLabel2;

        private ToolStripMenuItem 颜色设置ToolStripMenuItem;
    }
}
