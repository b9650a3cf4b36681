/*
 * Sequential-layout class carrying a document name, output file and data type, each field
 * marshaled as an ANSI string pointer.
 */
using System.Runtime.InteropServices;

namespace BarCode.drivers.RensaRelPrinterDrivers
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public class DocInfo
    {
        [MarshalAs(UnmanagedType.LPStr)]
        public string DocName;

        [MarshalAs(UnmanagedType.LPStr)]
        public string OutputFile;

        [MarshalAs(UnmanagedType.LPStr)]
        public string DataType;
    }
}
