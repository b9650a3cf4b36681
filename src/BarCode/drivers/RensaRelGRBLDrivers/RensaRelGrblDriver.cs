using BarCodePrint;
using System.IO.Ports;

namespace BarCode.drivers.RensaRelGRBLDrivers
{
    /// <summary>
    /// GRBL 激光雕刻机驱动：cmds 放一行 G 代码，RensaRelPrint 经串口(Global.PrinterPorts，115200 8N1)发送
    /// </summary>
    public class RensaRelGrblDriver
    {
        public string cmds = "";

        /// <summary>
        /// GRBL 在串口打开时复位，所以串口打开一次后一直保持
        /// </summary>
        private SerialPort port;

        /// <summary>
        /// Each call sends cmds as one line. The first call opens the port and later calls reuse
        /// it, so a port name change after that has no effect.
        /// </summary>
        public void RensaRelPrint()
        {
            if (port == null)
            {
                // Colons are stripped from the configured name, so "COM3:" opens as "COM3".
                SerialPort sp = new SerialPort(Global.PrinterPorts.Replace(":", ""), 115200);
                // WriteLine appends this terminator, so each cmds string reaches the controller as
                // one line ending in \n.
                sp.NewLine = "\n";
                sp.Open();
                port = sp;
            }
            port.WriteLine(cmds);
        }
    }
}
