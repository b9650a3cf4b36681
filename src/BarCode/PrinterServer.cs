/*
 * Hosts a network print server in a small window. On load it reads IP, port and start flags from
 * appSettings, builds a manager for that endpoint and starts its threads; on success a timer
 * begins moving queued labels to the main form and refreshing the counters. The toggle stops and
 * restarts the manager, and the settings button writes the config only while the toggle is off.
 * Both close events stop the manager's threads and clear the main form's reference to this window.
 */
using System;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using BarCode.melteRia;
using BarCodePrint;
using System.Configuration;

namespace BarCode
{
    public partial class PrinterServer : LostForm
    {
        /// <summary>
        /// Main form passed to the constructor; used for previews, the printed-packet counter, and
        /// to clear its pserver reference on close.
        /// </summary>
        BarCodePrint.Form1 p_fm;

        /// <summary>
        /// Created in Load; the timer, toggle and close handlers all call it, so they rely on Load
        /// having run first.
        /// </summary>
        BarCode.melteRia.manager mgr;

        string IsPrintServer;

        /// <summary>
        /// The IsPrintClient, PrintServerIp, PrintServerPort and PrintServerStart fields hold raw
        /// appSettings text from Load, compared against the literal "true" rather than parsed.
        /// </summary>
        string IsPrintClient;
        string PrintServerIp;
        string PrintServerPort;
        string PrintServerStart;
        string PrintClientStart;
        /// <summary>
        /// The timer interval is not set in the designer, so the default applies; only one label is
        /// dequeued per tick, so a backlog drains at that rate.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // 收到的标签由主窗口依次显示，本机是打印终端时再打印
            if (!BarCodePrint.Global.printConfigQueue.IsEmpty())
            {
                // The third argument comes from Global.IsPrintClient, which crownCheckBox2 and
                // Load keep in step with the checkbox.
                p_fm.preview_tag(BarCodePrint.Global.printConfigQueue.Dequeue(), true, BarCodePrint.Global.IsPrintClient);
            }
            // These labels sit beside the client-count, label-queue and printed-count captions in
            // the status tab.
            crownLabel7.Text = mgr.GetClientCount().ToString();
            crownLabel8.Text = BarCodePrint.Global.printConfigQueue.GetCount().ToString();
            crownLabel9.Text = p_fm.PrintPacketCount.ToString();
        }

        /// <summary>
        /// 更新配置（无法更新键的大小写）
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void UpdateAppSettings(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // The key must already exist in appSettings; otherwise the indexer returns null and
            // this assignment throws.
            config.AppSettings.Settings[key].Value = value;
            config.AppSettings.SectionInformation.ForceSave = true;
            config.Save(ConfigurationSaveMode.Modified);
            // Refreshing makes later ConfigurationManager.AppSettings reads, such as those in
            // Load, see the saved values.
            ConfigurationManager.RefreshSection("appSettings");

        }
        private void crownButton1_Click(object sender, EventArgs e)
        {

           

            // Saving is refused while the toggle is on, so the endpoint cannot change under
            // running threads.
            if(  dungeonToggleButton1.Toggled == false)
            {
                this.UpdateAppSettings("PrintServerIp", this.crownTextBox4.Text.Trim());
                this.UpdateAppSettings("PrintServerPort", this.crownTextBox1.Text.Trim());
                if (this.crownCheckBox1.Checked == true)
                {
                    this.UpdateAppSettings("PrintServerStart", "true");
                    BarCodePrint.Global.PrintServerStart = true;
                }
                else
                {
                    
                    this.UpdateAppSettings("PrintServerStart", "false");
                    BarCodePrint.Global.PrintServerStart = false;
                }
                if (this.crownCheckBox2.Checked == true)
                {
                    this.UpdateAppSettings("IsPrintClient", "true");
                }
                else
                {
                    this.UpdateAppSettings("IsPrintClient", "false");
                }


                MessageBox.Show("设置成功");
            }
            else
            {
                MessageBox.Show("请停止打印服务器后，再设置");
            }

        }

