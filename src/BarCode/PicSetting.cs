/*
 * Edits one image layer on the label canvas through a dialog. PicSetting_Load copies the layer's
 * size (shown in millimetres), rotation, name and image path into the controls. The handlers then
 * write each change straight back into the layer and redraw it, so edits take effect while the
 * dialog is open, not only on confirm. Picking a file copies it under the startup folder with a
 * generated name and stores its relative path and Base64 content on the layer. A second mode binds
 * the image to a column of Global.datalist instead, and Delete moves the layer from Global.panel1
 * onto Global.ControlStack.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;
using System.IO;

namespace BarCode
{
    public partial class PicSetting : LostForm
    {
        /// <summary>
        /// One dialog instance is shared, so each caller sets Filter before showing it.
        /// </summary>
        OpenFileDialog openFileDialog = new OpenFileDialog();

        /// <summary>
        /// The layer being edited. Handlers mutate it directly, so closing the dialog does not roll
        /// back earlier changes.
        /// </summary>
        private BarCodePrint.ImageLayer gbcl;

        private BarCodePrint.Attr attr1;

        /// <summary>
        /// update() writes the millimetre sizes into the layer only when this is true.
        /// </summary>
        private bool updateFlag = false;
        /// <summary>
        /// Only the layer reference is stored here. The controls are filled in PicSetting_Load, so
        /// change handlers raised by that filling already find gbcl set.
        /// </summary>
        public PicSetting(BarCodePrint.ImageLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = gbcl.attr;

        }


        private void update()
        {
            try
            {

                if (updateFlag)
                {

                    // Millimetres go to pixels against the canvas handle. In this file the last
                    // argument is 1 for every width conversion and 2 for every height conversion.
                    gbcl.Width = (int)BarCodePrint.PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, Convert.ToDouble(crownNumeric3.Value), 1);
                    gbcl.Height = (int)BarCodePrint.PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, Convert.ToDouble(crownNumeric1.Value), 2);

                    gbcl.Update();
                    gbcl.Invalidate();
                }
            }
            catch
            {

                // Any conversion or redraw exception is reduced to this message, and the layer
                // keeps whatever was assigned before the failure.
                MessageBox.Show("参数设置错误");
            }
        }


        /// <summary>
        /// Accepts only whole numbers from 1 to 4999. For example "120" passes, while "0", "5000",
        /// "12.5" and "abc" fail; the last two fail because Convert.ToInt32 throws FormatException.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int i = Convert.ToInt32(value);
                if (i > 0 && i < 5000)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;

            }





        }

        private void PicSetting_Load(object sender, EventArgs e)
        {
            // Setting Text on the hidden width and height boxes raises their TextChanged handlers,
            // which write the same pixel values back to the layer and refresh it.
            this.crownTextBox1.Text = gbcl.Width.ToString();
            this.crownTextBox2.Text = gbcl.Height.ToString();
            this.crownNumeric3.Value = Convert.ToDecimal(BarCodePrint.PagerSetting.PixelToMillimeter(BarCodePrint.Global.panel1.Handle, gbcl.Width, 1));
            this.crownNumeric1.Value = Convert.ToDecimal(BarCodePrint.PagerSetting.PixelToMillimeter(BarCodePrint.Global.panel1.Handle, gbcl.Height, 2));
            // The rotation is used as an index into the four combo entries (restore, 90, 180, 270
            // degrees), so it must be between -1 and 3. A change raises
            // crownComboBox3_SelectedIndexChanged, which also sets Rotat_action.
            this.crownComboBox3.SelectedIndex = gbcl.Rotat;
            this.crownTextBox3.Text = gbcl.layerName;
            this.crownTextBox4.Text = gbcl.ImagePath;

            // A path that already contains the startup folder is used as is. Anything else is
            // treated as relative to the startup folder.
            if (gbcl.ImagePath.Contains(Application.StartupPath))
            {
                pictureBox1.Image = Image.FromFile(gbcl.ImagePath);
            }
            else
            {
                pictureBox1.Image = Image.FromFile(Application.StartupPath + "/" + gbcl.ImagePath);
            }


            crownGroupBox1.Hide();
        }

        /// <summary>
        /// Copies the image into folderPath under a new name built from a Snowflake id plus the
        /// source extension, for example "photo.png" becomes "&lt;id&gt;.png". It returns only that
        /// file name. If the source file does not exist, nothing is copied, but the name is still
        /// returned.
        /// </summary>
        public string CopyToFile2(string sourceName, string folderPath)
        {
            if (!Directory.Exists(folderPath)) //如果目标路径不存在
            {
                Directory.CreateDirectory(folderPath); //创建目标路径
            }

            // 获取文件的扩展名

            string extension = Path.GetExtension(sourceName);

            // 保存文件
            string newFilename = BraraTra.melteRia.comm.PubId.SnowflakeId.ToString() + extension;
            string filePath = Path.Combine(folderPath, newFilename);

            FileInfo sourceFile = new FileInfo(sourceName);//sourceName为源文件绝对路径

            if (sourceFile.Exists)//如果为true则说明存在  
            {
                // The overwrite flag is true, so an existing file with the same generated name is
                // replaced.
                sourceFile.CopyTo(filePath, true);
            }
            return newFilename;
        }

        /// <summary>
        /// Returns "" when the dialog is cancelled. Otherwise the chosen image is copied into
        /// images/&lt;UserId&gt;/ under the startup folder.
        /// </summary>
        public string choosfile()
        {
            this.openFileDialog.Filter = "图片|*.jpg;*.png;*.bmp;*.jpeg;";
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string dir = Application.StartupPath + "/images/" + BraraTra.melteRia.Account.syn.UserId + "/";

                string filename = CopyToFile2(openFileDialog.FileName, dir);

                // The returned path is relative and begins with a slash, so callers prepend
                // Application.StartupPath directly.
                string filepath = "/images/" + BraraTra.melteRia.Account.syn.UserId + "/" + filename;//保存文件相对路径
                return filepath;
            }

            return "";
        }


        /// <summary>
        /// Returns the selected folder, or "" if the dialog is cancelled.
        /// </summary>
        private string choosefolder()
        {
            string url = "";
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.Description = "请选择文件路径";
            folderBrowserDialog1.SelectedPath = @"C:\\";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                url = folderBrowserDialog1.SelectedPath;


            }

            return url;
        }



        private void crownButton2_Click(object sender, EventArgs e)
        {

        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            gbcl.Refresh();
            gbcl.Refresh();

        }

        private void crownTextBox1_Leave(object sender, EventArgs e)
        {

            if (!CheckValue(this.crownTextBox1.Text))
            {
                return;

            }
            int w = 0;


            w = Convert.ToInt32(this.crownTextBox1.Text);

            // This assigns raw pixels, unlike the numeric boxes, which hold millimetres.
            gbcl.Width = w;

            gbcl.Refresh();
        }

        private void crownTextBox2_Leave(object sender, EventArgs e)
        {

            if (!CheckValue(this.crownTextBox2.Text))
            {
                return;

            }
            int h = 0;


            h = Convert.ToInt32(this.crownTextBox2.Text);

            gbcl.Height = h;

            gbcl.Refresh();

        }






        private void crownButton2_Click_1(object sender, EventArgs e)
        {
            this.openFileDialog.Filter = "*.*";
            this.openFileDialog.ShowDialog();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (!CheckValue(this.crownTextBox1.Text))
            {
                return;

            }
            int w = 0;


            w = Convert.ToInt32(this.crownTextBox1.Text);

            gbcl.Width = w;

            gbcl.Refresh();
        }

        private void crownTextBox2_TextChanged(object sender, EventArgs e)
        {

            if (!CheckValue(this.crownTextBox2.Text))
            {
                return;

            }
            int h = 0;
            h = Convert.ToInt32(this.crownTextBox2.Text);
            gbcl.Height = h;
            gbcl.Refresh();
        }

        private void crownButton1_Click_1(object sender, EventArgs e)
        {
            // The removed layer is pushed as a one-element list onto Global.ControlStack, so the
            // object stays referenced after it leaves the panel.
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);

            List<Control> chs = new List<Control>();

            chs.Add(gbcl);

            BarCodePrint.Global.ControlStack.Push(chs);

            this.Close();
        }

        private void crownButton2_Click_2(object sender, EventArgs e)
        {
            if (updateFlag)
            {
                update();
            }
            // The whole canvas is refreshed so every layer redraws before the dialog closes.
            BarCodePrint.Global.panel1.Refresh();
            this.Close();

        }

        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Rotat_action is set before Update and Invalidate, so the repaint they trigger sees
            // the flag already set.
            gbcl.Rotat = this.crownComboBox3.SelectedIndex;

            gbcl.Rotat_action = true;

            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            // Every child of panel1 other than gbcl is cast to ImageLayerBase, so the panel is
            // expected to hold only layers. The == comparison is exact and case-sensitive.
            foreach (Control ctrl in BarCodePrint.Global.panel1.Controls)
            {
                if (ctrl == gbcl)
                {
                    continue;
                }

                if (((BarCodePrint.ImageLayerBase)ctrl).layerName == crownTextBox3.Text)
                {
                    // On a duplicate the layer keeps its old name, though the text box still shows
                    // the rejected text.
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }

            }

            gbcl.layerName = crownTextBox3.Text;
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {

        }

        private void crownButton3_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the box empty and returns before the layer is touched.
            this.crownTextBox4.Text = choosfile();

            if (crownTextBox4.Text == "")
            {
                return;
            }

            gbcl.ImagePath = this.crownTextBox4.Text;

            // The stored path begins with "/", so plain concatenation with the startup folder
            // produces the absolute file path.
            pictureBox1.Image = Image.FromFile(Application.StartupPath + this.crownTextBox4.Text);

            gbcl.Content = BraraTra.melteRia.ServiceApi.Request_Api.ImageToBase64(Application.StartupPath + this.crownTextBox4.Text);
            // The rotation is reapplied from the combo so the new image appears in the orientation
            // already chosen.
            gbcl.Rotat = this.crownComboBox3.SelectedIndex;

            gbcl.Rotat_action = true;

            gbcl.Update();
            gbcl.Invalidate();

        }

        private void crownButton5_Click(object sender, EventArgs e)
        {
            this.crownTextBox5.Text = choosefolder();

            if (crownTextBox5.Text == "")
            {
                return;
            }

            // A trailing backslash is appended, for example "D:\pics" becomes "D:\pics\", so a
            // file name can be concatenated directly.
            gbcl.ImageFolder = this.crownTextBox5.Text + "\\";

        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            crownGroupBox1.Hide();

            crownGroupBox3.Show();
            // Fixed-image mode: the path group is shown and the data binding group hidden.
            gbcl.IsVar = false;


        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            crownGroupBox1.Show();

            crownGroupBox3.Hide();

            // With no data sources loaded, the user is sent to DataSourceSetting modally, and
            // datalist is checked again once that dialog returns.
            if (BarCodePrint.Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {

                MessageBox.Show("请先导入数据源");

                DataSourceSetting dd = new DataSourceSetting(BarCodePrint.Global.g_fm);
                dd.ShowDialog();
            }

            this.crownComboBox4.Items.Clear();
            this.crownComboBox5.Items.Clear();

            if (BarCodePrint.Global.datalist.Count == 0)
            {

                return;
            }


            for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
            {
                this.crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
            }

            // Field labels come from the first source's column count. They are rebuilt for the
            // chosen source in crownComboBox4_SelectedIndexChanged.
            for (int j = 0; j < BarCodePrint.Global.datalist[0].dataCols; j++)
            {
                this.crownComboBox5.Items.Add("字段" + j.ToString());
            }

            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }

            // Selecting index 0 raises crownComboBox4_SelectedIndexChanged, which sets DataSource
            // to 0 and refills the fields. Selecting field 0 then sets Var to 0.
            this.crownComboBox4.SelectedIndex = 0;

            this.crownComboBox5.SelectedIndex = 0;

            // IsVar becomes true only when at least one source and one field were listed.
            gbcl.IsVar = true;
        }

        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }

            // The selected combo index is used directly as the index into Global.datalist.
            gbcl.DataSource = this.crownComboBox4.SelectedIndex;

            this.crownComboBox5.Items.Clear();
            for (int j = 0; j < BarCodePrint.Global.datalist[gbcl.DataSource].dataCols; j++)
            {
                this.crownComboBox5.Items.Add("字段" + j.ToString());
            }

            this.crownComboBox5.SelectedIndex = 0;
        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The field index is stored, for example "字段2" gives Var = 2.
            gbcl.Var = this.crownComboBox5.SelectedIndex;
        }

        private void dungeonTrackBar1_ValueChanged()
        {

        }

        private void dungeonTrackBar3_ValueChanged()
        {
            // The image is copied into a 32 bits per pixel bitmap and the loop steps 4 bytes per
            // pixel as B, G, R, A. The weights are the standard luma coefficients.
            Bitmap bmp = new Bitmap(pictureBox1.Image);

            // The whole image is locked as 32 bits per pixel, whatever its original format, so the
            // loop can assume 4 bytes per pixel.
            Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);

            System.Drawing.Imaging.BitmapData bmpData =
            bmp.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            byte tmpValue = 0;
            unsafe
            {
                byte* ptr = (byte*)(bmpData.Scan0);
                for (int i = 0; i < bmpData.Height; i++)
                {
                    for (int j = 0; j < bmpData.Width; j++)
                    {
                        // ptr[0]:B   ptr[1]:G  ptr[2]:R
                        tmpValue = (byte)(0.299 * ptr[2] + 0.587 * ptr[1] + 0.114 * ptr[0]);
                        // A pure red pixel (R 255, G 0, B 0) becomes 0.299 × 255 = 76.2, truncated
                        // to 76 in all three colour channels. Alpha is left unchanged.
                        ptr[0] = ptr[1] = ptr[2] = tmpValue;
                        // 处理指针位置
                        ptr += 4;
                    }
                    // 每行结束位置，可能会有一些填充位，这些位未用来存储图像信息。所以要略过。
                    ptr += bmpData.Stride - bmpData.Width * 4;
                }
            }

            bmp.UnlockBits(bmpData);

            // The result replaces only the preview; the layer itself is not changed.
            pictureBox1.Image = bmp;
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {

        }

        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void crownNumeric3_Leave(object sender, EventArgs e)
        {
            int w = 0;
            w = (int)BarCodePrint.PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, Convert.ToDouble(crownNumeric3.Value), 1);

            if (crownCheckBox1.Checked)
            {
                // The ratio is taken against the old width before gbcl.Width is overwritten below,
                // so this order matters. For example, going from 200 px to 300 px gives 1.5, and a
                // 100 px height becomes 150 px.
                float widthRatio =
                       (float)w / gbcl.Width;
                gbcl.Height = (int)
                (gbcl.Height * widthRatio);
                // Setting Value from code does not raise the height box's Leave handler, so the
                // two handlers do not trigger each other.
                this.crownNumeric1.Value = Convert.ToDecimal(BarCodePrint.PagerSetting.PixelToMillimeter(BarCodePrint.Global.panel1.Handle, gbcl.Height, 2));
            }

            gbcl.Width = w;

            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric1_Leave(object sender, EventArgs e)
        {
            int h = 0;
            h = (int)BarCodePrint.PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, Convert.ToDouble(crownNumeric1.Value), 2);
            if (crownCheckBox1.Checked)
            {
                // This mirrors the width handler: the ratio uses the old height, for example 100
                // px to 50 px gives 0.5, so a 200 px width becomes 100 px.
                float widthRatio =
                       (float)h / gbcl.Height;
                gbcl.Width = (int)
                (gbcl.Width * widthRatio);
                this.crownNumeric3.Value = Convert.ToDecimal(BarCodePrint.PagerSetting.PixelToMillimeter(BarCodePrint.Global.panel1.Handle, gbcl.Width, 1));
            }

            gbcl.Height = h;

            gbcl.Update();
            gbcl.Invalidate();
        }
    }
}
