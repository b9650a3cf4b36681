/*
 * Runs the print-client window that connects to a cloud print server and forwards label print jobs
 * from the main form. Settings are read from the exe config on load and written back by the
 * settings button. Turning the client on first checks this terminal with the server, then opens a
 * melteRia.ClientPrint connection stored on the main form and sends an access-key handshake. A
 * timer then takes one PrintConfig per tick from the main form's client queue, serializes it, runs
 * it through DesEncrypt and Compress, puts the access key id in front and wraps it between '#' and
 * '*', and rebuilds the connection after a failed send. The main form's cp, queues, counters and
 * SingalPrint flag are shared state that this window reads, replaces and clears, and closing the
 * window stops the connection.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BarCodePrint;
using BraraTra.melteRia;
using BraraTra.melteRia.comm;
using BraraTra.melteRia.ServiceApi;
using BraraTra.melteRia.RequsetEntity;
using System.Configuration;
using System.Management;



namespace BarCode
{
    public partial class PrinterClient : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Main form whose connection (cp), queues, pending configs and counters are shared with
        /// this window; set once in the constructor and used by nearly every handler.
        /// </summary>
        Form1 p_fm;
        Thread th;
        /// <summary>
        /// Set by timer1_Tick when a send throws; the next tick then drops and rebuilds the
        /// connection, and the flag is cleared only after Start succeeds.
        /// </summary>
        bool resetSocket;
        /// <summary>
        /// Sends the pending configs straight through the current connection, bypassing
        /// m_client_queue and SendPacketCount; does nothing while no connection exists.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (p_fm.cp == null)
            {
                return;
            }

            if (p_fm.m_printConfig_list.Count > 0)
            {
                for (int i = 0; i < p_fm.m_printConfig_list.Count; i++)
                {

                    string list_str;
                    // Payload order is serialize, encrypt, compress, then wrap between '#' and
                    // '*'; this path puts no access key id in front, unlike the timer and
                    // handshake frames.
                    list_str = p_fm.serialize(p_fm.m_printConfig_list[i], typeof(PrintConfig));
                    list_str = SecurityUtil.DesEncrypt(list_str, SecurityUtil.Secret_String);
                    list_str = Request_Api.Compress(list_str);
                    list_str = "#" + list_str + "*";
                    p_fm.cp.SendTag(list_str);
                }
                // Clearing after the loop means the next click falls back to the single
                // m_printConfig branch.
                p_fm.m_printConfig_list.Clear();
            }
            else
            {
                if (p_fm.m_printConfig != null)
                {
                    string t_str = p_fm.serialize(p_fm.m_printConfig, typeof(PrintConfig));
                    t_str = SecurityUtil.DesEncrypt(t_str, SecurityUtil.Secret_String);
                    t_str = Request_Api.Compress(t_str);
                    t_str = "#" + t_str + "*";
                    p_fm.cp.SendTag(t_str);
                }
            }
        }

        /// <summary>
        /// Writes one appSettings value into the executable's config file and reloads that section.
        /// </summary>
        public void UpdateAppSettings(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The key must already exist in the config, because the indexer yields null for a
            // missing key and setting Value on it then throws.
            config.AppSettings.Settings[key].Value = value;
            config.AppSettings.SectionInformation.ForceSave = true;
            config.Save(ConfigurationSaveMode.Modified);
            // Without this refresh, later ConfigurationManager.AppSettings reads in this process
            // would still return the old cached value.
            ConfigurationManager.RefreshSection("appSettings");  //更新对应的section节点（这里是更新appSettings节点）
        }

        public static string getIP(string domain)
        {
            try
            {
                domain = domain.Replace(@"http://", "").Replace(@"https://", "");
                System.Net.IPEndPoint address = new System.Net.IPEndPoint(System.Net.Dns.GetHostEntry(domain).AddressList[0], 0);
                return address.Address.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Saves the cloud address and client options, but only while the cloud client toggle is
        /// off and the address resolves.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            if (dungeonToggleButton2.Toggled == false)
            {

                // An unresolvable host makes getIP return "", which fails TryParse and leads to
                // the error message below.
                if (System.Net.IPAddress.TryParse(getIP(crownTextBox4.Text.Trim()), out System.Net.IPAddress _))
                {
                    UpdateAppSettings("RensaRelPrintCloud", crownTextBox4.Text.Trim());
                    // The protocol setting is always saved as "true" here, whatever the combo box
                    // shows.
                    UpdateAppSettings("RensaRelPrintProtocol", "true");
                    RensaRelPrintCloud = Global.RensaRelPrintCloud = crownTextBox4.Text.Trim();
                    RensaRelPrintProtocol = "true";
                    Global.RensaRelPrintProtocol = true;
                    if (crownCheckBox1.Checked == true)
                    {
                        UpdateAppSettings("PrintClientStart", "true");
                        Global.PrintClientStart = true;
                    }
                    else
                    {
                        UpdateAppSettings("PrintClientStart", "false");
                        Global.PrintClientStart = false;
                    }
                    if (crownCheckBox2.Checked == true)
                    {
                        UpdateAppSettings("IsPrintClient", "true");
                    }
                    else
                    {
                        UpdateAppSettings("IsPrintClient", "false");
                    }
                    MessageBox.Show("设置成功");
                }
                else
                {
                    MessageBox.Show("云服务器未应答，请检查");
                }
            }
            else
            {
                MessageBox.Show("请停止客户端云服务后，再设置");
            }
        }

        /// <summary>
        /// Loops forever with 100 ms sleeps, sleeping 200 ms per pass while the client queue has
        /// items; it sends nothing itself.
        /// </summary>
        private void PrintServiceThread()
        {
            while (true)
            {
                if (p_fm.m_client_queue.IsEmpty() == false)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Periodic driver: reconnects when needed, refreshes the status labels, sends at most one
        /// queued job, and turns a pending single-print request into queued copies.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            if (p_fm.cp == null)
            {
                return;
            }

            // A reconnect is triggered either by a send failure seen here or by the client's own
            // receive-failure flag.
            if (resetSocket || p_fm.cp.ClientReciveFailStats)
            {

                if (p_fm.cp != null)
                {
                    p_fm.cp.Stop();
                    p_fm.cp.ClientPrintStats = false;
                    p_fm.cp = null;
                }

                p_fm.cp = new melteRia.ClientPrint();
                int nPort = 0;
                // Port 65523 is used only when the protocol flag is false; otherwise 0 is passed
                // to Start.
                if (Global.RensaRelPrintProtocol == false)//传统模式
                {
                    nPort = 65523;
                }
                if (p_fm.cp.Start(getIP(RensaRelPrintCloud), nPort))
                {
                    p_fm.cp.ClientPrintStats = true;
                    crownLabel3.Text = "就绪";

                    timer1.Start();
                    // Handshake frame: '#', the access key id, '|', then the encrypted and
                    // compressed literal "accessid", then '*'; the same frame is sent when the
                    // toggle is turned on.
                    string t_str = SecurityUtil.DesEncrypt("accessid", SecurityUtil.Secret_String);
                    t_str = Request_Api.Compress(t_str);
                    t_str = "#" + Account.syn.AccessKeyId + "|" + t_str + "*";
                    p_fm.cp.SendTag(t_str);

                    // If Start fails, resetSocket keeps its value and the next tick tries again
                    // with another new client.
                    resetSocket = false;
                }
            }
            // Shows queued jobs against the connection's render queue, then sent against printed
            // packet counts.
            crownLabel4.Text = p_fm.m_client_queue.GetCount().ToString()
                + "/" + p_fm.cp.m_render_queue.GetCount().ToString();

            crownLabel12.Text = p_fm.SendPacketCount.ToString()
                + "/" + p_fm.PrintPacketCount.ToString();

            if (p_fm.m_client_queue.IsEmpty() == false)
            {
                // Only one job leaves the queue per tick, so n queued copies take n ticks to send.
                PrintConfig t_printConfig = p_fm.m_client_queue.Dequeue();

                p_fm.preview_tag(t_printConfig, true, false);
                string t_str = p_fm.serialize(t_printConfig, typeof(PrintConfig));
                t_str = SecurityUtil.DesEncrypt(t_str, SecurityUtil.Secret_String);
                t_str = Request_Api.Compress(t_str);
                t_str = "#" + Account.syn.AccessKeyId + "|" + t_str + "*";

                try
                {
                    p_fm.cp.SendTag(t_str);
                    p_fm.SendPacketCount++;
                }
                catch
                {
                    // A failed job goes back to the tail of the queue, behind any later jobs, and
                    // the connection is rebuilt on the next tick.
                    p_fm.m_client_queue.Enqueue(t_printConfig);
                    resetSocket = true;
                }
            }

            // Expands each pending config into PrintNumber queue entries; for example, 2 configs
            // with PrintNumber 3 queue 6 jobs, sent over the following 6 ticks.
            if (p_fm.SingalPrint == true)
            {
                if (p_fm.m_printConfig_list.Count > 0)
                {
                    for (int i = 0; i < p_fm.m_printConfig_list.Count; i++)
                    {

                        for (int j = 0; j < p_fm.PrintNumber; j++)
                        {
                            p_fm.m_client_queue.Enqueue(p_fm.m_printConfig_list[i]);
                        }
                    }
                    p_fm.m_printConfig_list.Clear();
                    p_fm.SingalPrint = false;
                }
                else
                {
                    // With no list and no single config the flag stays set, so this check repeats
                    // on every tick.
                    if (p_fm.m_printConfig != null)
                    {
                        for (int j = 0; j < p_fm.PrintNumber; j++)
                        {
                            p_fm.m_client_queue.Enqueue(p_fm.m_printConfig);
                        }
                        p_fm.SingalPrint = false;
                    }
                }
            }
        }

        /// <summary>
        /// Repeats the closing teardown; the null check on cp means a connection already stopped in
        /// FormClosing is not stopped again.
        /// </summary>
        private void PrinterClient_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (p_fm.cp != null)
            {
                p_fm.cp.Stop();
                p_fm.cp = null;
            }
            p_fm.pclient = null;
            Global.PrintClientStart = false;

            if (p_fm.SingalPrint == true)
            {
                p_fm.m_printConfig_list.Clear();
                p_fm.SingalPrint = false;
            }
        }

        /// <summary>
        /// Stops and drops the shared connection, detaches this window from the main form and
        /// discards any pending single-print request.
        /// </summary>
        private void PrinterClient_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (p_fm.cp != null)
            {
                p_fm.cp.Stop();
                p_fm.cp = null;
            }
            p_fm.pclient = null;
            Global.PrintClientStart = false;

            if (p_fm.SingalPrint == true)
            {
                p_fm.m_printConfig_list.Clear();
                p_fm.SingalPrint = false;
            }
        }

        /// <summary>
        /// Keeps the global start flag in step with the check box, including when the load code
        /// sets Checked.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            Global.PrintClientStart = crownCheckBox1.Checked;
        }
        /// <summary>
        /// Raw appSettings strings read in the load handler; RensaRelPrintCloud is also the host
        /// used for every connection attempt.
        /// </summary>
        private string RensaRelPrintCloud;
        private string RensaRelPrintProtocol;
        private string PrintServerStart;
        private string PrintClientStart;
        private string IsPrintClient;
        /// <summary>
        /// Turning on syncs this terminal with the server, locks the settings controls, connects
        /// and sends the handshake; turning off unlocks them and stops the connection and timer.
        /// </summary>
        private void dungeonToggleButton2_ToggledChanged()
        {
            if (dungeonToggleButton2.Toggled == true)
            {
                // A false result also covers the offline and upload-failure cases, which have
                // already shown their own message before this one.
                if (printer_syc() == false)
                {
                    MessageBox.Show("对不起，当前终端已被后台禁用，如需使用请到后台重新设置！！！");
                    dungeonToggleButton2.Toggled = false;
                    return;
                }
                crownTextBox4.Enabled = false;
                crownButton1.Enabled = false;
                crownCheckBox2.Enabled = false;
                crownComboBox3.Enabled = false;
  
                Global.PrintClientStart = true;
                crownCheckBox1.Enabled = false;
                // The new client is stored on the main form, so timer1_Tick and button2_Click use
                // it from here on.
                p_fm.cp = new melteRia.ClientPrint();
                int nPort = 0;
                if (Global.RensaRelPrintProtocol == false)//传统模式
                {
                    nPort = 65523;
                }
                if (p_fm.cp.Start(getIP(RensaRelPrintCloud), nPort))
                {
                    p_fm.cp.ClientPrintStats = true;
                    crownLabel3.Text = "就绪";
               
                    timer1.Start();
                    string t_str = SecurityUtil.DesEncrypt("accessid", SecurityUtil.Secret_String);
                    t_str = Request_Api.Compress(t_str);
                    t_str = "#" + Account.syn.AccessKeyId + "|" + t_str + "*";
                    p_fm.cp.SendTag(t_str);
                }
                else
                {
                    // Clearing cp makes timer1_Tick return early until the toggle is turned on
                    // again.
                    crownLabel3.Text = "连接异常";
                    p_fm.cp = null;
                }
            }
            else
            {
                crownTextBox4.Enabled = true;
                crownButton1.Enabled = true;
                crownCheckBox1.Enabled = true;
                crownCheckBox2.Enabled = true;
                crownComboBox3.Enabled = true;
                // Nothing more to stop when the earlier connection attempt failed.
                if (p_fm.cp == null)
                {
                    return;
                }
                p_fm.cp.Stop();
                p_fm.cp.ClientPrintStats = false;
                p_fm.cp = null;
                crownLabel3.Text = "断开";
                timer1.Stop();
            }
        }
        /// <summary>
        /// The main form passed in supplies all shared print state.
        /// </summary>
        public PrinterClient(Form1 fm)
        {
            InitializeComponent();
            p_fm = fm;
        }

        /// <summary>
        /// Any selection change sets the protocol flag to true.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            Global.RensaRelPrintProtocol = true;
        }

        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            Global.IsPrintClient = crownCheckBox2.Checked;
        }

        /// <summary>
        /// Loads the saved settings into Global and the controls; a missing key reads as null,
        /// which matches neither "" nor "true".
        /// </summary>
        private void PrinterServer_Load(object sender, EventArgs e)
        {

            RensaRelPrintCloud = ConfigurationManager.AppSettings["RensaRelPrintCloud"];
            RensaRelPrintProtocol = ConfigurationManager.AppSettings["RensaRelPrintProtocol"];
            PrintServerStart = ConfigurationManager.AppSettings["PrintServerStart"];
            PrintClientStart = ConfigurationManager.AppSettings["PrintClientStart"];
            IsPrintClient = ConfigurationManager.AppSettings["IsPrintClient"];

            // Only an empty value gets the default cloud address; a missing key leaves it null.
            if (RensaRelPrintCloud == "")
            {
                Global.RensaRelPrintCloud = RensaRelPrintCloud = "http://www.printcloud.example";
            }
            if (RensaRelPrintProtocol == "")
            {
                Global.RensaRelPrintProtocol = true;
            }

            if (PrintServerStart == "true")
            {
                Global.PrintServerStart = true;
            }
            else
            {
                Global.PrintServerStart = false;
            }

            if (PrintClientStart == "true")
            {
                Global.PrintClientStart = true;
            }
            else
            {
                Global.PrintClientStart = false;
            }

            if (IsPrintClient == "true")
            {
                Global.IsPrintClient = true;
            }
            else
            {
                Global.IsPrintClient = false;
            }

            if (Global.RensaRelPrintProtocol)
            {
                crownLabel10.Text = "RensaRelPrintProtocol";
            }
            crownLabel9.Text = crownTextBox4.Text = RensaRelPrintCloud;


            crownLabel3.Text = "停止";

            // The timer runs from load on, but its tick returns at once while no connection
            // exists.
            timer1.Enabled = true;
            if (PrintClientStart == "true")
            {
                crownCheckBox1.Checked = true;
            }
            else
            {
                crownCheckBox1.Checked = false;
            }
            if (Global.IsPrintClient)
            {
                crownCheckBox2.Checked = true;
            }
            else
            {
                crownCheckBox2.Checked = false;
            }
            // The selection is fixed at the first entry and the box is locked, per the comment
            // below.
            crownComboBox3.SelectedIndex = 0;

            crownComboBox3.Enabled = false;//目前只支持自有协议栈

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void dungeonToggleButton1_ToggledChanged()
        {

        }

        /// <summary>
        /// Returns the ProcessorId of the last processor WMI reports, "" if none are reported, or
        /// "unknow" if the query or a null ProcessorId throws; used as the terminal serial number.
        /// </summary>
        private string GetSN()
        {
            try
            {
        
                string cpuInfo = "";
                ManagementClass mc = new ManagementClass("Win32_Processor");
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                }
                return cpuInfo;
            }
            catch
            {
                return "unknow";
            }
        }


        /// <summary>
        /// Registers this terminal with the server: checks the server is reachable, fetches the
        /// printer record by serial and keys, refuses a disabled terminal, then uploads updated
        /// terminal details, and returns true only if every step succeeds.
        /// </summary>
        private bool printer_syc()
        {
            if (!ApiService.IsPingIP(Account.server_host))
            {
                Account.net_state = 0;
                MessageBox.Show(@"对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");                
                return false;
            }

            try
            {
                Account.printer = Request_Api.queryPrinter(GetSN(), Account.syn.AccessKeyId, Account.syn.AccessSecret, Account.syn.UserId);
            }
            catch
            {
                MessageBox.Show(@"服务器连接失败，请稍后再试");
                return false;
            }

            // A disabled terminal fails silently here; the caller shows the message.
            if (Account.printer.TerminalEnable == 0)
            {

                return false;
            }

            try
            {

                printerRequestEntity vItem = new printerRequestEntity();
                vItem.TerminalId = Account.printer.TerminalId;
                // Each assignment fills the request and the cached Account.printer with the same
                // value.
                vItem.TerminalSerialNumber = Account.printer.TerminalSerialNumber= GetSN(); 
                vItem.TerminalIoginTime = Account.printer.TerminalIoginTime = System.DateTime.Now.ToString();
                vItem.TerminalType = Account.printer.TerminalType = Global.PrinterInterface.ToString();
                vItem.TerminalPort = Account.printer.TerminalPort = Global.PrinterPORT;
                // The uploaded IP comes from ApiService.getip, while the cached record keeps
                // Global.PrinterIP.
                vItem.TerminalIp =  ApiService.getip(); 
                Account.printer.TerminalIp = Global.PrinterIP;
                vItem.TerminalEnable = Convert.ToInt32(Account.printer.TerminalEnable);
                vItem.TerminalName = Account.printer.TerminalName;
                // The count starts at 0 and is incremented once, so "1" is sent and cached.
                int TerminalPrintCount = 0;
                try
                {

                    TerminalPrintCount = TerminalPrintCount + 1;
                }
                catch
                {
                    TerminalPrintCount = 1;
                }
                vItem.TerminalPrintCount = TerminalPrintCount.ToString();
                vItem.UserId = Account.syn.UserId;
                vItem.AccessKeyId = Account.syn.AccessKeyId;

                Account.printer.TerminalPrintCount = TerminalPrintCount.ToString();

                var result = Request_Api.printer_upload(vItem);

                // Any reply text without "OK" counts as a failed sync.
                if (!result.printerUploadResult.Contains("OK"))
                {
                    MessageBox.Show(@"未能与服务器正确同步用户信息");
                    return false;
                }
            }
            catch
            {
                MessageBox.Show(@"服务器连接失败，请稍后再试");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uploads one print record stamped with a new snowflake id and the current time, after the
        /// same reachability and enabled checks; exceptions from the upload are not caught here.
        /// </summary>
        private bool printer_record_syc()
        {
            if (!ApiService.IsPingIP(Account.server_host))
            {
                Account.net_state = 0;
                MessageBox.Show(@"对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                return false;
            }

            if (Account.printer.TerminalEnable == 0)
            {
                return false;
            }

            printRecordRequestEntity vItem = new printRecordRequestEntity();
            vItem.TerminalId = Account.printer.TerminalId;
            long SnowId = PubId.SnowflakeId;
            vItem.RecordId = SnowId.ToString();
            vItem.RecordTime = System.DateTime.Now.ToString();
            // The printer interface name is used as the record data and is also cached as the
            // terminal type.
            vItem.RecordData = Account.printer.TerminalType = Global.PrinterInterface.ToString();
            vItem.UserId = Account.syn.UserId;
            vItem.AccessKeyId = Account.syn.AccessKeyId;

            // The result is treated as successful only when printRecordUploadResult contains "OK".
            var result = Request_Api.printerecord_upload(vItem);

            if (!result.printRecordUploadResult.Contains("OK"))
            {
                MessageBox.Show(@"未能与服务器正确同步用户信息");
                return false;
            }

            return true;
        }
    }
}
