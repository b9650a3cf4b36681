namespace BarCode.drivers.RensaRelPrinterDrivers
{
    /// <summary>
    /// USB设备信息
    /// </summary>
    public class USBDeviceInfo
    {
        /// <summary>
        /// Values are set only here. The setters are private, so an instance keeps these values
        /// after construction.
        /// </summary>
        public USBDeviceInfo(string deviceID, string pnpDeviceID, string description)
        {
            DeviceID = deviceID;
            PnpDeviceID = pnpDeviceID;
            Description = description;
        }

        public string DeviceID { get; private set; }
        public string PnpDeviceID { get; private set; }
        public string Description { get; private set; }
    }
}
