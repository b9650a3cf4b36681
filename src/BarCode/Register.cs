using ReaLTaiizor.Forms;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;

namespace BarCode
{
    public partial class Register : LostForm
    {
        BarCodePrint.Form1 g_fm;
        public Register(BarCodePrint.Form1 fm)
        {
            InitializeComponent();
            g_fm = fm;
        }
        // 修改配置文件
        public void UpdateAppSettings(string key, string value)
        {
            // The key must already exist in appSettings; this method only overwrites a value and
            // never adds a new entry.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings[key].Value = value;
            config.AppSettings.SectionInformation.ForceSave = true;
            config.Save(ConfigurationSaveMode.Modified);
            // Drops the cached section so later ReadAppSettings calls see the value just saved.
            ConfigurationManager.RefreshSection("appSettings");
        }
        // 读取配置文件
        public string ReadAppSettings(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
        private void PageSetting_Load(object sender, EventArgs e)
        {
            crownTextBox4.Text = g_fm.GetSN();
            crownTextBox1.Text = ReadAppSettings("SecretKey");
            try
            {
                // The form counts as licensed only when the stored key decrypts to the serial
                // shown; a missing or malformed key lands in the catch and leaves it unlicensed.
                if (crownTextBox4.Text == BraraTra.melteRia.SecurityUtil.DesDecrypt(crownTextBox1.Text, "YOUR_DES_KEY"))
                {
                    this.Text = "Authorized";
                    crownTextBox1.ReadOnly = true;
                    crownButton1.Hide();
                }
                else
                {
                    crownButton1.Text = "Verification";
                }
            }
            catch
            {
                crownButton1.Text = "Verification";
            }    
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            try
            { 
                if (BraraTra.melteRia.SecurityUtil.DesDecrypt(crownTextBox1.Text, "YOUR_DES_KEY") == crownTextBox4.Text)
                {
                    // Saved only after a match, so a failed attempt keeps the previously stored
                    // key.
                    UpdateAppSettings("SecretKey", crownTextBox1.Text);
                    MessageBox.Show("Pass");
                    BarCodePrint.Global.isRegister = true;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Verification failed");
                }
            }
            catch
            {
                    crownButton1.Text = "Verification";
            }
        }

    }
}
