/*
 * Dialog for editing a text layer's content, which is either fixed text typed into the box or a
 * variable value picked as a data source and column from Global.datalist. The form holds the layer
 * passed to the constructor and writes straight into it from its event handlers: typing resizes
 * and refreshes the layer, the radio buttons switch the layer's IsVar flag and swap which controls
 * are visible, and the two combo boxes set the layer's DataSource and Var indexes. Selecting a
 * source rebuilds the column list and selects column 0, so a column choice must be made after its
 * source.
 */
using BarCodePrint;
using Newtonsoft.Json;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using BraraTra.melteRia.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;

namespace BarCode
{
    public partial class TextDataSetting : LostForm
    {
        private TextLayer gbcl;
        private Font txtFont;
        private TextLayerAttr attr1;
        /// <summary>
        /// Stays false until the end of TextSetting_Load, so update() does nothing while Load fills
        /// the controls.
        /// </summary>
        private bool updateFlag;
        public TextDataSetting(TextLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (TextLayerAttr)gbcl.attr;
        }

       
      

        /// <summary>
        /// Pushes the layer's attributes back into the layer and redraws it, but only after Load
        /// has finished; any exception is reduced to a message box.
        /// </summary>
        private void update()
        {
            try
            {
                if (updateFlag)
                {
                    gbcl.PropertyChange((TextLayerAttr)gbcl.attr);
                    gbcl.Update();
                    gbcl.Invalidate();
                }
            }
            catch
            {
                MessageBox.Show("参数设置错误");
            }
        }

        /// <summary>
        /// Starts in fixed-text mode, then, for a variable layer, switches to the source and column
        /// pickers and restores the layer's saved selection.
        /// </summary>
        private void TextSetting_Load(object sender, EventArgs e)
        {
            crownTextBox3.Text = attr1.value;
            crownTextBox3.Show();
            crownComboBox4.Hide();
            crownComboBox5.Hide();
            crownLabel8.Hide();
            crownLabel9.Hide();
            if (gbcl.IsVar)
            {
              
                //首先判断是否存在数据源，如果不存在就弹出确认窗口
                if (Global.datalist.Count==0)
                {
                    MessageBox.Show("请先导入数据源");
                    FileDataSetting fd = new FileDataSetting(Global.g_fm);
                    fd.ShowDialog();
                }
               
                // Saved before any control changes, because checking the radio button and setting
                // the combo indexes fire handlers that overwrite gbcl.DataSource and gbcl.Var with
                // 0.
                int source = gbcl.DataSource;
                int col = gbcl.Var;
                crownRadioButton2.Checked = true;
                crownTextBox3.Hide();
                crownComboBox4.Show();
                crownComboBox5.Show();
                crownLabel8.Show();
                crownLabel9.Show();
                crownComboBox4.Items.Clear();
                crownComboBox5.Items.Clear();
                for (int i = 0; i < Global.datalist.Count; i++)
                {
                    crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                }
                // The import dialog above may close with nothing imported, so the count is tested
                // again before datalist is indexed.
                if (Global.datalist.Count == 0)
                {
                    return;
                }
                for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
                {
                    crownComboBox5.Items.Add("字段" + i.ToString());
                }

                // This fires the source handler, which resets the column to 0; setting the column
                // on the next line restores the saved value.
                crownComboBox4.SelectedIndex = source;
                crownComboBox5.SelectedIndex = col;
            }
            updateFlag = true;
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            gbcl.TLabel.Font = attr1.font;
            gbcl.TLabel.Text = attr1.value;
            gbcl.Height = gbcl.TLabel.Height + 1;

            gbcl.Width = gbcl.TLabel.Width;

            gbcl.PropertyChange(attr1);
        }

