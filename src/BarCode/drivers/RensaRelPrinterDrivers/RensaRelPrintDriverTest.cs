
/*
 * Sample that first sets RensaRelPrintHelper's shared static settings (EPL commands, a
 * driver-based printer chosen by its control-panel name) and then sends one label. The settings
 * must be in place before PrintCommand runs.
 */
namespace BarCode.drivers.RensaRelPrinterDrivers
{
    internal class RensaRelPrintDriverTest
    {
        private RensaRelPrintDriverTest()
        {
            RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.EPL; //指令模式
            RensaRelPrintHelper.PrinterName = "ZDesigner GK888t (EPL)"; //这是打开打印机控制面板显示的名称
            RensaRelPrintHelper.PrinterType = DeviceType.DRV; //打印方式
            // The text is raw EPL: N clears the image buffer, Q sets label length and gap, A lines
            // print text, B prints a barcode and P1 prints one copy.
            RensaRelPrintHelper.PrintCommand(
                "N\r\n" +
                "Q400,025\n\r" +
                "A140,45,0,8,1,1,N,\"古典黄芥沫调味酱\"\r\n" +
                "A140,90,0,8,1,1,N,\"规格:\"\r\n" +
                "A240,95,0,4,1,1,N,\"100ML/瓶\"\r\n" +
                "A140,135,0,8,1,1,N,\"生产日期:\"\r\n" +
                "A300,140,0,4,1,1,N,\"2015-10-02\"\r\n" +
                "B140,180,0,1,3,2,100,B,\"8957891234567895789588535\"\r\n" +
                "P1\r\n".ToString());
        }
    }
}
