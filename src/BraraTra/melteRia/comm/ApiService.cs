using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace BraraTra.melteRia.comm
{
    /// <summary>
    /// 网络检测
    /// </summary>
    public static class ApiService
    {
        /// <summary>
        /// Ping 主机，1 秒内有应答返回 true
        /// </summary>
        public static bool IsPingIP(string host)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    // Waits at most 1000 ms.
                    return ping.Send(host, 1000).Status == IPStatus.Success;
                }
            }
            catch
            {
                // A null or unresolvable host or a ping failure all give false rather than
                // throwing.
                return false;
            }
        }

        /// <summary>
        /// 本机 IPv4 地址，没有时返回 127.0.0.1
        /// </summary>
        public static string getip()
        {
            try
            {
                // Returns the first IPv4 address the host-name lookup lists. Any lookup exception
                // falls through to loopback.
                foreach (IPAddress ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return ip.ToString();
                    }
                }
            }
            catch
            {
            }
            return "127.0.0.1";
        }
    }
}
