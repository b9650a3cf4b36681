// Runs the vendor-server stand-in alone: VendorServer.exe [port] [DES key]; the defaults match src/BarCode/App.config
// and SecurityUtil.Secret_String.
using System;
using System.Threading;

namespace VendorServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            StandInServer server = new StandInServer(args.Length > 0 ? Convert.ToInt32(args[0]) : 18086, args.Length > 1 ? args[1] : "YOUR_SECRET");
            server.Start();
            Console.WriteLine("vendor server stand-in on http://127.0.0.1:" + server.Port + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
