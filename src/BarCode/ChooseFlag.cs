/*
 * Lets the user pick one glyph from a set of symbol fonts, preview it, and hand it to the main
 * form as a flag. On load, InitFlagSet fills three lists that share one index: fontlist (font
 * family names), FlagNamelist (category names) and flagEntities (one entity for each font and each
 * typelist character). CreateTreee then rebuilds the tree from those lists and stores each
 * character node's index into flagEntities in its Tag. Selecting a character node previews it in
 * panel1 through CreateOneFlag. The OK button or a double-click passes the font name, size 80 and
 * character to Global.g_fm.CreateFlag. InitFlagSet must run before anything that indexes fontlist
 * or flagEntities.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;
using System.Resources;
using BarCodePrint;
using Newtonsoft.Json;
using BarCode.Properties;
using System.Diagnostics;
using BarCode.melteRia.Entity;
using ZXing;
using System.Drawing.Drawing2D;

namespace BarCode
{
    public partial class ChooseFlag : LostForm
    {
        TextLayer barlayer;
        /// <summary>
        /// Font index of the entity last previewed by CreateOneFlag, using the same numbering as
        /// fontlist.
        /// </summary>
        int FlagType;
        /// <summary>
        /// Last character node chosen in the tree, written by treeView1_AfterSelect and read by the
        /// OK button; it stays null until a level-1 node has been selected.
        /// </summary>
        TreeNode mtreenode;
        char[] typearray;

        /// <summary>
        /// content, width and height are overwritten by CreateOneFlag with the previewed entity's
        /// value and size.
        /// </summary>
        string content = "0";
        int width = 80;
        int height = 80;

        /// <summary>
        /// Flat table of fontlist.Count × 87 entities, where the index is font index × 87 + the
        /// character's position in typelist.
        /// </summary>
        List<FlagEntity> flagEntities = new List<FlagEntity>();

        /// <summary>
        /// Holds 87 characters, and 87 is also written into CreateTreee's Tag formula, so changing
        /// the length or order of this string shifts every id and Tag.
        /// </summary>
        string typelist = " !#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKMNOPQRSTUVWXYZ[]^_abcdefghijkmnopqrstuvwxyz~";

        /// <summary>
        /// Font family names; the position of a name here is the FlagType of its entities and the m
        /// used in CreateTreee.
        /// </summary>
        List<string> fontlist = new List<string>();

        /// <summary>
        /// Category names kept in step with fontlist; CreateTreee picks its character filters by
        /// comparing against these exact strings.
        /// </summary>
        List<string> FlagNamelist = new List<string>();

        public ChooseFlag()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: InitFlagSet must fill the lists before CreateOneFlag and CreateTreee
        /// index into them.
        /// </summary>
        private void ZH_Load(object sender, EventArgs e)
        {
            FontOperate.InitSeagullFont();
            InitFlagSet();

            // Previews entity 0, which is the first font with the first character of typelist.
            CreateOneFlag(0, "0");
            // Replaces the fixed nodes built in InitializeComponent with nodes generated from the
            // lists.
            CreateTreee(treeView1);
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            int level = e.Node.Level;
        }
        //画一个标记
        void CreateOneFlag(int i,string extenddata)
        {
            // If the symbol font for this entity's FlagType is missing, the user is offered an
            // install.
            if (!FontOperate.IsFontInstalled(fontlist[flagEntities[i].FlagType]))
            {
                DialogResult dialogResult = MessageBox.Show("是否安装此标识,并重启软件", "安装", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // Application.Exit only asks the message loop to end, so both Process.Start
                    // calls still run: one relaunches the program, and the other opens the font
                    // file through the shell, named as the family name plus "-Regular.ttf".
                    Application.Exit();
                    Process.Start("BarCode.exe");
                    Process.Start(fontlist[flagEntities[i].FlagType] + "-Regular.ttf");
                }
                else
                {
                    // Opens the same font file and closes the dialog. Neither branch returns, so
                    // the drawing steps below still run.
                    Process.Start(fontlist[flagEntities[i].FlagType] + "-Regular.ttf");
                    this.Close();
                }
            }
            // Removes the previous preview layer so panel1 shows only one glyph.
            panel1.Controls.Clear();

            crownLabel1.Text = flagEntities[i].value;
            content = flagEntities[i].value;
            width = flagEntities[i].Width;
            height = flagEntities[i].Height;
            FlagType = flagEntities[i].FlagType;

            TextLayer textLayer = new TextLayer(content);
            textLayer.layerName = "flag";

            TextLayerAttr attrs;
            // Moves the layer from its own starting position by panel1's offset plus a third of
            // its size; with panel1 at (6, 33) and 442×302, Top grows by 33 + 100 = 133 and Left
            // by 6 + 147 = 153 (integer division).
            textLayer.Top += panel1.Top + panel1.Height / 3;
            textLayer.Left += panel1.Left + panel1.Width / 3;

            attrs = (TextLayerAttr)textLayer.attr;

            // The entity's Width, 80 for every entity, is used as the font size in points, and the
            // same Font goes to both the layer and its attrs.
            textLayer.Font = attrs.font = new Font(fontlist[flagEntities[i].FlagType], flagEntities[i].Width);

            // Hands the updated attrs back to the layer after the font has been replaced.
            textLayer.PropertyChange(attrs);
            textLayer.IsVar = false;
            textLayer.DataSource = 0;
            textLayer.Var = 0;
            //文本叠加到图层上
            panel1.Controls.Add(textLayer);
            // Keeps the new layer above any other child of panel1.
            textLayer.BringToFront();
        }
        //生成标记
        private void crownButton2_Click(object sender, EventArgs e)
        {
            // Any exception is caught and discarded, so the dialog stays open with no message.
            try
            {
                // Only character nodes (level 1) carry an entity index; category headers are at
                // level 0.
                if (mtreenode != null && mtreenode.Level == 1)
                {
                    // The Tag is the int stored by CreateTreee, for example 102 for '0' under the
                    // second category.
                    int index = Convert.ToInt32(mtreenode.Tag);
                    // The main form receives the font family name, a fixed size of 80 and the
                    // single character that selects the glyph.
                    Global.g_fm.CreateFlag(fontlist[flagEntities[index].FlagType], 80, flagEntities[index].value);
                    this.Close();
                }
                else
                {
                    // Reached when nothing has been selected yet in this dialog.
                    MessageBox.Show("未选中，请重新选择");
                }
            }
            catch
            {

            }
        }
        //关闭
        private void crownButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //帮助
        private void crownButton4_Click(object sender, EventArgs e)
        {
            // Opens the help PDF with the system's default handler.
            System.Diagnostics.Process.Start(@"http://help.example/pdfile/RensaRelLabelView2022.pdf");
        }
        //获取标志
        public void InitFlagSet()
        {

            // Each character's position in this array is the j used below and the n used in
            // CreateTreee.
            typearray = typelist.ToCharArray();

            // Adds names in pairs so fontlist[i] and FlagNamelist[i] describe the same category;
            // adding a font without its name would break CreateTreee's FlagNamelist[m] lookup.
            fontlist.Add("SADRv1.0");
            FlagNamelist.Add("货物标识");
            fontlist.Add("SCertificationMarkv1.0");
            FlagNamelist.Add("认证标识");
            fontlist.Add("SElectricalv1.0");
            FlagNamelist.Add("电源标识");
            fontlist.Add("SEmergencyv1.0");
            FlagNamelist.Add("紧急标识");
            fontlist.Add("SFoodallergyv1.0");
            FlagNamelist.Add("食物过敏标识");
            fontlist.Add("SGHSv1.0");
            FlagNamelist.Add("化学品GHS标识");
            fontlist.Add("SHazardv1.0");
            FlagNamelist.Add("危险符号标识");
            fontlist.Add("SHealthcarev1.0");
            FlagNamelist.Add("医疗标识");
            fontlist.Add("SJapanTextileCarev1.0");
            FlagNamelist.Add("纺织品标识（JP）");
            fontlist.Add("SLogosv1.0");
            FlagNamelist.Add("通用标识1");
            fontlist.Add("SLogosv1.1");
            FlagNamelist.Add("通用标识2");
            fontlist.Add("SMedicalDevicesv1.0");
            FlagNamelist.Add("医疗器械标识1");
            fontlist.Add("SMedicalDevicesv1.1");
            FlagNamelist.Add("医疗器械标识2");
            fontlist.Add("SMedicalDevicesv1.2");
            FlagNamelist.Add("医疗器械标识3");
            fontlist.Add("SPackagingv1.0");
            FlagNamelist.Add("包装标识1");
            fontlist.Add("SPackagingv1.1");
            FlagNamelist.Add("包装标识2");
            fontlist.Add("SPaintv1.0");
            FlagNamelist.Add("涂料标识");
            fontlist.Add("SRecyclingv1.0");
            FlagNamelist.Add("回收标识");
            fontlist.Add("SRiskPhrasesv1.0");
            FlagNamelist.Add("风险术语标识");
            fontlist.Add("STextileCarev1.0");
            FlagNamelist.Add("纺织品标识");
            fontlist.Add("SWarningv1.0");
            FlagNamelist.Add("警告标识");

            // Ids run on without gaps across fonts, so each id equals its index in flagEntities.
            int id = 0;
            for (int i = 0; i < fontlist.Count; i++)
            {
                // Runs 87 times per font, once for every character of typelist, including
                // characters that CreateTreee later hides.
                for (int j = 0; j < typelist.ToCharArray().Length; j++)
                {
                    FlagEntity flag = new FlagEntity();
                    // Works out to i × 87 + j; for example font 2 with '0' (j = 15) gets id 189.
                    flag.Id = id;
                    // The font index is stored as a byte, which holds the 21 fonts listed.
                    flag.FlagType = (byte)i;
                    flag.ImageIndex = i;
                    flag.Width = 80;
                    flag.Height = 80;
                    flag.value =this.typearray[j].ToString();
                    flagEntities.Add(flag);
                    id++;
                }
            }
        }

        private static string FlagName = "0";
        /// <summary>
        /// Builds one top-level node per font and one child per character that passes the category
        /// filter below. The child's Tag points at the matching entry in flagEntities.
        /// </summary>
        public void CreateTreee(TreeView treeView)
        {
            // Drops every existing node, including those from the designer, so calling this again
            // does not duplicate the tree.
            treeView.Nodes.Clear();
            typearray = typelist.ToCharArray();
            int m = 0;
            // ft is not read; m indexes fontlist and FlagNamelist instead, and goes up by one for
            // each font.
            foreach (var ft in fontlist)
            {
                TreeNode titlenode = new TreeNode();
                titlenode.Text = FlagNamelist[m];

                // One 20-point font per category is shared by its children, so each child draws
                // its character as that font's symbol.
                Font font = new Font(fontlist[m], 20);
                treeView.Nodes.Add(titlenode);
                // n follows the character's position in typearray and must go up for skipped
                // characters too, which is why every continue below is preceded by n++.
                int n = 0;
                foreach (char c in typearray)
                {
                    #region 标记过滤
                    // Each block hides characters, by char code ranges, for one category name; a
                    // name with no block, or a name changed in FlagNamelist, shows all 87
                    // characters.
                    if (FlagNamelist[m] == "货物标识" )
                    {
                        if(c==' ')
                        {
                            n++;
                            continue;
                        }
                        // For example, in this category every character from 'o' through 'z', plus
                        // '~', is hidden, because those fall between 'o' and '~' in code order.
                        if (c>='o'&&c<='~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "认证标识")
                    {
                        if (c >= ' ' && c <= '/')
                        {
                            n++;
                            continue;
                        }
                        if (c >= ':' && c <= '@')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'Z' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "电源标识")
                    {
                        if (c >= ' ' && c <= '/')
                        {
                            n++;
                            continue;
                        }
                        if (c >= '8' && c <= '@')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'N' && c <= '_')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'f' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "紧急标识")
                    {
                        if (c==' ')
                        {
                            n++;
                            continue;
                        }
                        if (c >= '8' && c <= '@')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'N' && c <= '_')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'p' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "食物过敏标识")
                    {
                        if (c >= ' ' && c <= '@')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'O' && c <= '_')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'o' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "化学品GHS标识")
                    {
                        if (c >= ' ' && c <= '/')
                        {
                            n++;
                            continue;
                        }
                        if (c >= '7' && c <= '@')
                        {
                            n++;
                            continue;
                        }
                        if (c >= '[' && c <= '_')
                        {
                            n++;
                            continue;
                        }
                        if (c =='~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "危险符号标识")
                    {
                        if (c == ' ')
                        {
                            n++;
                            continue;
                        }
                        // This range covers ':' ';' '<' '=' '>' '?' '@' and also 'A'.
                        if (c >= ':' && c <= 'A')
                        {
                            n++;
                            continue;
                        }
                        if (c == 'Q'|| c == 'V')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'h' && c <='z')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "医疗标识")
                    {
                        if (c == ' '|| c=='!')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'X' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "纺织品标识（JP）")
                    {
                        if (c == ' ')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'J' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "通用标识1")
                    {
                        if (c >= ' ' && c <= '/')
                        {
                            n++;
                            continue;
                        }
                        if (c >= '4' && c <= '@')
                        {
                            n++;
                            continue;
                        }
                        if (c >= '^' && c <= '_')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 't' && c <= 'u')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "通用标识2")
                    {
                        if (c >= ' ' && c <= '\'')
                        {
                            n++;
                            continue;
                        }
                        if (c >= '*' && c <= '+')
                        {
                            n++;
                            continue;
                        }
                        if (c >= '-' && c <= '/')
                        {
                            n++;
                            continue;
                        }
                        if (c >= '7' && c <= '@')
                        {
                            n++;
                            continue;
                        }
                        if (c >= '^' && c <= '_')
                        {
                            n++;
                            continue;
                        }
                        if (c == '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "医疗器械标识1")
                    {
                        if (c >= ' ' && c <= '!')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'q' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "医疗器械标识2")
                    {
                        if (c >= ' ' && c <= '!')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'x' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                        // This range and the 'x'–'~' range above together hide every lowercase
                        // letter and '~' from 'W' onward.
                        if (c >= 'W' && c <= 'w')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "医疗器械标识3")
                    {
                        if (c >= ' ' && c <= '!')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'X' && c <= '_')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'x' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "包装标识1")
                    {
                        if (c >= ' ' && c <= '_')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'q' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "包装标识2")
                    {
                        if (c >= ' ' && c <= '_')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'u' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "涂料标识")
                    {
                        if (c == ' ')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'f' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "回收标识")
                    {
                        if (c >= ' ' && c <= '/')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'g' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "风险术语标识")
                    {
                        if (c >= ' ' && c <= '2')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'v' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    // Only the space is hidden here, so every other typelist character gets a
                    // node.
                    if (FlagNamelist[m] == "纺织品标识")
                    {
                        if (c == ' ')
                        {
                            n++;
                            continue;
                        }
                    }
                    if (FlagNamelist[m] == "警告标识")
                    {
                        if (c == ' ')
                        {
                            n++;
                            continue;
                        }
                        if (c >= 'm' && c <= '~')
                        {
                            n++;
                            continue;
                        }
                    }
                    #endregion
                    // Reached only by characters that no filter skipped.
                    TreeNode subnode = new TreeNode();
                    subnode.Text = c.ToString();
                    // Gives the flagEntities index; for example, in the second category (m = 1)
                    // the character '0' sits at position 15, so the Tag is 87 + 15 = 102, the
                    // entity with FlagType 1 and value "0".
                    subnode.Tag = m * 87 + n;
                    subnode.NodeFont = font;
                    // The tooltip repeats the character because the node's text is drawn in the
                    // symbol font.
                    subnode.ToolTipText = c.ToString();
                    titlenode.Nodes.Add(subnode);
                    n++;
                }
                // Moves to the next category, keeping m matched with the position of ft in
                // fontlist.
                m++;
            }
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only character nodes preview and insert a flag; a header double-click inserts
            // nothing.
            if (e.Node.Level == 1)
            {
                // Refreshes the preview and the FlagType, content, width and height fields before
                // the flag is sent.
                CreateOneFlag(Convert.ToInt32(e.Node.Tag), e.Node.ToolTipText);
                int index = Convert.ToInt32(e.Node.Tag);
                Global.g_fm.CreateFlag(fontlist[flagEntities[index].FlagType], 80, flagEntities[index].value);
            }
            // The form closes whichever node was double-clicked, a category header included.
            this.Close();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Category headers are ignored, so selecting one leaves mtreenode on the last
            // character node and the OK button still uses it.
            if (e.Node.Level == 1)
            {
                CreateOneFlag(Convert.ToInt32(e.Node.Tag), e.Node.ToolTipText);
                // Saved so the OK button can read the chosen node's Tag later.
                mtreenode = treeView1.SelectedNode;
            }
        }
    }
}
