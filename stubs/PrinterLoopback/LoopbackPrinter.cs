// Stand-in for a network label printer (a device): listens on 127.0.0.1 at a free port and keeps
// each job it receives, one job per connection, in the order the jobs arrive.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PrinterLoopback
{
    public class LoopbackPrinter : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        /// <summary>
        /// The bytes of each finished connection.
        /// </summary>
        public readonly BlockingCollection<byte[]> Jobs = new BlockingCollection<byte[]>();

        public int Port { get; private set; }

        public LoopbackPrinter()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (MemoryStream job = new MemoryStream())
                    {
                        client.GetStream().CopyTo(job);
                        Jobs.Add(job.ToArray());
                    }
                }
            }
            catch (SocketException)
            {
                // Dispose stopped the listener.
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
