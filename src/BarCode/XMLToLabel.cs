/*
 * Lets the user link fields read from an XML file to the barcode, text and RFID elements of the
 * current label design, draws each link as a coloured line across panel1, and keeps the links in
 * Global.layerTable as source names with lists of target names. Importing a file flattens its
 * attributes and single-child node texts into "name:value" strings; loadFile rebuilds the label
 * elements from the print config, adds one text layer per string and links layers whose names
 * match. Links are made or broken between one selected XML field and any number of selected label
 * elements, from buttons, the context menu, or the C/B/R keys while Global.CTRL is true. Lines are
 * painted straight onto the panel with CreateGraphics, so every repaint path calls panel1.Refresh
 * and then createNet to redraw all links from the table. The table can be exported to and imported
 * from JSON, and the finish button hands the XML file's nodes to the owning form before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using BarCodePrint;
using Newtonsoft.Json;

namespace BarCode
{
    public class XMLToLabel : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// fm is kept only so the finish button can pass the imported XML nodes to it.
        /// </summary>
        public XMLToLabel(Form1 fm)
        {
            InitializeComponent();
            p_fm = fm;
        }
        /// <summary>
        /// Shared pen whose colour is the colour of the next link. The dialogs and menus set it,
        /// and so does createNet, which leaves it at the colour of the last link drawn; the C key
        /// and name matching in loadFile then draw in that colour.
        /// </summary>
        Pen pen = new Pen(Color.Red);
        Form1 p_fm;
        /// <summary>
        /// Label elements (barcode, text, RFID) found on the panel by initPage; the right-hand ends
        /// of links.
        /// </summary>
        List<ImageLayerBase> tagObj;
        /// <summary>
        /// Text layers made from xmlList entries; the left-hand ends of links.
        /// </summary>
        List<ImageLayerBase> xmlObj;
        /// <summary>
        /// Flattened "name:value" strings from the last imported XML file; each becomes one text
        /// layer and its layer name.
        /// </summary>
        List<string> xmlList;
        /// <summary>
        /// Path of the last imported XML file, read again by the finish button; empty until a file
        /// is chosen.
        /// </summary>
        private string G_filepath = "";
        OpenFileDialog openFileDialog = new OpenFileDialog();

        private System.ComponentModel.IContainer components = null;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private System.Windows.Forms.Panel panel1;
        private ReaLTaiizor.Controls.CrownButton crownButton3;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownButton crownButton6;
        private ReaLTaiizor.Controls.CrownButton crownButton5;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.ThunderLabel thunderLabel1;
        private ReaLTaiizor.Controls.ThunderLabel thunderLabel2;
        private System.Windows.Forms.Timer timer1;
        private ReaLTaiizor.Controls.CrownContextMenuStrip crownContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 映射ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 红色标记ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 蓝色标记ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 黄色标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粉色标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 黑色标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 白色标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 灰色标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自定义色标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 断开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 载入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private System.Windows.Forms.ToolStripMenuItem 导入映射表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选择ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消选择ToolStripMenuItem;
        private ReaLTaiizor.Controls.CrownButton crownButton7;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private System.Windows.Forms.ToolStripMenuItem 颜色设置ToolStripMenuItem1;

        /// <summary>
        /// The three lists are created here, so no handler that uses them may run before Load.
        /// </summary>
        private void ZH_Load(object sender, EventArgs e)
        {
            tagObj = new List<ImageLayerBase>();
            xmlObj = new List<ImageLayerBase>();
            xmlList = new List<string>();
            // Red matches the pen's starting colour, so the label shows the current link colour.
            crownLabel1.ForeColor = Color.Red;
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            initPage();
        }

        /// <summary>
        /// Rebuilds the label elements on panel1 from the current print config and collects the
        /// linkable ones into tagObj.
        /// </summary>
        private void initPage()
        {
            tagObj.Clear();
            PrintConfigDraw.ReturnContrl(Global.g_fm.m_printConfig, panel1);
            foreach (Control cc in panel1.Controls)
            {
                // Every child of panel1 is cast to ImageLayerBase, so a child of any other type
                // would throw InvalidCastException here.
                if (((ImageLayerBase)cc).layerType == LayerType.Paper)
                {
                    ((ImageLayerBase)cc).Hide();
                }
                if (((ImageLayerBase)cc).layerType == LayerType.BarCode || ((ImageLayerBase)cc).layerType == LayerType.Text || ((ImageLayerBase)cc).layerType == LayerType.Rfid)
                {
                    tagObj.Add(((ImageLayerBase)cc));
                }
            }
        }

        /// <summary>
        /// Full rebuild. Label elements come first so tagObj is current, and the old XML layers are
        /// removed from the panel before the list is cleared so none are left behind.
        /// </summary>
        void loadFile()
        {
            initPage();
            foreach (ImageLayerBase ili in xmlObj)
            {
                panel1.Controls.Remove(ili);
            }
            xmlObj.Clear();
            foreach (string s in xmlList)
            {
                createXMLText(s, s);
            }
            foreach (ImageLayerBase ili1 in xmlObj)
            {
                foreach (ImageLayerBase ili2 in tagObj)
                {
                    // Pairs are matched by exact layerName; each matching pair is linked with the
                    // current pen and written to Global.layerTable by ObjLink.
                    if (ili1.layerName == ili2.layerName)
                    {
                        ObjLink(ili1, ili2, pen);
                    }
                }
            }
            // Refresh erases the lines drawn above, so createNet must follow to draw every link in
            // its stored colour.
            panel1.Refresh();
            createNet();
        }

        /// <summary>
        /// Depth-first walk that adds one entry per non-empty attribute and one per node with
        /// non-empty text and exactly one child. For &lt;p&gt;&lt;q id="7"&gt;v&lt;/q&gt;&lt;/p&gt;
        /// it adds "p:v" (p has one child), then "id:7" and "q:v". Text nodes have no attributes
        /// and no children, so they add nothing themselves.
        /// </summary>
        private void TravelXml(XmlNodeList root)
        {
            foreach (XmlNode xn in root)
            {

                // Attributes is null for non-element nodes such as text and comments, hence the
                // null check.
                if (xn.Attributes != null && xn.Attributes.Count > 0)
                {
                    for (int xi = 0; xi < xn.Attributes.Count; xi++)
                    {
                        if (xn.Attributes[xi].InnerText != "")
                        {
                            xmlList.Add(xn.Attributes[xi].Name + ":" + xn.Attributes[xi].InnerText);
                        }
                    }
                }
                if (xn.InnerText != "" && xn.ChildNodes.Count == 1)
                {
                    xmlList.Add(xn.Name + ":" + xn.InnerText);
                }

                TravelXml(xn.ChildNodes);
            }


        }

        /// <summary>
        /// Nodes with exactly one child yield their name followed by each attribute value, each
        /// prefixed with a colon, for example "q:7" for &lt;q id="7"&gt;v&lt;/q&gt;. Other nodes
        /// have their children handed to TravelXml, not to this method.
        /// </summary>
        private void TravelXml2(XmlNodeList root)
        {
            foreach (XmlNode xn in root)
            {
                if (xn.ChildNodes.Count == 1)
                {
                    string attr_str = "";
                    if (xn.Attributes.Count > 0)
                    {
                        for (int tt = 0; tt < xn.Attributes.Count; tt++)
                        {
                            attr_str = attr_str + ":" + xn.Attributes[tt].InnerText;
                        }
                    }
                    xmlList.Add(xn.Name + attr_str);
                }
                else
                {
                    TravelXml(xn.ChildNodes);
                }
            }

        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Cancelling keeps the loaded file and its fields. The list is cleared once a file is
            // chosen, so after a parse failure xmlList is empty or partial while the panel still
            // shows the previous fields until the next reload.
            string strFile = choosexmlfile();
            if (strFile == "") { return; }
            xmlList.Clear();
            G_filepath = strFile;
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver the loader does not fetch external DTDs or entities named in
                // the file.
                xmldoc.XmlResolver = null;
                xmldoc.Load(G_filepath);
                XmlNodeList xn = xmldoc.DocumentElement.ChildNodes;
                // Only children of the root element are walked, so the root's own attributes and
                // name are never listed.
                TravelXml(xn);
            }
            catch
            {
                MessageBox.Show("未能正确识别导入的文件");
                return;
            }
            loadFile();
        }

        /// <summary>
        /// 创建网络绘图
        /// </summary>
        void createNet()
        {
            // Link entries whose source or target name is not on the panel are skipped but stay in
            // the table.
            foreach (NetLayer netLayer in Global.layerTable)
            {
                ImageLayerBase ilb_source = GetImageLayerBase(xmlObj, netLayer.ilb);
                if (ilb_source != null)
                {
                    foreach (string strDesc in netLayer.libList)
                    {
                        ImageLayerBase ilb_desc = GetImageLayerBase(tagObj, strDesc);
                        if (ilb_desc != null)
                        {
                            // Each entry is drawn in its own stored colour, so links added to an
                            // existing source take that source's colour.
                            pen.Color = netLayer.color;
                            ObjLink(ilb_source, ilb_desc, pen);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Linear search by layerName; the first match wins, and null means no layer has that name.
        /// </summary>
        ImageLayerBase GetImageLayerBase(List<ImageLayerBase> IBList, string layerName)
        {
            foreach (ImageLayerBase ilb in IBList)
            {
                if (ilb.layerName == layerName)
                {
                    return ilb;
                }
            }
            return null;
        }

        /// <summary>
        /// loadFile passes the same string as value and layerName, so the shown text is also the
        /// link key.
        /// </summary>
        void createXMLText(string value, string layerName)
        {
            TextLayer textLayer;
            textLayer = new TextLayer(value, true, new Font("宋体", 10f), Color.White, 0, 0, 0f);
            textLayer.layerName = layerName;
            // The layer number counts both the controls on the panel and Global.ControlStack.
            textLayer.layerNumber = panel1.Controls.Count + Global.ControlStack.Count;
            textLayer.BackColor = Color.Transparent;
            panel1.Controls.Add(textLayer);
            // Brings the field above the label elements that share the panel.
            textLayer.BringToFront();
            // Fields stack downward from 10 px and wrap into a new column, further left by the
            // widest field so far plus 10 px, each time the stack passes the panel height, using
            // integer division and remainder. With the panel 566 px high and a field 20 px high,
            // the field at count 28 gets 10 + 28 * 20 = 570, so it moves one column left and its
            // Top is 570 % 566 = 4.
            int colWidth = textLayer.Width;
            foreach (ImageLayerBase f in xmlObj)
            {
                colWidth = Math.Max(colWidth, f.Width);
            }
            textLayer.Left = panel1.Width - textLayer.Width - 10 - (colWidth + 10) * ((10 + xmlObj.Count * textLayer.Height) / panel1.Height);
            textLayer.Top = (10 + xmlObj.Count * textLayer.Height) % panel1.Height;
            textLayer.attr.top = textLayer.Top;
            textLayer.attr.left = textLayer.Left;
            panel1.Controls.Add(textLayer);
            xmlObj.Add(textLayer);
        }

        private void crownButton3_Click(object sender, EventArgs e)
        {
            outMapFile();
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Color.Empty means ask for a colour; if the dialog is cancelled the pen keeps its current
        /// colour.
        /// </summary>
        void connectObj(Color c)
        {
            if (c == Color.Empty)
            {
                ColorDialog cdlg = new ColorDialog();
                if (cdlg.ShowDialog() == DialogResult.OK)
                {
                    Color color = cdlg.Color;
                    pen.Color = color;
                }
            }
            else
            {
                pen.Color = c;
            }
            // Exactly one selected XML field is required as the link source; zero or more than one
            // stops with a message before anything changes.
            ImageLayerBase objChoose = null;
            int objCount = 0;
            foreach (ImageLayerBase ilb in xmlObj)
            {
                if (ilb.bCanSelect && ilb.isActive)
                {
                    objCount++;
                    objChoose = ilb;
                }

            }
            if (objChoose == null)
            {
                MessageBox.Show("映射XML字段尚未选择");
                return;
            }
            if (objCount > 1)
            {
                MessageBox.Show("映射XML字段不能多选，只能选择一个");
                return;
            }
            int connect_count = 0;
            // Each selected label element becomes a target of that one source. With none selected
            // the message shows but the steps below still run.
            foreach (ImageLayerBase ilb in tagObj)
            {
                if (ilb.layerType == LayerType.Paper)
                {
                    ilb.Hide();
                }
                if (ilb.bCanSelect && ilb.isActive)
                {
                    connect_count++;
                    ObjLink(objChoose, ilb, pen);
                }
            }
            if (connect_count == 0)
            {
                MessageBox.Show("请选择至少一个标签的字段");
            }
            // The refresh erases the fresh lines and createNet redraws them from the table. If the
            // source already had an entry, its older colour replaces the one just used, both for
            // the line and for the backgrounds.
            panel1.Refresh();
            Global.CTRL = false;
            unChooseItem();
            createNet();
        }

        /// <summary>
        /// Same steps as connectObj, except that a colour dialog is always shown first; cancelling
        /// it keeps the current colour.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            ColorDialog cdlg = new ColorDialog();
            if (cdlg.ShowDialog() == DialogResult.OK)
            {
                Color color = cdlg.Color;
                pen.Color = color;
            }
            ImageLayerBase objChoose = null;
            int objCount = 0;
            foreach (ImageLayerBase ilb in xmlObj)
            {
                if (ilb.bCanSelect && ilb.isActive)
                {
                    objCount++;
                    objChoose = ilb;
                }

            }
            if (objChoose == null)
            {
                MessageBox.Show("请选择一个要映射XML字段");
                return;
            }
            if (objCount > 1)
            {
                MessageBox.Show("只能选择一个要映射XML字段，不能多选");
                return;
            }
            int connect_count = 0;
            foreach (ImageLayerBase ilb in tagObj)
            {
                if (ilb.layerType == LayerType.Paper)
                {
                    ilb.Hide();
                }
                if (ilb.bCanSelect && ilb.isActive)
                {
                    connect_count++;
                    ObjLink(objChoose, ilb, pen);
                }
            }
            if (connect_count == 0)
            {
                MessageBox.Show("请选择至少一个标签的字段");
            }
            panel1.Refresh();
            Global.CTRL = false;
            unChooseItem();
            createNet();
        }

        /// <summary>
        /// Draws one link from the left edge of the source, at half its height, to the right edge
        /// of the target, also at half its height, with a 4 px circle at each end. A source at
        /// (800,100) with height 20 and a target at (100,50) that is 120 wide and 20 high give a
        /// line from (800,110) to (220,60).
        /// </summary>
        void ObjLink(ImageLayerBase obj_source, ImageLayerBase obj_desc, Pen p)
        {
            using (var g = panel1.CreateGraphics())
            {
                Point objstart = obj_source.Location;
                objstart.Y = objstart.Y + obj_source.Height / 2;
                Point objend = obj_desc.Location;
                objend.X = objend.X + obj_desc.Width;
                objend.Y = objend.Y + obj_desc.Height / 2;
                g.DrawLine(p, objstart, objend);
                g.DrawEllipse(p, objstart.X - 2, objstart.Y - 2, 4, 4);
                g.DrawEllipse(p, objend.X - 2, objend.Y - 2, 4, 4);
                // Both layers take the link colour as background, which marks them as linked.
                obj_source.BackColor = p.Color;
                obj_desc.BackColor = p.Color;
            }
            // One table entry per source name. An existing entry only gains the target name if it
            // is missing and keeps its colour; a new entry takes the pen colour. Redraws from
            // createNet therefore find the pair already present and change nothing.
            if (Global.layerTable.Count == 0)
            {
                NetLayer nl = new NetLayer();
                nl.color = p.Color;
                nl.ilb = obj_source.layerName;
                nl.libList = new List<string>();
                nl.libList.Add(obj_desc.layerName);
                Global.layerTable.Add(nl);
            }
            else
            {
                foreach (NetLayer nl in Global.layerTable)
                {
                    if (nl.ilb == obj_source.layerName)
                    {
                        foreach (string strDesc in nl.libList)
                        {
                            if (strDesc == obj_desc.layerName)
                            {
                                return;
                            }
                        }
                        nl.libList.Add(obj_desc.layerName);
                        return;
                    }
                }
                NetLayer nl2 = new NetLayer();
                nl2.color = p.Color;
                nl2.ilb = obj_source.layerName;
                nl2.libList = new List<string>();
                nl2.libList.Add(obj_desc.layerName);
                Global.layerTable.Add(nl2);
            }
        }
        /// <summary>
        /// Removes the target name from every entry for this source and drops an entry once its
        /// list is empty. The lines vanish only when the caller rebuilds the panel.
        /// </summary>
        void ObjUnLink(ImageLayerBase obj_source, ImageLayerBase obj_desc)
        {
            NetLayer netlayer = null;
            for (int i = 0; i < Global.layerTable.Count; i++)
            {
                netlayer = Global.layerTable[i];
                if (netlayer.ilb == obj_source.layerName)
                {
                    string strdes = "";
                    for (int j = 0; j < netlayer.libList.Count; j++)
                    {
                        strdes = netlayer.libList[j];
                        if (strdes == obj_desc.layerName)
                        {
                            netlayer.libList.Remove(strdes);
                        }
                    }
                    if (netlayer.libList.Count == 0)
                    {
                        Global.layerTable.Remove(netlayer);
                    }
                }
            }
        }

        /// <summary>
        /// Clears every link and rebuilds. loadFile links fields with matching names again, so
        /// those links come back at once.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            Global.layerTable.Clear();
            panel1.Refresh();
            loadFile();
        }

        private void crownButton7_Click(object sender, EventArgs e)
        {
            ColorDialog cdlg = new ColorDialog();
            if (cdlg.ShowDialog() == DialogResult.OK)
            {
                Color color = cdlg.Color;
                pen.Color = color;
            }
        }

        /// <summary>
        /// Needs exactly one selected XML field, then removes its link to each selected label
        /// element. The loadFile call rebuilds the panel and relinks any pair whose names match.
        /// </summary>
        void unConnectObj()
        {
            ImageLayerBase objChoose = null;
            int objCount = 0;
            foreach (ImageLayerBase ilb in xmlObj)
            {
                if (ilb.bCanSelect && ilb.isActive)
                {
                    objCount++;
                    objChoose = ilb;
                }

            }
            if (objChoose == null || objCount > 1)
            {
                MessageBox.Show("请选择一个要断开映射XML字段");
                return;
            }
            int connect_count = 0;
            foreach (ImageLayerBase ilb in tagObj)
            {
                if (ilb.layerType == LayerType.Paper)
                {
                    ilb.Hide();
                }
                if (ilb.bCanSelect && ilb.isActive)
                {
                    connect_count++;
                    ObjUnLink(objChoose, ilb);
                }
            }
            if (connect_count == 0)
            {
                MessageBox.Show("请选择至少一个标签的字段");
            }
            loadFile();
        }

        /// <summary>
        /// Ends multi-select mode once the link is broken.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            unConnectObj();

            Global.CTRL = false;
        }

        /// <summary>
        /// Every form repaint also redraws the links, because lines drawn with CreateGraphics are
        /// lost when the panel repaints.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            panel1.Refresh();
            createNet();
        }

        /// <summary>
        /// Redraws the links after a mouse release, which can follow moving or selecting a layer.
        /// </summary>
        private void panel1_MouseUp_1(object sender, MouseEventArgs e)
        {
            panel1.Refresh();
            createNet();
        }

        /// <summary>
        /// Each tick (500 ms interval) repaints the panel and redraws every link.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            panel1.Refresh();
            createNet();
        }

        /// <summary>
        /// The context menu is attached to the panel only once the right button is pressed on it.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.panel1.ContextMenuStrip = this.crownContextMenuStrip1;
            }
        }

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
        /// Deselects every active selectable layer in both lists and removes it from
        /// Global.chooseLay. The refresh erases the link lines, so callers run createNet
        /// afterwards.
        /// </summary>
        void unChooseItem()
        {
            foreach (ImageLayerBase ilb in tagObj)
            {

                if (ilb.bCanSelect && ilb.isActive)
                {
                    Global.chooseLay.Remove(ilb);
                    ilb.isActive = false;
                }
            }
            foreach (ImageLayerBase ilb in xmlObj)
            {
                if (ilb.bCanSelect && ilb.isActive)
                {
                    Global.chooseLay.Remove(ilb);
                    ilb.isActive = false;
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
        /// Shares one OpenFileDialog with choosexmlfile and resets its filter each call; a cancel
        /// returns "", which callers treat as no choice.
        /// </summary>
        string choosefile()
        {

            openFileDialog.Filter = "json文件|*.json|文本文件|*.txt|所有文件|*.*";

            DialogResult result = openFileDialog.ShowDialog(); //会弹出文件框

            if (result == DialogResult.Cancel)
            {
                return "";

            }

            return openFileDialog.FileName; //将选择的文件名返回filePath            
        }

        string choosexmlfile()
        {

            openFileDialog.Filter = "xml文件|*.xml|文本文件|*.txt|所有文件|*.*";
            //开始选择文件
            DialogResult result = openFileDialog.ShowDialog(); //会弹出文件框
            //判断是否选择了文件，如果选择
            if (result == DialogResult.Cancel)
            {
                //返回空
                return "";
            }
            //返回选择的文件路径
            return openFileDialog.FileName; //将选择的文件名返回filePath
        }

        /// <summary>
        /// Returns "" unless the user confirms a folder.
        /// </summary>
        string choosefolder()
        {
            string filePath = "";
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "请选择文件路径";

            //初始化选择的文件夹路径

            fbd.SelectedPath = "C:\\\\";
            //做出判断，如果用户确实选择了文件夹
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                filePath = fbd.SelectedPath;
            }
            return filePath;
        }

        /// <summary>
        /// Writes Global.layerTable as JSON into the chosen folder; cancelling the folder choice
        /// writes nothing.
        /// </summary>
        private void outMapFile()
        {
            string strDeviceState = JsonConvert.SerializeObject(Global.layerTable);

            //寻找保存的目录
            string strSaveFile = choosefolder();

            //用户取消的提示
            if (strSaveFile == "")
            {

                return;
            }
            // ToFileTime gives the current time as a Windows file time in 100-ns ticks, so each
            // export gets a new numeric file name.
            strSaveFile = System.IO.Path.Combine(strSaveFile, DateTime.Now.ToFileTime().ToString() + ".json");
            //保存文件
            System.IO.File.WriteAllText(strSaveFile, strDeviceState);
            //提示保存完成
            MessageBox.Show("映射关系已导出" + strSaveFile);
        }

        private void loadMapFile()
        {
            // Cancelling keeps the current links; the table is cleared only once a file is chosen.
            string strLoadFile = choosefile();
            if (strLoadFile == "") { return; }
            Global.layerTable.Clear();
            string allTtext = System.IO.File.ReadAllText(strLoadFile);
            try
            {
                // A file holding JSON null gives an empty table instead of null. If parsing
                // throws, the table stays cleared and the panel keeps its old lines until the next
                // repaint.
                Global.layerTable = JsonConvert.DeserializeObject<List<NetLayer>>(allTtext) ?? new List<NetLayer>();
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

        /// <summary>
        /// Turns on the keyboard shortcuts handled in XMLToLabel_KeyDown.
        /// </summary>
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
        /// Parses the last imported file again and hands the root element's children to the owning
        /// form. The form closes whether or not a file was imported or parsing failed.
        /// </summary>
        private void crownButton7_Click_1(object sender, EventArgs e)
        {
            if (G_filepath != "")
            {
                try
                {
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.XmlResolver = null;
                    xmldoc.Load(G_filepath);
                    XmlNodeList xn = xmldoc.DocumentElement.ChildNodes;
                    p_fm.TravelXml(xn);

                }
                catch
                {
                    MessageBox.Show("请检查映射的数据是否正确，以及是否符合标签中的条码格式");
                }
            }
            this.Close();
        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees these keys before its child
        /// controls do. Only Global.CTRL is checked, not the Control key itself: C links with the
        /// current pen colour, B breaks links, R clears the selection, and B and R end the mode.
        /// </summary>
        private void XMLToLabel_KeyDown(object sender, KeyEventArgs e)
        {
            if (Global.CTRL == false)
            {
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.C:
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

        private void crownLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the other colour pickers, this one also recolours crownLabel1 so it shows the new
        /// link colour.
        /// </summary>
        private void 颜色设置ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ColorDialog cdlg = new ColorDialog();
            if (cdlg.ShowDialog() == DialogResult.OK)
            {
                Color color = cdlg.Color;
                pen.Color = color;
                crownLabel1.ForeColor = pen.Color;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form. panel1 is 1028 by 566 px, which sets where the XML fields wrap into
        /// columns; the timer interval is 500 ms; crownButton2 is wired to crownButton2_Click_1,
        /// which imports a link table.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XMLToLabel));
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
            this.颜色设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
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
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel2.Location = new System.Drawing.Point(364, 37);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(267, 15);
            this.crownLabel2.TabIndex = 21;
            this.crownLabel2.Text = "CTL+C[CONNECT];CTl+B[BREAK];CTL+R[REJECT]";
            // 
            // crownButton7
            // 
            this.crownButton7.Location = new System.Drawing.Point(954, 4);
            this.crownButton7.Name = "crownButton7";
            this.crownButton7.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton7.Size = new System.Drawing.Size(74, 23);
            this.crownButton7.TabIndex = 20;
            this.crownButton7.Text = "完成映射";
            this.crownButton7.Click += new System.EventHandler(this.crownButton7_Click_1);
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new System.Drawing.Point(424, 8);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(118, 15);
            this.crownLabel1.TabIndex = 18;
            this.crownLabel1.Text = "按住CTL，选择元素";
            this.crownLabel1.Click += new System.EventHandler(this.crownLabel1_Click);
            // 
            // thunderLabel2
            // 
            this.thunderLabel2.BackColor = System.Drawing.Color.Transparent;
            this.thunderLabel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.thunderLabel2.Location = new System.Drawing.Point(916, 33);
            this.thunderLabel2.Name = "thunderLabel2";
            this.thunderLabel2.Size = new System.Drawing.Size(96, 16);
            this.thunderLabel2.TabIndex = 17;
            this.thunderLabel2.Text = "XML文件元素";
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
            this.crownButton6.Location = new System.Drawing.Point(882, 4);
            this.crownButton6.Name = "crownButton6";
            this.crownButton6.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton6.Size = new System.Drawing.Size(59, 23);
            this.crownButton6.TabIndex = 14;
            this.crownButton6.Text = "重置";
            this.crownButton6.Click += new System.EventHandler(this.crownButton6_Click);
            // 
            // crownButton5
            // 
            this.crownButton5.Location = new System.Drawing.Point(806, 4);
            this.crownButton5.Name = "crownButton5";
            this.crownButton5.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton5.Size = new System.Drawing.Size(70, 23);
            this.crownButton5.TabIndex = 13;
            this.crownButton5.Text = "断开映射";
            this.crownButton5.Click += new System.EventHandler(this.crownButton5_Click);
            // 
            // crownButton4
            // 
            this.crownButton4.Location = new System.Drawing.Point(726, 4);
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
            this.crownButton1.Text = "导入XML映射文件";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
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
            this.crownContextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.crownContextMenuStrip1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.选择ToolStripMenuItem,
            this.取消选择ToolStripMenuItem,
            this.映射ToolStripMenuItem,
            this.断开ToolStripMenuItem,
            this.颜色设置ToolStripMenuItem1,
            this.导入映射表ToolStripMenuItem,
            this.导出ToolStripMenuItem,
            this.载入ToolStripMenuItem,
            this.刷新ToolStripMenuItem});
            this.crownContextMenuStrip1.Name = "crownContextMenuStrip1";
            this.crownContextMenuStrip1.Size = new System.Drawing.Size(149, 202);
            // 
            // 选择ToolStripMenuItem
            // 
            this.选择ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.选择ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.选择ToolStripMenuItem.Name = "选择ToolStripMenuItem";
            this.选择ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.选择ToolStripMenuItem.Text = "开始多选";
            this.选择ToolStripMenuItem.Click += new System.EventHandler(this.选择ToolStripMenuItem_Click);
            // 
            // 取消选择ToolStripMenuItem
            // 
            this.取消选择ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.取消选择ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.取消选择ToolStripMenuItem.Name = "取消选择ToolStripMenuItem";
            this.取消选择ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.取消选择ToolStripMenuItem.Text = "取消选择";
            this.取消选择ToolStripMenuItem.Click += new System.EventHandler(this.取消选择ToolStripMenuItem_Click);
            // 
            // 映射ToolStripMenuItem
            // 
            this.映射ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.映射ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.红色标记ToolStripMenuItem,
            this.蓝色标记ToolStripMenuItem,
            this.黄色标ToolStripMenuItem,
            this.粉色标ToolStripMenuItem,
            this.黑色标ToolStripMenuItem,
            this.白色标ToolStripMenuItem,
            this.灰色标ToolStripMenuItem,
            this.自定义色标ToolStripMenuItem});
            this.映射ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.映射ToolStripMenuItem.Name = "映射ToolStripMenuItem";
            this.映射ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.映射ToolStripMenuItem.Text = "建立映射";
            // 
            // 红色标记ToolStripMenuItem
            // 
            this.红色标记ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.红色标记ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.红色标记ToolStripMenuItem.Name = "红色标记ToolStripMenuItem";
            this.红色标记ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.红色标记ToolStripMenuItem.Text = "红色标";
            this.红色标记ToolStripMenuItem.Click += new System.EventHandler(this.红色标记ToolStripMenuItem_Click);
            // 
            // 蓝色标记ToolStripMenuItem
            // 
            this.蓝色标记ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.蓝色标记ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.蓝色标记ToolStripMenuItem.Name = "蓝色标记ToolStripMenuItem";
            this.蓝色标记ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.蓝色标记ToolStripMenuItem.Text = "蓝色标";
            this.蓝色标记ToolStripMenuItem.Click += new System.EventHandler(this.蓝色标记ToolStripMenuItem_Click);
            // 
            // 黄色标ToolStripMenuItem
            // 
            this.黄色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.黄色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.黄色标ToolStripMenuItem.Name = "黄色标ToolStripMenuItem";
            this.黄色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.黄色标ToolStripMenuItem.Text = "黄色标";
            this.黄色标ToolStripMenuItem.Click += new System.EventHandler(this.黄色标ToolStripMenuItem_Click);
            // 
            // 粉色标ToolStripMenuItem
            // 
            this.粉色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.粉色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.粉色标ToolStripMenuItem.Name = "粉色标ToolStripMenuItem";
            this.粉色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.粉色标ToolStripMenuItem.Text = "橙色标";
            this.粉色标ToolStripMenuItem.Click += new System.EventHandler(this.橙色标ToolStripMenuItem_Click);
            // 
            // 黑色标ToolStripMenuItem
            // 
            this.黑色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.黑色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.黑色标ToolStripMenuItem.Name = "黑色标ToolStripMenuItem";
            this.黑色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.黑色标ToolStripMenuItem.Text = "绿色标";
            this.黑色标ToolStripMenuItem.Click += new System.EventHandler(this.绿色标ToolStripMenuItem_Click);
            // 
            // 白色标ToolStripMenuItem
            // 
            this.白色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.白色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.白色标ToolStripMenuItem.Name = "白色标ToolStripMenuItem";
            this.白色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.白色标ToolStripMenuItem.Text = "青色标";
            this.白色标ToolStripMenuItem.Click += new System.EventHandler(this.白色标ToolStripMenuItem_Click);
            // 
            // 灰色标ToolStripMenuItem
            // 
            this.灰色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.灰色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.灰色标ToolStripMenuItem.Name = "灰色标ToolStripMenuItem";
            this.灰色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.灰色标ToolStripMenuItem.Text = "灰色标";
            this.灰色标ToolStripMenuItem.Click += new System.EventHandler(this.灰色标ToolStripMenuItem_Click);
            // 
            // 自定义色标ToolStripMenuItem
            // 
            this.自定义色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.自定义色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.自定义色标ToolStripMenuItem.Name = "自定义色标ToolStripMenuItem";
            this.自定义色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.自定义色标ToolStripMenuItem.Text = "自定义色标";
            this.自定义色标ToolStripMenuItem.Click += new System.EventHandler(this.自定义色标ToolStripMenuItem_Click);
            // 
            // 断开ToolStripMenuItem
            // 
            this.断开ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.断开ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.断开ToolStripMenuItem.Name = "断开ToolStripMenuItem";
            this.断开ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.断开ToolStripMenuItem.Text = "断开映射";
            this.断开ToolStripMenuItem.Click += new System.EventHandler(this.断开ToolStripMenuItem_Click);
            // 
            // 颜色设置ToolStripMenuItem1
            // 
            this.颜色设置ToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.颜色设置ToolStripMenuItem1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.颜色设置ToolStripMenuItem1.Name = "颜色设置ToolStripMenuItem1";
            this.颜色设置ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.颜色设置ToolStripMenuItem1.Text = "颜色设置";
            this.颜色设置ToolStripMenuItem1.Click += new System.EventHandler(this.颜色设置ToolStripMenuItem1_Click);
            // 
            // 导入映射表ToolStripMenuItem
            // 
            this.导入映射表ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.导入映射表ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.导入映射表ToolStripMenuItem.Name = "导入映射表ToolStripMenuItem";
            this.导入映射表ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导入映射表ToolStripMenuItem.Text = "导入映射表";
            this.导入映射表ToolStripMenuItem.Click += new System.EventHandler(this.导入映射表ToolStripMenuItem_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.导出ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出ToolStripMenuItem.Text = "导出映射表";
            this.导出ToolStripMenuItem.Click += new System.EventHandler(this.导出ToolStripMenuItem_Click);
            // 
            // 载入ToolStripMenuItem
            // 
            this.载入ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.载入ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.载入ToolStripMenuItem.Name = "载入ToolStripMenuItem";
            this.载入ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.载入ToolStripMenuItem.Text = "重载映射文件";
            this.载入ToolStripMenuItem.Click += new System.EventHandler(this.载入ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.刷新ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.刷新ToolStripMenuItem.Text = "刷新页面";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // XMLToLabel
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
            this.Name = "XMLToLabel";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "XML文件映射到标签";
            this.Load += new System.EventHandler(this.ZH_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XMLToLabel_KeyDown);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.crownContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
