/*
 * Returns the sorted printer port names from the Windows spooler's ANSI EnumPorts at level 2. A
 * first call with an empty buffer gets the byte count, and a second call fills unmanaged memory
 * from which each PORT_INFO_2 record is copied out. Any failure is printed to the console and
 * yields null. The buffer is freed in every case.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace BarCode.drivers.RensaRelPrinterDrivers
{
    public static class GetPrinterPort
    {
        [DllImport("winspool.drv", EntryPoint = "EnumPortsA", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern int EnumPorts(string pName, int Level, IntPtr lpbPorts, int cbBuf, ref int pcbNeeded, ref int pcReturned);

        public static List<string> GetPortNames()
        {
            int bytesNeeded = 0;
            int itemsReturned = 0;

            IntPtr pBytes = IntPtr.Zero;
            IntPtr pOrgin = IntPtr.Zero;

            List<string> ports = new List<string>();

            PORT_INFO_2[] portInfo = null;

            try
            {
                // With a zero-size buffer this call only reports bytesNeeded, and its return value
                // is ignored.
                EnumPorts("", 2, pBytes, 0, ref bytesNeeded, ref itemsReturned);

                pBytes = Marshal.AllocHGlobal(Convert.ToInt32(bytesNeeded + 1));

                // A zero return means failure, which is turned into a Win32Exception and handled
                // by the catch below.
                if (EnumPorts("", 2, pBytes, bytesNeeded, ref bytesNeeded, ref itemsReturned) != 0)
                {
                    pOrgin = pBytes;

                    portInfo = new PORT_INFO_2[itemsReturned];

                    for (int i = 0; i < itemsReturned; i++)
                    {
                        portInfo[i] = (PORT_INFO_2)Marshal.PtrToStructure(pOrgin, typeof(PORT_INFO_2));
                        // Steps by one marshaled record: on 64-bit, three string pointers plus two
                        // 4-byte ints give 32 bytes.
                        pOrgin = (IntPtr)((long)pOrgin + Marshal.SizeOf(typeof(PORT_INFO_2)));
                    }

                    pOrgin = IntPtr.Zero;
                }
                else
                {
                    throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
                }

                // If the spooler reports zero items, an empty list is returned rather than null.
                for (int i = 0; i < itemsReturned; i++)
                {
                    ports.Add(portInfo[i].pPortName);
                }

                ports.Sort();

                return ports;
            }
            catch (Exception ex)
            {
                Console.WriteLine(string.Format("Error getting available ports: {0}", ex.Message));

                return null;
            }
            finally
            {
                // Skipped when allocation never happened, so FreeHGlobal only sees a buffer this
                // method allocated.
                if (pBytes != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(pBytes);

                    pBytes = IntPtr.Zero;
                    pOrgin = IntPtr.Zero;
                }
            }
        }

        /// <summary>
        /// Bit flags that combine: a writable, network-attached port would be 0x1 | 0x8 = 9.
        /// </summary>
        [Flags]
        public enum PortType
        {
            write = 0x1,
            read = 0x2,
            redirected = 0x4,
            net_attached = 0x8
        }

        /// <summary>
        /// The field order mirrors the native record so that PtrToStructure reads each member at
        /// the right offset.
        /// </summary>
        public struct PORT_INFO_2
        {
            public string pPortName;
            public string pMonitorName;
            public string pDescription;
            public PortType fPortType;
            internal int Reserved;
        }
    }
}
