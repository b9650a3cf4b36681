/*
 * Lets the user link elements taken from an EDI message to the barcode, text and RFID fields of
 * the current label design, and shows each link as a colored line on panel1. Choosing an EDI file
 * runs the driver, which yields XML and an element tree. The EdiElementsChoose dialog then runs,
 * and loadFile places one text layer per entry of elementList. Links live in Global.layerTable as
 * NetLayer entries keyed by layer name, and createNet redraws them from that table. Lines are
 * drawn straight onto the panel, so a panel1.Refresh erases them, which is why every refresh here
 * is followed by createNet.
 */
using BarCodePrint;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BarCode
{
    public partial class EDIToLabel :ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Owning form, used only when mapping is finished, to hand the EDI text layers to
        /// TraverseEdi.
        /// </summary>
        private Form1 p_fm;
        /// <summary>
        /// Filled only by initPage with the barcode, text and RFID layers rebuilt on panel1; these
        /// are the link targets.
        /// </summary>
        private List<ImageLayerBase> tagObj;//标签字段
        /// <summary>
        /// Text layers made by createFileText for each EDI element, named ElementName0,
        /// ElementName1 and so on; these are the link sources.
        /// </summary>
        private List<ImageLayerBase> fileObj;//文件字段

        /// <summary>
        /// Each string becomes one text layer in loadFile. It is created empty in ZH_Load, so a
        /// loadFile before any EDI is chosen shows label fields only.
        /// </summary>
        public List<string> elementList { get; set; }
        /// <summary>
        /// Taken from the nullable ediLanguage.Value after parsing; a null there throws inside the
        /// try and ends in the error message.
        /// </summary>
        public drivers.RensaRelEDIDrivers.EdiLanguage EdiType;
        /// <summary>
        /// Shared drawing pen. createNet sets its color to each link's color in turn, so after a
        /// redraw it holds the last link's color, and Ctrl+C connects with that color unless a
        /// color is picked first.
        /// </summary>
        private Pen pen = new Pen(Color.Red);//连接的画笔
        /// <summary>
        /// Filled by Edi2Xml and written as-is by outXML; it stays empty until an EDI file parses.
        /// </summary>
        public string xml="";//要输出的xml文件
        /// <summary>
        /// Set before parsing is tried, so it stays set even when the EDI text is rejected.
        /// </summary>
        public string G_filepath = "";//已经加载的映射文件路径
        /// <summary>
        /// One dialog shared by choosefile and chooseEdiFile; each sets its own Filter before
        /// showing it.
        /// </summary>
        OpenFileDialog openFileDialog = new OpenFileDialog();


        /// <summary>
        /// The lists are only created in ZH_Load, so nothing that touches tagObj or fileObj may run
        /// before the form has loaded.
        /// </summary>
        public EDIToLabel(Form1 fm)
        {
            InitializeComponent();
            p_fm = fm;
        }

        /// <summary>
        /// Global.layerTable is not cleared here, so links recorded earlier are still in the table
        /// and reappear once matching layers are on the canvas.
        /// </summary>
        private void ZH_Load(object sender, EventArgs e)
        {
            tagObj = new List<ImageLayerBase>();
            fileObj = new List<ImageLayerBase>();
            crownLabel1.ForeColor = Color.Red;
            elementList = new List<string>();

        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            initPage();
        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        private void initPage()
        {
            tagObj.Clear();
            PrintConfigDraw.ReturnContrl(Global.g_fm.m_printConfig, panel1);
            // Every control on panel1 is cast to ImageLayerBase, so any other control type there
            // would throw.
            foreach (Control obj in panel1.Controls)
            {
                if (((ImageLayerBase)obj).layerType == LayerType.Paper)
                {
                    ((ImageLayerBase)obj).Hide();//隐藏底板
                }

                if (((ImageLayerBase)obj).layerType == LayerType.BarCode ||
                    ((ImageLayerBase)obj).layerType == LayerType.Text ||
                    ((ImageLayerBase)obj).layerType == LayerType.Rfid)
                {
                    tagObj.Add((ImageLayerBase)obj);
                }
            }
        }
        /// <summary>
        /// 加载文件
        /// </summary>
        private void loadFile()
        {
            initPage();
            // Old EDI layers are removed one by one, because initPage only resets the label side
            // of the canvas.
            foreach (ImageLayerBase objFile in fileObj)
            {
                panel1.Controls.Remove(objFile);
            }
            fileObj.Clear();//清空
            int i = 0;
            //在画布显示
            foreach (string objEle in elementList)
            {
                // Names depend on position only, so a stored link to ElementName3 attaches to
                // whichever element is fourth in elementList.
                createFileText(objEle, "ElementName" + i.ToString());
                i++;
            }
            //加载映射关系
            foreach (ImageLayerBase obj1 in fileObj)
            {
                foreach (ImageLayerBase obj2 in tagObj)
                {
                    if (obj1.layerName == obj2.layerName)
                    {
                        ObjLink(obj1, obj2, pen);
                    }
                }
            }
            // Refresh wipes the lines drawn above, and createNet then redraws every recorded link
            // from the table.
            panel1.Refresh();
            createNet();

        }
        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Cancelling keeps the loaded file. crownButton7_Click_1 passes fileObj on only when
            // G_filepath is set.
            string strFile = chooseEdiFile();//映射文件的路径
            if (strFile == "")
            {
                return;
            }
            G_filepath = strFile;
            // The file is read before the try, so only conversion and dialog errors reach the
            // catch below.
            string Text1 = File.ReadAllText(G_filepath);
            try
            {
                //读EDI文件,将文件转为XML格式
                drivers.RensaRelEDIDrivers.RensaRelEDIDriver rensaRelEDIDriver = new drivers.RensaRelEDIDrivers.RensaRelEDIDriver();
                rensaRelEDIDriver.EdiMsg = Text1;
                // The XML is kept for outXML; EdiTree is read after the conversion has filled it.
                xml = rensaRelEDIDriver.Edi2Xml();
                drivers.RensaRelEDIDrivers.EDINode<string> ediTree = rensaRelEDIDriver.EdiTree;
                EdiType = rensaRelEDIDriver.ediLanguage.Value;
                // The dialog gets the parsed tree and this form, and runs modally before the
                // canvas is rebuilt.
                EdiElementsChoose objEdi = new EdiElementsChoose(ediTree, this);
                objEdi.ShowDialog();
            }
            catch
            {
                // On any failure the method returns before loadFile, so the canvas keeps its
                // previous EDI layers.
                MessageBox.Show("未能识别该EDI报文，如有疑问请咨询技术支持人员");
                WX tipinfo = new WX();
                tipinfo.ShowDialog();
                return;
            }
            loadFile();
            
        }
        /// <summary>
        /// 在界面上创建映射关系网络
        /// </summary>
        private void createNet()
        {
            //加载映射关系
            foreach (NetLayer objLayer in Global.layerTable)
            {
                ImageLayerBase ImageLayerBase1 = GetImageLayerBase(fileObj, objLayer.ilb);//图层
                if (ImageLayerBase1 != null)
                {
                    foreach (var slaLayer in objLayer.libList)//从图层
                    {
                        ImageLayerBase ImageLayerBase2 = GetImageLayerBase(tagObj, slaLayer);//图层
                        if (ImageLayerBase2 != null)
                        {
                            pen.Color = objLayer.color;
                            ObjLink(ImageLayerBase1, ImageLayerBase2, pen);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取图层的对象
        /// </summary>
        /// <param name="IBList"></param>
        /// <param name="layerName"></param>
        /// <returns></returns>
        private ImageLayerBase GetImageLayerBase(List<ImageLayerBase> IBList, string layerName)
        {
            foreach (ImageLayerBase obj in IBList)
            {
                if (obj.layerName == layerName)
                {
                    return obj;
                }
            }
            return null;
        }
        /// <summary>
        /// 创建EDI文本
        /// </summary>
        /// <param name="value"></param>
        private void createFileText(string value, string layerName)
        {
            TextLayer objText = new TextLayer(value, true, new Font("宋体", 10), Color.White, 0, 0, 0)
            {
                layerName = layerName,
                layerNumber = panel1.Controls.Count + Global.ControlStack.Count,
                BackColor = Color.Transparent//让背景透明
            };
            panel1.Controls.Add(objText);
            // Kept in front so the EDI text is not hidden under label layers.
            objText.BringToFront();
            // Columns wrap on the panel height, and each wrap moves the column left by the widest
            // element so far plus 10 px.
            // Example with panel1 566 px high and a 20 px line: element 28 gives 10 + 28*20 = 570,
            // so Top = 570 % 566 = 4 and Left moves one column width left of the first
            // column.
            int colWidth = objText.Width;
            // The new layer is not yet in fileObj, so its own width is counted separately as the
            // starting value.
            foreach (ImageLayerBase f in fileObj)
            {
                colWidth = Math.Max(colWidth, f.Width);
            }
            objText.Left = panel1.Width - objText.Width - 10 - (colWidth + 10) * ((10 + fileObj.Count * objText.Height) / panel1.Height);
            objText.Top = (10 + fileObj.Count * objText.Height) % panel1.Height;
            //调整字体属性
            objText.attr.top = objText.Top;
            objText.attr.left = objText.Left;
            panel1.Controls.Add(objText);
            fileObj.Add(objText);
        }
        
        private void crownButton3_Click(object sender, EventArgs e)
        {//导出关系表
            outMapFile();
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// 创建映射关系
        /// </summary>
        private void connectObj(Color c)
        {
            if (c == Color.Empty)
            {
                ColorDialog colorDialog = new ColorDialog();
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    Color colors = colorDialog.Color;
                    pen.Color =colors;
                }
            }
            else
            {
                pen.Color = c;//画笔颜色
            }
            ImageLayerBase FileTextAttribute = null;
            int n = 0;
            foreach (ImageLayerBase obj in fileObj)
            {
                if (obj.bCanSelect && obj.isActive)
                {
                    n++;
                    FileTextAttribute = obj;
                }
            }
            if (FileTextAttribute == null)
            {
                MessageBox.Show("映射XML字段尚未选择");
                return;
            }
            else
            {
                if (n > 1)
                {
                    MessageBox.Show("映射XML字段不能多选，只能选择一个");
                    return;
                }
            }
            int n1 = 0;
            foreach (ImageLayerBase objTag in tagObj)
            {
                if (objTag.layerType == LayerType.Paper)
                {
                    objTag.Hide();//隐藏底板
                }
                if (objTag.bCanSelect && objTag.isActive)
                {
                    n1++;
                    ObjLink(FileTextAttribute, objTag, pen);
                }
            }
            // With no label field chosen, only a warning is shown; the refresh, exit from CTRL
            // mode and deselection below still run.
            if (n1 == 0)
            {
                MessageBox.Show("请选择至少一个标签的字段");
            }
            // Refresh first clears the panel, then createNet redraws all links, including the ones
            // just added.
            panel1.Refresh();//重绘
            Global.CTRL = false;
            unChooseItem();//取消选择的对象
            createNet();
        }
        /// <summary>
        /// Follows the same steps as connectObj but always opens the color dialog first; cancelling
        /// keeps the current pen color.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {//建立映射关系
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                Color colors = colorDialog.Color;
                pen.Color = colors;//画笔颜色
            }
            ImageLayerBase FileTextAttribute = null;
            int n = 0;
            foreach (ImageLayerBase obj in fileObj)
            {
                if (obj.bCanSelect && obj.isActive)
                {
                    n++;
                    FileTextAttribute = obj;
                }
            }
            if (FileTextAttribute == null)
            {
                MessageBox.Show("请选择一个要映射XML字段");
                return;
            }
            else
            {
                if (n > 1)
                {
                    MessageBox.Show("只能选择一个要映射XML字段，不能多选");
                    return;
                }
            }
            int n1 = 0;
            foreach (ImageLayerBase objTag in tagObj)
            {
                if (objTag.layerType == LayerType.Paper)
                {
                    objTag.Hide();//隐藏底板
                }
                if (objTag.bCanSelect && objTag.isActive)
                {
                    n1++;
                    ObjLink(FileTextAttribute, objTag, pen);
                }
            }
            if (n1 == 0)
            {
                MessageBox.Show("请选择至少一个标签的字段");
            }
            panel1.Refresh();//重绘
            Global.CTRL = false;
            unChooseItem();//取消选择的对象
            createNet();
        }
        /// <summary>
        /// Draws from the source's left edge at mid-height to the target's right edge at
        /// mid-height, with 4 px circles at both ends. Example: a source at (900,10) 20 px high
        /// starts at (900,20); a target at (100,50), 80 wide and 20 high, ends at (180,60).
        /// </summary>
        private void ObjLink(ImageLayerBase obj_source, ImageLayerBase obj_desc, Pen p)
        {
            //构建图形路径绘制连线
            using (Graphics g = this.panel1.CreateGraphics())
            {
                Point startP = obj_source.Location;
                startP.Y += obj_source.Height / 2;
                Point endP = obj_desc.Location;
                endP.X += obj_desc.Width;
                endP.Y += obj_desc.Height / 2;
                g.DrawLine(p, startP, endP);
                g.DrawEllipse(p, startP.X - 2, startP.Y - 2, 4, 4);
                g.DrawEllipse(p, endP.X - 2, endP.Y - 2, 4, 4);
                obj_source.BackColor = p.Color;
                obj_desc.BackColor = p.Color;
            }
            // An empty table gets a new entry holding this single target and the pen color.
            if (Global.layerTable.Count == 0)
            {
                NetLayer netObj = new NetLayer
                {
                    color = p.Color,
                    ilb = obj_source.layerName,
                    libList = new List<string>()
                };
                netObj.libList.Add(obj_desc.layerName);
                Global.layerTable.Add(netObj);
                return;
            }
            foreach (NetLayer netObj in Global.layerTable)
            {
                // An existing entry for this source keeps its first color; a new target is
                // appended without changing it, so on redraw all of that element's links use the
                // stored color.
                if (netObj.ilb == obj_source.layerName)
                {
                    foreach (var libobj in netObj.libList)
                    {
                        if (libobj == obj_desc.layerName)
                        {
                            return; 
                        }
                    }
                    netObj.libList.Add(obj_desc.layerName);
                    return;
                }
            }
            //没找到
            NetLayer netObj1 = new NetLayer
            {
                color = p.Color,
                ilb = obj_source.layerName,
                libList = new List<string>()
            };
            netObj1.libList.Add(obj_desc.layerName);
            Global.layerTable.Add(netObj1);
        }
        /// <summary>
        /// Removes the target name from each entry whose source matches, and drops entries left
        /// with no targets. Nothing is redrawn here; callers rebuild the canvas afterwards.
        /// </summary>
        private void ObjUnLink(ImageLayerBase obj_source, ImageLayerBase obj_desc)
        {
            NetLayer netObject = null;
            for (int i = 0; i < Global.layerTable.Count; i++)
            {
                netObject = Global.layerTable[i];
                if (netObject.ilb == obj_source.layerName)
                {
                    string targetName = "";
                    for (int j = 0; j < netObject.libList.Count; j++)
                    {
                        targetName = netObject.libList[j];
                        if (targetName == obj_desc.layerName)
                        {
                            netObject.libList.Remove(targetName);
                        }
                    }
                    if (netObject.libList.Count == 0)
                    {
                        Global.layerTable.Remove(netObject);
                    }
                }
            }
        }
        /// <summary>
        /// Clears every recorded link, not only the ones shown, then rebuilds the canvas.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            Global.layerTable.Clear();
            panel1.Refresh();
            loadFile();
        }

        /// <summary>
        /// Only changes the pen color for later links; nothing is linked here.
        /// </summary>
        private void crownButton7_Click(object sender, EventArgs e)
        {
            //连接颜色
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                Color colors = colorDialog.Color;
                pen.Color = colors;
            }
            
        }
        /// <summary>
        /// Needs exactly one selected EDI element, and unlinks it from each selected label field.
        /// loadFile then rebuilds the canvas and redraws the remaining links.
        /// </summary>
        private void unConnectObj()
        {
            ImageLayerBase FileTextAttribute = null;
            int n = 0;
            foreach (ImageLayerBase obj in fileObj)
            {
                if (obj.bCanSelect && obj.isActive)
                {
                    n++;
                    FileTextAttribute = obj;
                }
            }
            // Zero or several selected EDI elements both give this single message.
            if (FileTextAttribute == null || n > 1)
            {
                MessageBox.Show("请选择一个要断开映射XML字段");
                return;
            }
            int n1 = 0;
            foreach (ImageLayerBase objTag in tagObj)
            {
                if (objTag.layerType == LayerType.Paper)
                {
                    objTag.Hide();//隐藏底板
                }
                if (objTag.bCanSelect && objTag.isActive)
                {
                    n1++;
                    ObjUnLink(FileTextAttribute, objTag);
                }
            }
            if (n1 == 0)
            {
                MessageBox.Show("请选择至少一个标签的字段");
            }
            loadFile();
        }
        private void crownButton5_Click(object sender, EventArgs e)
        {
            //移除映射关系
            unConnectObj();
            Global.CTRL = false;
        }
        /// <summary>
        /// Lines drawn with CreateGraphics are lost on repaint, so each form paint also redraws the
        /// links.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            panel1.Refresh();
            createNet();
        }

        private void panel1_MouseUp_1(object sender, MouseEventArgs e)
        {
            // Clears lines drawn at old positions before createNet draws from the layers' current
            // locations.
            panel1.Refresh();//这句话不能少……
            createNet();
        }

        

        /// <summary>
        /// While the timer runs, the links are redrawn every 500 ms, the Interval set in the
        /// designer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            panel1.Refresh();
            createNet();
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            // The context menu is attached only after a right button press on the panel.
            if (e.Button == MouseButtons.Right)
            {
                panel1.ContextMenuStrip = crownContextMenuStrip1;
            }
        }

        private void 红色标记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each colored menu entry passes a fixed color to connectObj.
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
            // Same OrangeRed as the 橙色标 handler.
            connectObj(Color.OrangeRed);
        }

        /// <summary>
        /// Clears the selection on both sides: isActive is reset and the layer leaves
        /// Global.chooseLay, so later connect or break commands see nothing selected.
        /// </summary>
        private void unChooseItem()
        {
            foreach (ImageLayerBase obj in tagObj)
            {
                if (obj.bCanSelect && obj.isActive)
                { 
                    Global.chooseLay.Remove(obj);
                    obj.isActive = false; //取消选择
                }
            }
            foreach (ImageLayerBase obj in fileObj)
            {
                if (obj.bCanSelect && obj.isActive)
                {
                    Global.chooseLay.Remove(obj);
                    obj.isActive = false; //取消选择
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
            // Same DarkGreen as the 绿色标 handler.
            connectObj(Color.DarkGreen);
        }

        private void 白色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This menu entry shows 青色标 but links with DarkOliveGreen.
            connectObj(Color.DarkOliveGreen);
        }

        private void 灰色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            connectObj(Color.Gray);
        }

        private void 自定义色标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Empty makes connectObj open the color dialog.
            connectObj(Color.Empty);//颜色待定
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
        /// Returns an empty string when the dialog is cancelled, which callers treat as "do
        /// nothing".
        /// </summary>
        private string choosefile()
        {//选择映射关系表文件
            openFileDialog.Filter = "json文件|*.json|文本文件|*.txt|所有文件|*.*";
            DialogResult  dialogResult = openFileDialog.ShowDialog();
            if (dialogResult == DialogResult.Cancel)
            {
                return "";
            }
            return openFileDialog.FileName;

        }
        private string chooseEdiFile()
        {
            //选择Edi文件
            openFileDialog.Filter = "EDI文件|*.edi|文本文件|*.txt|所有文件|*.*";
            DialogResult dialogResult = openFileDialog.ShowDialog();
            if (dialogResult == DialogResult.Cancel)
            {
                return "";
            }
            return openFileDialog.FileName;

        }
        /// <summary>
        /// Starts browsing at the C drive root and returns an empty string unless OK is chosen.
        /// </summary>
        private string choosefolder()
        {//选择一个文件夹
            string m_Dir = "";
            //选择文件夹
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择文件路径";

            //指定文件目录
            dialog.SelectedPath = @"C:\\";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                m_Dir = dialog.SelectedPath;
            }

            return m_Dir;
        }

        private void outMapFile()
        {//导出映射表

            // The table is serialized before a folder is asked for, and the file name is the
            // current time as a Windows file time, so each export gets a new file name.
            string jsonFileValue = JsonConvert.SerializeObject(Global.layerTable);
            string savefilepath = choosefolder();
            if (savefilepath == "")
            {
                return;
            }
            savefilepath = Path.Combine(savefilepath, DateTime.Now.ToFileTime().ToString() + ".json");
            File.WriteAllText(savefilepath, jsonFileValue);
            MessageBox.Show("映射关系已导出" + savefilepath);
        }
        private void loadMapFile()
        {
            string filepath = choosefile();
            if (filepath == "")
            {
                return;
            }
            // Cleared before the file is read, so a read or parse failure leaves no links at all;
            // the ?? guard turns a JSON null into an empty list.
            Global.layerTable.Clear();
            string jsonText = File.ReadAllText(filepath);
            try
            {
                Global.layerTable = JsonConvert.DeserializeObject<List<NetLayer>>(jsonText) ?? new List<NetLayer>();
                // Imported names attach only to layers whose names match after the canvas is
                // rebuilt.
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
            //进入选择状态
            Global.CTRL = true;
        }

        private void 取消选择ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            unChooseItem();
            Global.CTRL = false;//退出选择模式
            createNet();
        }

        private void crownButton7_Click_1(object sender, EventArgs e)
        {//完成映射
            // fileObj is handed on only after an EDI file was chosen; the form closes either way.
            if (G_filepath != "")
            {
                p_fm.TraverseEdi(fileObj);
                
            }
            this.Close();
        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            
        }

        private void EDIToLabel_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees these keys before the focused
            // control does. Keys are ignored while CTRL mode is off.
            if (Global.CTRL)//ctrl模式下
            {
                switch (e.KeyCode)
                {
                    case Keys.C:
                        // Uses the current pen color, which a redraw may have changed to the last
                        // link's color.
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
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                Color colors = colorDialog.Color;
                // The hint label takes the same color, so it shows which color the next link will
                // use.
                pen.Color = colors;//更新画笔颜色
                crownLabel1.ForeColor = pen.Color;//提示的颜色
            }
        }

        private void crownButton8_Click_1(object sender, EventArgs e)
        {
            outXML();
        }
        /// <summary>
        /// Writes the XML from the last EDI file that parsed; with none parsed yet, the file
        /// written is empty.
        /// </summary>
        public void outXML()
        {//导出XML文件
            string savefilepath = choosefolder();
            if (savefilepath == "")
            {
                return;
            }
            savefilepath = Path.Combine(savefilepath, DateTime.Now.ToFileTime().ToString() + ".XML");
            File.WriteAllText(savefilepath, xml);
            MessageBox.Show("XML文件已导出" + savefilepath);//提示保存路径
        }
    }
}
