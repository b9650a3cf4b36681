/*
 * Queries WMI for all Win32_USBHub instances and wraps each one's DeviceID, PNPDeviceID and
 * Description in a USBDeviceInfo, in enumeration order. The searcher and its result collection are
 * disposed once the list is built.
 */
using BarCode.drivers.RensaRelPrinterDrivers;
using System.Collections.Generic;
using System.Management;

namespace BarCode.drivers.RensaRelPrinterDrivers

{
    public static class GetUSBDevice
    {
        public static List<USBDeviceInfo> GetUSBDevices()
        {
            List<USBDeviceInfo> devices = new List<USBDeviceInfo>();

            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_USBHub"))
            using (ManagementObjectCollection collection = searcher.Get())
            {
                foreach (ManagementBaseObject device in collection)
                {
                    // The direct casts accept a string or null, and any other property type throws
                    // InvalidCastException.
                    devices.Add( new USBDeviceInfo(
                        (
                        string)device.GetPropertyValue("DeviceID"),
                        (string)device.GetPropertyValue("PNPDeviceID"),
                        (string)device.GetPropertyValue("Description")
                    ));
                }
            }

            return devices;
        }
    }
}
