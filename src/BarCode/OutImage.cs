/*
 * Collects export settings and hands them to a WaitDocument dialog that does the export. On load,
 * the color-mode and transparent-background controls are set up, and their change handlers write
 * straight into the shared Global.IsCYMK and Global.BackGroundColor, so those settings take effect
 * before export is pressed. The folder picker fills the read-only path box, which must be
 * non-empty before export runs. Export then turns the checked format button into an integer code
 * and passes it, with the folder and Global.g_fm, to WaitDocument.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using BarCodePrint;

namespace BarCode
{
    public partial class OutImage : ReaLTaiizor.Forms.LostForm
    {
        public OutImage()
        {
            InitializeComponent();
        }

        private void ZH_Load(object sender, EventArgs e)
        {
            // Index 0 is RGB; assigning it raises SelectedIndexChanged, which sets Global.IsCYMK
            // to false whenever the form loads.
            crownComboBox15.SelectedIndex = 0;
            // A background value of 0 means transparent, the same value
            // crownCheckBox1_CheckedChanged writes when the box is checked.
            if (Global.BackGroundColor==0)
            {
                crownCheckBox1.Checked = true;
            }
            else
            {
                crownCheckBox1.Checked = false;
            }
        }

        private string choosefolder()
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "请选择文件路径";
            folderBrowserDialog.SelectedPath = @"C:\\";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                return folderBrowserDialog.SelectedPath;
            }
            // On cancel the empty string clears the path box, so export refuses to run until a
            // folder is picked again.
            return "";
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            crownTextBox1.Text= choosefolder();
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            if (crownTextBox1.Text == "")
            {
                MessageBox.Show("请选择要保存的文件夹");
                return;
            }
            // The checks have no else, so the last checked button wins; if none is checked the
            // code stays 0, the PDF code.
            int _FileFormat = 0;
            string _OutputFolder = "";
            if (crownRadioButton1.Checked)
            {
                _FileFormat = 0;
            }
            if (crownRadioButton2.Checked)
            {
                _FileFormat = 1;
            }
            if (crownRadioButton3.Checked)
            {
                _FileFormat = 2;
            }
            if (crownRadioButton4.Checked)
            {
                _FileFormat = 3;
            }
            if (crownRadioButton5.Checked)
            {
                _FileFormat = 4;
            }
            if (crownRadioButton6.Checked)
            {
                _FileFormat = 5;
            }
            if (crownRadioButton7.Checked)
            {
                MessageBox.Show("功能尚未开放！请耐心等待");
                return;
            }
            if (crownRadioButton8.Checked)
            {
                _FileFormat = 7;
            }
            // The form stays hidden while the modal WaitDocument runs and closes once that dialog
            // returns.
            this.Hide();
            _OutputFolder = crownTextBox1.Text;
            WaitDocument waitDocument = new WaitDocument(BarCodePrint.Global.g_fm, _FileFormat, _OutputFolder);
            waitDocument.ShowDialog();
            this.Close();
        }


        private void crownComboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox15.SelectedIndex == 0)
            {
                Global.IsCYMK = false;
            }
            else
            {
                Global.IsCYMK = true;
            }
        }

        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox1.Checked)
            {
                Global.BackGroundColor= 0;
            }
            else
            {
                Global.BackGroundColor = 1;
            }
        }
    }
}
