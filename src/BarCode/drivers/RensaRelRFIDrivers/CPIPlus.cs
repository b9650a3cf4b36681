/*
 * Plain data holders: CPIPlus carries one record's values in public fields with no logic, and
 * CPIPlusPlus adds host-name fields, so it can be passed wherever CPIPlus is expected.
 */
using System;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public class CPIPlus
    {
        public Byte EPCHeader;
        public Boolean DataToggle;
        public CPIFilterValue cPIFilter;
        public String Prefx;
        public EncodingIndicator encodingIndicator;
        public int Length;
        public string Component;
        public string Serial;
        public string Gs1DigitalLink;
    }

    public class CPIPlusPlus : CPIPlus
    {
        public HostNameEncodingIndicator hostNameEncodingIndicator;
        public int hostNameLength;
        public String hostName;
    }
}
