/*
 * Shows an EDI segment tree as text layers on panel1, one per node, placed by depth from left to
 * right, and draws coloured links between parent and child layers straight onto the panel. Tree
 * nodes and layers are matched only through strings: each node's Tag is copied into its layer's
 * layerName, and every context-menu handler goes from the active layers back to their nodes that
 * way. Those handlers then hide or show branches, recolour nodes, split a segment into its fields,
 * or copy layer content into g_eDIToLabel, and most finish with panel1.Refresh() followed by
 * ObjLink so stale lines are wiped before new ones are drawn. A separate path charges one usage
 * unit, sends AskMsg to a chat service on a worker task, shows the reply and saves it as a .json
 * file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using BarCode.drivers.RensaRelEDIDrivers;
using BarCodePrint;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using Graphics = System.Drawing.Graphics;
using Pen = System.Drawing.Pen;
using Point = System.Drawing.Point;
using TimeSpan = System.TimeSpan;

namespace BarCode
{
    public partial class EdiElementsChoose : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Written by CallApiAsync on a worker thread and read by AskAi only after its await, so
        /// the two never touch it at the same time within one request.
        /// </summary>
        private static string ResponseMsg = "";
        /// <summary>
        /// Static and public; nothing in this class assigns it, so the question text comes from
        /// outside. AskAi refuses to send it when empty or longer than 2500 characters.
        /// </summary>
        public static string AskMsg = "";
        private string G_filepath = "";
        /// <summary>
        /// Every layer this form has put on panel1 in the current build. Lookups search it by
        /// layerName, and rebuilds remove its layers from the panel before clearing it.
        /// </summary>
        private List<ImageLayerBase> fileObj;
        private EDINode<string> g_tree;
        private Pen pen = new Pen(Color.Red);
        /// <summary>
        /// Supplies EdiType, which picks the separators in GetHeader, GetData and ExtendElement. It
        /// also owns elementList and outXML.
        /// </summary>
        public EDIToLabel g_eDIToLabel;
        /// <summary>
        /// Result slot for GetElement. Each handler sets it back to null when it finishes, because
        /// a search that finds nothing leaves the previous value in place.
        /// </summary>
        EDINode<string> CurrentNode;
        private string tipsMsg = "AI正在分析中";
        private string delayMSG = "";
        private int icnt = 0;
        /// <summary>
        /// Nodes whose Elements have already been turned into children. Because of it, a second
        /// loadFile does not append the same children again.
        /// </summary>
        private HashSet<EDINode<string>> expandedNodes = new HashSet<EDINode<string>>();
        public EdiElementsChoose(EDINode<string> EdiTree,EDIToLabel eDIToLabel)
        {
            InitializeComponent();
            g_tree = EdiTree;
            g_eDIToLabel = eDIToLabel as EDIToLabel;
        }

        /// <summary>
        /// fileObj is created here, so neither loadFile nor ObjLink may run before Load.
        /// </summary>
        private void ZH_Load(object sender, EventArgs e)
        {
            fileObj = new List<ImageLayerBase>();
            loadFile();
        }

        /// <summary>
        /// Linear search that returns the first layer with the given name, or null when none
        /// matches.
        /// </summary>
        private ImageLayerBase GetImageLayerBase(List<ImageLayerBase> IBList, string layerName)
        {
            foreach (var ilb in IBList)
            {
                if( ilb.layerName == layerName)
                {
                    return ilb;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the segment tag, the text before the first separator: '*' for X12 and by
        /// default, '+' for EDIFACT, '=' for TRADACOMS. For example, "N1*ST*ACME" gives "N1" and
        /// "NAD+BY+123" gives "NAD". Null gives "", and an empty string gives a fixed non-empty
        /// placeholder so the layer still has a caption.
        /// </summary>
        private String GetHeader( string cmds)
        {
            if(cmds == null)
            {
                return "";
            }
            if (cmds == "")
            {
                return "空值";
            }
            string[] a;
            switch (g_eDIToLabel.EdiType)
            {
                case EdiLanguage.X12:
                    a = cmds.Split('*');
                    break;
                case EdiLanguage.EDIFACT:
                    a = cmds.Split('+');
                break;
                case EdiLanguage.TRADACOMS:
                a = cmds.Split('=');
                    break;
                default:
                    a = cmds.Split('*');
                    break;
            }

            return a[0];
        }

        /// <summary>
        /// Splits with the same separators as GetHeader. When there are at least two parts, it
        /// returns the input with every occurrence of the first part removed, so "N1*ST*X" becomes
        /// "*ST*X"; otherwise it returns "".
        /// </summary>
        private String GetData(string cmds)
        {
            if (cmds == null)
            {
                return "";
            }
            string[] a;
            switch (g_eDIToLabel.EdiType)
            {
                case EdiLanguage.X12:
                    a = cmds.Split('*');
                    break;
                case EdiLanguage.EDIFACT:
                    a = cmds.Split('+');
                    break;
                case EdiLanguage.TRADACOMS:
                    a = cmds.Split('=');
                    break;
                default:
                    a = cmds.Split('*');
                    break;
            }
            if (a.Length >= 2)
            {
                return cmds.Replace(a[0], "");
            }
            return "";
        }

        /// <summary>
        /// Draws links depth-first. A node whose layer is missing, or whose IsHide is set, draws
        /// nothing for itself or anything below it. These lines are not kept by the panel, so any
        /// repaint erases them, which is why callers Refresh first and redraw afterwards.
        /// </summary>
        private void ObjLink(EDINode<string> root)
        {

            ImageLayerBase pRoot = GetImageLayerBase(fileObj, root.Tag);
            if(pRoot == null)
            {
                return;
            }
            if (root.IsHide)
            {
                return;
            }
            ImageLayerBase cRoot;
            Pen p = new Pen(root.Colors);
            // Each link starts at the right-middle of the parent layer and ends at the left-middle
            // of the child. A parent at (0,10) with width 60 and height 20 starts its line at
            // (60,20).
            foreach (var r in root.Childs)
            {
                cRoot = GetImageLayerBase(fileObj, r.Tag);
                // If a child has no layer, drawing for this node ends here, along with any
                // children after it.
                if (cRoot == null)
                {
                    return;
                }
                using (Graphics g = panel1.CreateGraphics())
                {
                    Point pPoint = pRoot.Location;
                    pPoint.X += pRoot.Width;
                    pPoint.Y += pRoot.Height / 2;

                    Point cPoint = cRoot.Location;
                    cPoint.Y += cRoot.Height/2;

                    g.DrawLine(p, pPoint, cPoint);
                    g.DrawEllipse(p, pPoint.X - 2, pPoint.Y - 2, 4, 4);
                    g.DrawEllipse(p, cPoint.X - 2, cPoint.Y -2, 4, 4);

                    // Both ends of a link take the parent node's colour as their background, so a
                    // layer with children and a parent ends up with whichever of those colours is
                    // drawn last.
                    pRoot.BackColor = p.Color;
                    cRoot.BackColor = p.Color;

                    ObjLink(r);
                }
            }
        }


        /// <summary>
        /// Same layout as createFileText, but children are indented by 10 pixels per level rather
        /// than 6, and Elements are never expanded. It rebuilds layers only for children that
        /// already exist, including fields added by ExtendElement.
        /// </summary>
        private void createFileTextExitAtrr(EDINode<string> g_tree, int level)
        {

            if (g_tree != null)
            {
                TextLayer textLayer = new TextLayer(GetHeader(g_tree.Data), true, new Font("宋体", 10), Color.White, 0, 0, 0);
                // Panel control count is appended to the tag. It rises with each layer added, so
                // tags built in one pass differ even for segments with the same header.
                g_tree.Tag = GetHeader(g_tree.Data) + "-" + panel1.Controls.Count.ToString();
                textLayer.layerName = g_tree.Tag;
                textLayer.VarContent = g_tree.Data;
                // Layer order continues after both the controls already on this panel and the
                // entries in Global.ControlStack.
                textLayer.layerNumber = panel1.Controls.Count + Global.ControlStack.Count;
                textLayer.BackColor = Color.Transparent;
                panel1.Controls.Add(textLayer);

                textLayer.BringToFront();

                // Horizontal position grows faster than linearly with depth: level 2 gives
                // 2*(120+20)=280.
                textLayer.Left = level * (120 + 10 * level);
                // Each new layer sits one row below the one before, in order of creation, and
                // wraps back to the top when it passes the panel height. With a height of 20,
                // fileObj holding 30 layers and a panel 485 high: 10+600=610, and 610 % 485 = 125.
                textLayer.Top = ((10 + (fileObj.Count * textLayer.Height))) % panel1.Height;
                // attr keeps the starting position alongside the control's own Left and Top.
                textLayer.attr.top = textLayer.Top;
                textLayer.attr.left = textLayer.Left;

                panel1.Controls.Add(textLayer);
                fileObj.Add(textLayer);

                // Each build assigns the node a new random colour, so colours chosen in the colour
                // dialog are replaced on every rebuild.
                Random random = new Random();
                Color colors = Color.FromArgb(random.Next(256), random.Next(256), random.Next(256));
                g_tree.Colors = colors;
            }


            foreach (var item in g_tree.Childs)
            {
                createFileTextExitAtrr(item, level + 1); //一级子节点
            }
        }

        /// <summary>
        /// Builds one layer per node in depth-first order, so fileObj order matches a pre-order
        /// walk of the tree. Depth sets the indent: level 2 gives 2*(120+12)=264 pixels.
        /// </summary>
        private void createFileText(EDINode<string> g_tree, int level)
        {

            if (g_tree != null)
            {
                TextLayer textLayer = new TextLayer(GetHeader(g_tree.Data), true, new Font("宋体", 10), Color.White, 0, 0, 0);
                g_tree.Tag = GetHeader(g_tree.Data) + "-" + panel1.Controls.Count.ToString();
                textLayer.layerName = g_tree.Tag;
                textLayer.VarContent = g_tree.Data;
                textLayer.layerNumber = panel1.Controls.Count + Global.ControlStack.Count;
                textLayer.BackColor = Color.Transparent;
                panel1.Controls.Add(textLayer);

                textLayer.BringToFront();

                textLayer.Left = level * (120 + 6 * level);
                textLayer.Top = ((10 + (fileObj.Count * textLayer.Height))) % panel1.Height;
                textLayer.attr.top = textLayer.Top;
                textLayer.attr.left = textLayer.Left;

                panel1.Controls.Add(textLayer);
                fileObj.Add(textLayer);

                Random random = new Random();
                Color colors = Color.FromArgb(random.Next(256), random.Next(256), random.Next(256));
                g_tree.Colors = colors;

                int i = 0;
                // HashSet.Add returns false for a node seen before, so each node's Elements become
                // children only on the first build. The children are added before the loop below,
                // so they get layers in this same pass.
                if (expandedNodes.Add(g_tree))
                {
                    foreach (var item in g_tree.Elements)
                    {
                        EDINode<string> element = new EDINode<string>();
                        element.Data = item;
                        g_tree.Childs.Add(element);
                        i++;
                    }
                }
            }


            foreach (var item in g_tree.Childs)
            {
                createFileText(item, level + 1); //一级子节点
            }

        }

        /// <summary>
        /// Used by the reload menu item and after each resize. It rebuilds all layers and links
        /// from the current tree without expanding Elements, so the tree keeps its shape.
        /// </summary>
        private void loadFileExitAtrr()
        {
            foreach (ImageLayerBase ilb in fileObj)
            {
                panel1.Controls.Remove(ilb);
            }

            // Clearing must follow the removal loop. Without that order, old layers would stay on
            // the panel with no entry left in the list.
            fileObj.Clear();
            createFileTextExitAtrr(g_tree, 0);
            ObjLink(g_tree);
        }
        /// <summary>
        /// Initial build from Load: old layers are dropped, every node gets a fresh layer (with
        /// Elements expanded on first visit), and links are then drawn.
        /// </summary>
        private void loadFile()
        {
            foreach (ImageLayerBase ilb in fileObj)
            {
                panel1.Controls.Remove(ilb);
            }

            fileObj.Clear();
            createFileText(g_tree, 0);
            ObjLink(g_tree);
        }
        private void crownButton1_Click(object sender, EventArgs e)
        {
            panel1.Refresh();
            loadFile();
        }

        /// <summary>
        /// Depth-first search by Tag that sets CurrentNode on a match. It does not stop the walk
        /// through other branches after a match.
        /// </summary>
        private void GetElement(EDINode<string> root, string ilbName)
        {
            if (root.Tag == ilbName)
            {
                CurrentNode = root;
                return;
            }
            else
            {
                foreach (var r in root.Childs)
                {

                    GetElement(r, ilbName);
                }
            }
        }

        /// <summary>
        /// Shows and raises the layers of every descendant not flagged IsHide. It still walks down
        /// through hidden nodes, so a visible grandchild under a hidden child is shown too.
        /// </summary>
        private void showElement(EDINode<string> root)
        {
            if (root == null)
            {
                return;
            }
            foreach (var r in root.Childs)
            {
                if (!r.IsHide)
                {
                    ImageLayerBase obj = GetImageLayerBase(fileObj, r.Tag);
                    obj.Show();
                    obj.BringToFront();
                }
                showElement(r);
            }
        }

        /// <summary>
        /// Sets IsHide on every descendant, not on root itself, and hides or shows each
        /// descendant's layer to match.
        /// </summary>
        private void setAllElement(EDINode<string> root, bool isHide)
        {
            if (root == null)
            {
                return;
            }
            foreach (var r in root.Childs)
            {
                r.IsHide = isHide;
                if (isHide)
                {
                    GetImageLayerBase(fileObj, r.Tag).Hide();

                }
                else
                {
                    ImageLayerBase obj = GetImageLayerBase(fileObj, r.Tag);
                    obj.Show();
                    obj.BringToFront();
                }

                setAllElement(r, isHide);
            }
        }

        /// <summary>
        /// Hides every descendant layer without touching IsHide, so a later showElement brings back
        /// those whose flag is still false.
        /// </summary>
        private void hideElement(EDINode<string> root)
        {
            if (root == null)
            {
                return;
            }
            foreach (var r in root.Childs)
            {

                GetImageLayerBase(fileObj, r.Tag).Hide();
                hideElement(r);
            }
        }

        /// <summary>
        /// Runs after a drag or click on the panel. Refreshing wipes lines at old positions before
        /// the links are drawn again from the layers' current locations.
        /// </summary>
        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {

            panel1.Refresh();
            ObjLink(g_tree);
        }
        /// <summary>
        /// Clears the active flag on each selected layer and removes it from the shared
        /// Global.chooseLay collection.
        /// </summary>
        private void unChooseItem()
        {
            foreach (BarCodePrint.ImageLayerBase l in fileObj)
            {

                if (l.bCanSelect && l.isActive)
                {
                    Global.chooseLay.Remove(l);
                    l.isActive = false;
                }
            }
            panel1.Refresh();

        }
        /// <summary>
        /// Ends the Global.CTRL mode that the select item turns on, and redraws the links after the
        /// selections are cleared.
        /// </summary>
        private void 取消选择ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            unChooseItem();
            Global.CTRL = false;
            ObjLink(g_tree);
        }
        private void 选择ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.CTRL = true;
        }
        private void 载入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel1.Refresh();
            loadFileExitAtrr();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel1.Refresh();
            ObjLink(g_tree);
        }

        /// <summary>
        /// Copies the Content of each active layer into the label's elementList, skipping values
        /// already in the list.
        /// </summary>
        private void 添加显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (BarCodePrint.ImageLayerBase l in fileObj)
            {
                if (l.bCanSelect && l.isActive)
                {
                    if (!g_eDIToLabel.elementList.Contains(l.Content))
                    {
                        g_eDIToLabel.elementList.Add(l.Content);
                    }
                }
            }
        }

        /// <summary>
        /// Flags each selected node IsHide, so ObjLink skips the links going out of it, and hides
        /// its descendants' layers. The node's own layer stays visible.
        /// </summary>
        private void 隐藏该节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            foreach (BarCodePrint.ImageLayerBase l in fileObj)
            {
                if (l.bCanSelect && l.isActive)
                {
                    GetElement(g_tree, l.layerName);
                    if (CurrentNode != null)
                    {
                        CurrentNode.IsHide = true;
                        hideElement(CurrentNode);
                    }
                }
            }

            CurrentNode = null;
            panel1.Refresh();
            ObjLink(g_tree);
        }

        /// <summary>
        /// Clears IsHide only on each selected node and shows descendants whose own flags are still
        /// clear.
        /// </summary>
        private void 显示该节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (BarCodePrint.ImageLayerBase l in fileObj)
            {
                if (l.bCanSelect && l.isActive)
                {
                    GetElement(g_tree, l.layerName);
                    if (CurrentNode != null)
                    {
                        CurrentNode.IsHide = false;
                        showElement(CurrentNode);
                    }
                }
            }

            CurrentNode = null;
            panel1.Refresh();
            ObjLink(g_tree);
        }

        /// <summary>
        /// Clears IsHide on each selected node and its whole subtree, then shows every layer under
        /// it.
        /// </summary>
        private void 全部显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (BarCodePrint.ImageLayerBase l in fileObj)
            {
                if (l.bCanSelect && l.isActive)
                {
                    GetElement(g_tree, l.layerName);
                    if (CurrentNode != null)
                    {
                        CurrentNode.IsHide = false;
                        setAllElement(CurrentNode, false);
                    }
                }
            }

            CurrentNode = null;
            panel1.Refresh();
            ObjLink(g_tree);
        }

        /// <summary>
        /// Sets IsHide on each selected node and its whole subtree, then hides every layer under
        /// it.
        /// </summary>
        private void 隐藏所有节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (BarCodePrint.ImageLayerBase l in fileObj)
            {
                if (l.bCanSelect && l.isActive)
                {
                    GetElement(g_tree, l.layerName);
                    if (CurrentNode != null)
                    {
                        CurrentNode.IsHide = true;
                        setAllElement(CurrentNode, true);
                    }
                }
            }

            CurrentNode = null;
            panel1.Refresh();
            ObjLink(g_tree);
        }

        private void 颜色设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            // Red is applied to the selected nodes when the dialog is cancelled.
            Color c = Color.Red;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                c = dialog.Color;
            }
            foreach (BarCodePrint.ImageLayerBase l in fileObj)
            {
                if (l.bCanSelect && l.isActive)
                {
                    GetElement(g_tree, l.layerName);
                    if (CurrentNode != null)
                    {
                        CurrentNode.Colors = c;
                    }
                }
            }

            CurrentNode = null;
            panel1.Refresh();
            ObjLink(g_tree);
        }

        /// <summary>
        /// Rebuilds every layer after a resize so the wrap-around vertical layout uses the new
        /// panel height.
        /// </summary>
        private void EdiElementsChoose_ResizeEnd(object sender, EventArgs e)
        {
            loadFileExitAtrr();
        }

        private void EdiElementsChoose_MaximumSizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns "" when the dialog is cancelled, which callers treat as a cancel.
        /// </summary>
        private string choosefolder()
        {
            string path = "";
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择文件路径";
            dialog.SelectedPath = "C:\\\\";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                path = dialog.SelectedPath;
            }
            return path;
        }

        private void OutXml(EDINode<string> node)
        {
        }

        /// <summary>
        /// Splits a segment node into field children, each with its own layer. X12 splits on ',',
        /// EDIFACT and TRADACOMS on ':', and anything else on '*'. Nodes already marked IsExtend
        /// (the field nodes) are never split again, and data with fewer than two parts adds
        /// nothing.
        /// </summary>
        private void ExtendElement(EDINode<string> root,ImageLayerBase ILB)
        {
            {
                if(root == null)
                {
                    return;
                }
                if (root.IsExtend)
                {
                    return;
                }
                Random random = new Random();
                Color colors = Color.FromArgb(random.Next(256), random.Next(256), random.Next(256));
                root.Colors = colors;

                int index = 0;
                string[] values = null;

                switch (g_eDIToLabel.EdiType)
                {
                    case EdiLanguage.X12: values = root.Data.Split(','); break;
                    case EdiLanguage.EDIFACT: values = root.Data.Split(':'); break;
                    case EdiLanguage.TRADACOMS: values = root.Data.Split(':'); break;
                    default: values = root.Data.Split('*'); break;
                }
                if (values == null || values.Length <= 1)
                {
                    return;
                }

                int ii = 0;
                foreach (var item in values)
                {
                    EDINode<string> element = new EDINode<string>();
                    // Field text is "字段" followed by the field's position from 0, a colon and the
                    // raw value.
                    element.Data = "字段"+ index.ToString() + ":" + item;
                    element.IsExtend = true;
                    root.Childs.Add(element);
                    index++;

                    TextLayer textLayer = new TextLayer(GetHeader(element.Data), true, new Font("宋体", 10), Color.White, 0, 0, 0);
                    element.Tag = GetHeader(element.Data) + "-" + panel1.Controls.Count.ToString();
                    textLayer.layerName = element.Tag;
                    textLayer.VarContent = element.Data;
                    textLayer.layerNumber = panel1.Controls.Count + Global.ControlStack.Count;
                    textLayer.BackColor = Color.Transparent;
                    panel1.Controls.Add(textLayer);

                    textLayer.BringToFront();

                    // Fields sit 80 pixels to the right of the selected layer and are stacked one
                    // layer height apart, starting 10 pixels above it. With ILB at Top 50 and
                    // Height 20, field 2 lands at 50-10+40=80, which wraps by panel height.
                    textLayer.Left = ILB.Left + ILB.Width + 80;
                    textLayer.Top = (ILB.Top  - 10 + ii * ILB.Height) % panel1.Height;
                    textLayer.attr.top = textLayer.Top;
                    textLayer.attr.left = textLayer.Left;

                    panel1.Controls.Add(textLayer);
                    fileObj.Add(textLayer);
                    ii++;
                }
                
            }

        }

        /// <summary>
        /// Splits only the first active layer whose node is found, then stops looking.
        /// </summary>
        private void ExtendElementValue()
        {
            foreach (BarCodePrint.ImageLayerBase l in fileObj)
            {
                if (l.bCanSelect && l.isActive)
                {
                    GetElement(g_tree, l.layerName);
                    if (CurrentNode != null)
                    {
                        ExtendElement(CurrentNode,l);
                        break;
                    }
                }
            }

            CurrentNode = null;
            panel1.Refresh();
            ObjLink(g_tree);
        }
        private void 元素解析ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExtendElementValue();
        }

        private void 导出XML文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            g_eDIToLabel.outXML();
        }

        /// <summary>
        /// Sends one queued usage record through the account API. On "ok", it copies the returned
        /// counters and validity into Account.info. On any exception it puts the record back at the
        /// end of the queue and shows a connection error in the window title.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                var consumeentity = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity responseEntity = BraraTra.melteRia.ServiceApi.Request_Api.consume(consumeentity);
                    //扣费情况
                    //"consumeResult":,
                    //"AccessTotalCount":总次数,
                    //	"AccessUsedCount":已用次数,
                    //	"AccessInquiriesNumber":用户已经请求的接口次数,
                    //"ValidityPeriod":有效期时间（Expired日期过期）
                    if (responseEntity.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = responseEntity.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = responseEntity.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = responseEntity.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = responseEntity.ValidityPeriod;
                    }
                }
                catch
                {
                    BraraTra.melteRia.Account.consumequeue.Enqueue(consumeentity);
                    this.Text = "服务器连接异常.....";
                }
            }
        }

        /// <summary>
        /// Charges one "edi" unit. On success it flushes one queued record and returns true. When
        /// the account reports no remaining use, it shows a notice and the WX dialog, closes this
        /// form and returns false. Any exception shows a connection failure and also returns false.
        /// </summary>
        private bool consume()
        {
            try
            {
                bool isValid =  BraraTra.melteRia.Account.consume("edi",1); ;
                if (isValid)
                {
                    cumsumequeue();
                    return true;
                }
                else
                {
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("服务器连接失败...");
            }
            return false;
        }

        /// <summary>
        /// async void, so it cannot be awaited. Everything after the await resumes on the UI
        /// thread, which is what makes it possible to touch the timer, label and dialogs there.
        /// </summary>
        public async void AskAi()
        {
            if (AskMsg != "")
            {
                if (AskMsg.Length > 2500)
                {
                    MessageBox.Show("当前询问内容过大，系统无法处理，请用更简洁的语言描述！");
                    return;
                }
                DialogResult result = MessageBox.Show("您确定是否需要使用AI进行分析提取？(如果使用AI分析会消耗您的Token数量)", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // The charge is made before the request is sent; without it nothing is sent.
                    if (!consume())
                    {
                        return;
                    }
                    crownLabel14.Text = "AI分析中,请勿关闭...";
                    timer1.Enabled = true;
                    timer1.Start();
                    try
                    {
                        // The request runs on a thread-pool task so the UI stays responsive. An
                        // exception inside it comes back at this await and is caught below.
                        await Task.Run(() => CallApiAsync());
                    }
                    catch (Exception)
                    {
                        timer1.Stop();
                        timer1.Enabled = false;
                        crownLabel14.Text = "点击这里，获取AI帮助";
                        MessageBox.Show("服务器连接失败...");
                        return;
                    }
                    timer1.Stop();
                    timer1.Enabled = false;
                    // ResponseMsg now holds either the parsed answer or an error line with the
                    // HTTP status.
                    MessageBox.Show(ResponseMsg);
                    string Findpath = choosefolder();
                    if (Findpath == "")
                    {
                        // Cancelling the folder dialog returns before the label text is reset.
                        return;
                    }
                    // DateTime.ToFileTime counts 100-nanosecond ticks, which gives each save its
                    // own numeric file name.
                    Findpath = Path.Combine(Findpath, DateTime.Now.ToFileTime().ToString() + ".json");
                    using (StreamWriter sw = new StreamWriter(Findpath))
                    {
                        sw.WriteLine(ResponseMsg);
                    }
                    MessageBox.Show("已将需要提取的数据转化为JSON格式");
                    crownLabel14.Text = "点击这里，获取AI帮助";
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Posts one user message containing AskMsg as JSON to the URL in the AiChatUrl app
        /// setting, with a bearer Authorization header. Its only output is the static ResponseMsg.
        /// </summary>
        private static async Task CallApiAsync()
        {
            string apiUrl = System.Configuration.ConfigurationManager.AppSettings["AiChatUrl"];

            string deepseekApiKey = "YOUR_API_KEY"; // 替换成你的API密钥

            using (HttpClient client = new HttpClient())
            {
                // 设置请求头
                client.DefaultRequestHeaders.Add("Authorization", $"Bearer {deepseekApiKey}");

                // 构建请求体
                var requestData = new
                {
                    model = "deepseek-chat", // 根据需要选择模型

                    messages = new[]
                    {
                        new { role = "user", content = AskMsg },

                    }
                };

                var jsonContent = new StringContent(
                JsonConvert.SerializeObject(requestData),
                Encoding.UTF8,
                "application/json"
            );

                // 发送POST请求
                HttpResponseMessage response = await client.PostAsync(apiUrl, jsonContent);

                // 处理响应
                if (response.IsSuccessStatusCode)
                {
                    var responseData = await response.Content.ReadAsStringAsync();
                    Console.WriteLine("API 响应: " + responseData);
                    // A newline is always appended. If ParseResponse returns null, ResponseMsg
                    // becomes just that newline.
                    ResponseMsg  = ParseResponse(responseData) + Environment.NewLine;
                }
                else
                {
                    Console.WriteLine("错误: " + response.StatusCode);
                    // A non-success status is not thrown. It is reported through ResponseMsg, so
                    // AskAi shows it like a normal answer.
                    ResponseMsg = "出错啦！" + response.StatusCode + Environment.NewLine;
                }

            }
        }

        /// <summary>
        /// 响应
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        private static string ParseResponse(string json)
        {
            // Reads choices[0].message.content. The null-conditional chain yields null when that
            // path is missing, and text that is not valid JSON throws a JsonException, which is
            // turned into a fixed error text.
            string answer = "";
            try
            {
                JObject jsonObject = JObject.Parse(json);

                // 直接提取content字段
                answer = jsonObject["choices"]?[0]?["message"]?["content"]?.ToString();
               
            }
            catch (JsonException ex)
            {
                answer = "出错啦！";
            }
            return answer;
        }

        /// <summary>
        /// 定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every 800 ms while the request is pending. Each tick with icnt from 0 to 7
            // appends icnt more dots to what is already there, so the dots build up to 0+1+…+7=28.
            // The ninth tick clears them and restarts the cycle.
            if(icnt < 8)
            {
                for(int i = 0; i< (icnt % 8); i++)
                {
                    delayMSG +=".";
                }
                icnt++;
            }
            else
            {
                delayMSG = "";
                icnt = 0;
            }
            crownLabel14.Text = "AI正在分析中" + delayMSG + Environment.NewLine;
        }

        /// <summary>
        /// Opens the assistant dialog modally and passes this form to it.
        /// </summary>
        private void crownLabel14_Click(object sender, EventArgs e)
        {
            EdiAssister edi = new EdiAssister(this);
            edi.ShowDialog();
        }
    }
}