        private void PrinterServer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosing runs the same teardown first, so StopThreads is reached twice on a
            // normal close.
            mgr.StopThreads();
            this.p_fm.pserver = null;
            BarCodePrint.Global.PrintClientStart = false;
        }

        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            BarCodePrint.Global.PrintServerStart = this.crownCheckBox1.Checked;
        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            BarCodePrint.Global.IsPrintClient = this.crownCheckBox2.Checked;
        }

        private void PrinterServer_FormClosing(object sender, FormClosingEventArgs e)
        {

            mgr.StopThreads();
            this.p_fm.pserver = null;
            BarCodePrint.Global.PrintClientStart = false;
        }

        public PrinterServer(BarCodePrint.Form1 fm)
        {
            InitializeComponent();
            p_fm = fm;
        }

        private void PrinterServer_Load(object sender, EventArgs e)
        {
            PrintServerIp = ConfigurationManager.AppSettings["PrintServerIp"];
            PrintServerPort = ConfigurationManager.AppSettings["PrintServerPort"];
            PrintServerStart = ConfigurationManager.AppSettings["PrintServerStart"];
            IsPrintClient = ConfigurationManager.AppSettings["IsPrintClient"];
            if (PrintServerStart == "true")
            {
                BarCodePrint.Global.PrintServerStart = true;

            }
            else
            {
                BarCodePrint.Global.PrintServerStart = false;
            }

            this.crownTextBox4.Text = this.crownLabel10.Text = PrintServerIp;

            this.crownTextBox1.Text =this.crownLabel11.Text= PrintServerPort;

            // Convert.ToInt32 throws if the saved port is missing or not numeric, e.g. "65525"
            // parses but "" does not.
            mgr = new BarCode.melteRia.manager(PrintServerIp, Convert.ToInt32(PrintServerPort), p_fm);


            // The designer sets the toggle on before ToggledChanged is attached, so it reads on
            // even when startup fails; the user must switch it off before the settings button will
            // save.
            if (!mgr.Start_threads())
            {
                this.crownLabel12.Text = "启动失败";
            }
            else
            {
                this.timer1.Enabled = true;
                this.timer1.Start();
                this.crownLabel12.Text = "正在运行";
                this.crownTextBox1.Enabled = false;
                this.crownTextBox4.Enabled = false;
              this.crownButton1.Enabled = false;
                this.crownCheckBox1.Enabled = false;
            }



            // Setting Checked raises CheckedChanged, which writes the same value to
            // Global.PrintServerStart again.
            if (PrintServerStart == "true" )
            {
                this.crownCheckBox1.Checked = true;

            }
            else
            {
                this.crownCheckBox1.Checked = false;

            }
            // This also sets Global.IsPrintClient through crownCheckBox2's handler.
            this.crownCheckBox2.Checked = IsPrintClient == "true";
        }




  



 

        private void button1_Click(object sender, EventArgs e)
        {
            


        }

        private void dungeonToggleButton1_ToggledChanged()
        {

            if (  dungeonToggleButton1.Toggled== true)
            {

                // The endpoint is taken from the text boxes, not the saved config; a non-numeric
                // port throws here.
                mgr.Set_ip_port(this.crownTextBox4.Text.Trim(), Convert.ToInt32(this.crownTextBox1.Text.Trim()));
                mgr.Start_threads();
                this.crownLabel12.Text = "正在运行";
                this.crownTextBox1.Enabled = false;
                this.crownTextBox4.Enabled = false;
                this.crownButton1.Enabled = false;
                this.crownCheckBox1.Enabled = false;

                timer1.Enabled = true;
                timer1.Start();
            }
            else
            {
                // The timer is left running, so queued labels keep draining and the counters keep
                // updating after a stop.
                mgr.StopThreads();
                this.crownLabel12.Text = "停止运行";
                this.crownTextBox1.Enabled = true;
                this.crownTextBox4.Enabled = true;
                this.crownButton1.Enabled = true;
                this.crownCheckBox1.Enabled = true;
            }
        }
    }
}
