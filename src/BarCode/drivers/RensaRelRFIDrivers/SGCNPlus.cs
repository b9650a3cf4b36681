/*
 * Field-only records: SGCNPlus holds one entry's values and SGCNPlusPlus inherits them with added
 * host-name fields.
 */
using System;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public class SGCNPlus
    {
        public Byte EPCHeader;
        public Boolean DataToggle;
        public SGCNFilterValue sGCNFilter;
        /// <summary>
        /// Partition and Length are ints beside string parts, and both start at zero on a new
        /// instance.
        /// </summary>
        public int Partition;
        public String Prefx;
        public String Coupon;
        public String CheckNum;
        public int Length;
        public string Serial;
        public string Gs1DigitalLink;
    }

    public class SGCNPlusPlus : SGCNPlus
    {
        public HostNameEncodingIndicator hostNameEncodingIndicator;
        public int hostNameLength;
        public String hostName;
    }
}
