using System.Linq;
using System.Text;
using BarCode.drivers.RensaRelPrinterDrivers;
using BarCodePrint;
using PrinterLoopback;
using Xunit;

namespace BarCode.Tests
{
    public class PrintTransportTests
    {
        [Fact]
        public void ConnectionTestReachesTheNetworkPrinter()
        {
            using (LoopbackPrinter printer = new LoopbackPrinter())
            {
                Global.PrinterInterface = 5;
                Global.PrinterIP = "127.0.0.1";
                Global.PrinterPORT = printer.Port.ToString();
                Assert.True(new RensaRelPrinterDriver().HCratePrintConnectTest());
                byte[] job;
                Assert.True(printer.Jobs.TryTake(out job, 5000));
                // The connection test sends exactly one space byte.
                Assert.Equal(new byte[] { 0x20 }, job);
            }
        }

        [Fact]
        public void DplScriptArrivesWithControlBytesRawImageBytesAndChineseText()
        {
            using (LoopbackPrinter printer = new LoopbackPrinter())
            {
                RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.DPL;
                RensaRelPrintHelper.PrinterType = DeviceType.TCP;
                RensaRelPrintHelper.TcpIpAddress = "127.0.0.1";
                RensaRelPrintHelper.TcpPort = printer.Port;
                byte[] pcx = { 0x0A, 0x80, 0xC1, 0xFF };
                // TransferFormat must turn the raw bytes back one-to-one. The <STX> and <CR> tags
                // must become 0x02 and 0x0D, and the Chinese text must go out as GB2312.
                Assert.True(RensaRelPrintHelper.PrintCommand("<STX>L<CR>" + RensaRelPrintHelper.TransferFormat.GetString(pcx) + "标签"));
                byte[] job;
                Assert.True(printer.Jobs.TryTake(out job, 5000));
                Assert.Equal(new byte[] { 0x02, (byte)'L', 0x0D }.Concat(pcx).Concat(Encoding.GetEncoding("GB2312").GetBytes("标签")), job);
            }
        }

        [Fact]
        public void ConnectionTestFailsWhenNoPrinterListens()
        {
            LoopbackPrinter printer = new LoopbackPrinter();
            // Disposing frees the port, so connecting must fail and the test must return false
            // rather than throw.
            printer.Dispose();
            Global.PrinterInterface = 5;
            Global.PrinterIP = "127.0.0.1";
            Global.PrinterPORT = printer.Port.ToString();
            Assert.False(new RensaRelPrinterDriver().HCratePrintConnectTest());
        }
    }
}
