using System.Management;
using BarCode;
using BarCode.melteRia;

namespace BarCodePrint
{
    /// <summary>
    /// 主窗口的局域网打印：打印服务器、打印客户端和它们的标签计数，标签预览，本机序列号
    /// </summary>
    public partial class Form1
    {
        //打印服务器窗口(打开时)
        public PrinterServer pserver;
        //打印客户端窗口(打开时)
        public PrinterClient pclient;
        //客户端与打印服务器的连接
        public ClientPrint cp;
        //客户端待发送的标签
        public renderqueue<PrintConfig> m_client_queue = new renderqueue<PrintConfig>(200);
        //客户端已发送的标签数
        public int SendPacketCount;
        //服务器收到后已打印的标签数
        public int PrintPacketCount;
        //为 true 时打印客户端把当前标签(或可变数据的全部标签)按份数放入待发送队列
        public bool SingalPrint;

        /// <summary>
        /// 在画板上显示标签；isPrint 时再打印一份(打印的是画板，所以打印总会先显示)
        /// </summary>
        public void preview_tag(PrintConfig cfg, bool isShow, bool isPrint)
        {
            if (cfg == null)
            {
                return;
            }
            if (isShow || isPrint)
            {
                // The canvas is rebuilt from cfg by serializing it to the "temp" file and loading
                // that file back. PrintBar prints whatever is on the canvas, so this load must
                // come before printing.
                SerializeHelper.Serialize(typeof(PrintConfig), cfg, "temp");
                loadFromFile("temp");
            }
            if (isPrint)
            {
                PrintBar(1);
                // This counts one for each label actually printed. SendPacketCount counts labels
                // sent, not labels printed.
                PrintPacketCount++;
            }
        }

        /// <summary>
        /// 本机序列号(CPU 的 ProcessorId)，取不到时为 "unknow"
        /// </summary>
        public string GetSN()
        {
            try
            {
                string cpuInfo = "";
                ManagementClass mc = new ManagementClass("Win32_Processor");
                // If there are several processors, the last instance wins. If there are none, the
                // result is an empty string, not "unknow".
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    // A null ProcessorId throws here, and the catch then returns "unknow".
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                }
                return cpuInfo;
            }
            catch
            {
                return "unknow";
            }
        }
    }
}
