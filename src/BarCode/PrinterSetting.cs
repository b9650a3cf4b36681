using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using BarCodePrint;
using BarCode.drivers.RensaRelPrinterDrivers;

namespace BarCode
{
    /// <summary>
    /// 打印机设置：指令语言、通讯接口、端口(打印机名)、网口地址、波特率、分辨率和打印方式，驱动打印时读这些设置
    /// </summary>
    public partial class PrinterSetting : LostForm
    {
        Form1 p_fm;

        public PrinterSetting(Form1 fm)
        {
            InitializeComponent();
            p_fm = fm;
        }

        /// <summary>
        /// Installed printer names are appended after the port names, so one list holds both kinds
        /// of target.
        /// </summary>
        private void PrinterSetting_Load(object sender, EventArgs e)
        {
            // 端口：本机打印端口(COM1:、LPT1: 等)和已安装的打印机名
            List<string> ports = GetPrinterPort.GetPortNames();
            // A null port list is skipped and only printer names are listed.
            if (ports != null)
            {
                crownComboBox3.Items.AddRange(ports.ToArray());
            }
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                crownComboBox3.Items.Add(name);
            }
            // Saved values are restored as selected indexes, so each combo's item order must match
            // the integers stored in Global.
            crownComboBox1.SelectedIndex = Global.PrintProtocol;
            crownComboBox2.SelectedIndex = Global.PrinterInterface;
            crownComboBox3.Text = Global.PrinterPorts;
            crownTextBox1.Text = Global.PrinterIP;
            crownTextBox2.Text = Global.PrinterPORT;
            crownComboBox4.SelectedIndex = Global.PrinterBaudRate;
            crownComboBox5.SelectedIndex = Global.PrinterDPI;
            crownRadioButton1.Checked = Global.IsWindowDriver;
            crownRadioButton2.Checked = Global.IsBarcodePrinterDriver;
        }

        /// <summary>
        /// Button handlers call this first, so the connection test and self-test run with the
        /// values on screen. Text fields are trimmed.
        /// </summary>
        private void SaveSetting()
        {
            Global.PrintProtocol = crownComboBox1.SelectedIndex;
            Global.PrinterInterface = crownComboBox2.SelectedIndex;
            Global.PrinterPorts = crownComboBox3.Text.Trim();
            Global.PrinterIP = crownTextBox1.Text.Trim();
            Global.PrinterPORT = crownTextBox2.Text.Trim();
            Global.PrinterBaudRate = crownComboBox4.SelectedIndex;
            Global.PrinterDPI = crownComboBox5.SelectedIndex;
            Global.IsWindowDriver = crownRadioButton1.Checked;
            Global.IsBarcodePrinterDriver = crownRadioButton2.Checked;
        }

        /// <summary>
        /// 连接测试：向打印机发送一个空格
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            SaveSetting();
            if (new RensaRelPrinterDriver().HCratePrintConnectTest())
            {
                MessageBox.Show("打印机连接正常");
            }
            else
            {
                MessageBox.Show("打印机连接失败，请检查设置");
            }
        }

        /// <summary>
        /// 打印自检页：连接测试选好指令语言和端口后，由该语言的驱动发送自检指令(有的语言打印当前标签)
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            SaveSetting();
            // The preview is saved before the connection check, so it is saved even when the test
            // then fails.
            p_fm.PrintPreviewSave();
            RensaRelPrinterDriver driver = new RensaRelPrinterDriver();
            if (!driver.HCratePrintConnectTest())
            {
                MessageBox.Show("打印机连接失败，请检查设置");
                return;
            }
            // Language and output file must be set before RensaRelCreator runs.
            driver.programmingLanguage = RensaRelPrintHelper.PrinterProgrammingLanguage;
            driver.outfile = Application.StartupPath + "\\selftest.eps";
            driver.RensaRelCreator();
            driver.RensaRelPrintSelfTest();
        }

        private void crownButton3_Click(object sender, EventArgs e)
        {
            SaveSetting();
            this.Close();
        }
    }
}