        /// <summary>
        /// Joins the layer's text elements in order: fixed elements add their DataValue as is, and
        /// variable ones first overwrite DataValue from the first row of their data source.
        /// </summary>
        private string CreateContent()
        {
            string value = "";
            //循环判断layer中的各个textEle元素，如果是可变数据则替换为数据源中的一个值

            foreach (TextElement text in gbcl.textList)
            {
                if (text.IsVar == false)
                {
                    value += text.DataValue;
                }
                else
                {
                    //如果是可变数据，首先获取数据源的数据，再获取指定列的数据
                    string data = Global.datalist[text.DataSource].dataConent[0];
                    string sp = Global.datalist[text.DataSource].sp;
                    //如果分隔符为空，直接使用整行数据
                    if (sp == null)
                    {
                        text.DataValue = data;
                    }
                    else {
                        // sp must be exactly one character, as Convert.ToChar throws otherwise;
                        // for the row "A,B,C" with sp "," and DataCol 1 the value is "B".
                        text.DataValue = data.Split(Convert.ToChar(sp))[text.DataCol];
                    }
                    
                    value += text.DataValue;
                }
            }
            return value;
        }

        /// <summary>
        /// Each keystroke stores the text, sizes the layer to its label (one pixel taller than the
        /// label) and passes the attributes to the layer.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.value = crownTextBox3.Text;
            gbcl.TLabel.Font = attr1.font;
            gbcl.TLabel.Text = attr1.value;
            gbcl.Height = gbcl.TLabel.Height + 1;
            gbcl.Width = gbcl.TLabel.Width;
            gbcl.PropertyChange(attr1);
            gbcl.PropertyChange(attr1);
        }

        /// <summary>
        /// Removes the layer from the panel and pushes it, as a one-item list, onto
        /// Global.ControlStack so an undo can put it back.
        /// </summary>
        private void crownButton1_Click_1(object sender, EventArgs e)
        {
            //点击删除按钮，将gbcl从panel中删除
            Global.panel1.Controls.Remove(gbcl);
            //存储删除操作，以便能恢复
            List<Control> controls = new List<Control>();
            controls.Add(gbcl);
            Global.ControlStack.Push(controls);
            this.Close();
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
          
            this.Close();
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            crownTextBox3.Show();
            crownComboBox4.Hide();
            crownComboBox5.Hide();
            crownLabel8.Hide();
            crownLabel9.Hide();
            gbcl.IsVar = false;
        }

        /// <summary>
        /// Returns at once when the button is being unchecked; otherwise checks the account level,
        /// then lists the sources and the columns of source 0.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
            {
                return;
            }
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
               
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                WX wx = new WX();
                wx.ShowDialog();
                // Leaves the form without setting IsVar, so the layer keeps its earlier mode.
                this.Close();
                return;
            }
            crownTextBox3.Hide();
            crownComboBox4.Show();
            crownComboBox5.Show();
            crownLabel8.Show();
            crownLabel9.Show();
            //首先判断是否存在数据源，如果不存在就弹出确认窗口
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked == true)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting ds = new DataSourceSetting(Global.g_fm);
                ds.ShowDialog();
            }

            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();

            // The data source dialog may close with nothing imported, so the count is tested again
            // before datalist[0] is read.
            if (Global.datalist.Count == 0)
            {
                return;
            }
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);

            }
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }

            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            // Setting these indexes fires the combo handlers, which write source 0 and column 0
            // into the layer.
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            // IsVar is set only when both lists have items, so a layer never becomes variable
            // without a source and a column.
            gbcl.IsVar = true;
        }

        /// <summary>
        /// Stores the chosen source and rebuilds the column list for it; selecting column 0 fires
        /// the column handler, so gbcl.Var is reset too.
        /// </summary>
        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            gbcl.DataSource = crownComboBox4.SelectedIndex;
            crownComboBox5.Items.Clear();
            for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            crownComboBox5.SelectedIndex = 0;
        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            // The combo's index is stored directly as the layer's column number.
            gbcl.Var = crownComboBox5.SelectedIndex;
        }

        private void TextDataSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
