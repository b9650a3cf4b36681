/*
 * Field-only records: GSRNPlus has no encoding indicator or Length field, and GSRNPlusPlus
 * inherits it, adding host-name encoding, length and text.
 */
using System;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public class GSRNPlus
    {
        public Byte EPCHeader;
        public Boolean DataToggle;
        public GSRNFilterValue gSRNFilter;
        public String Prefx;
        public String Item;
        public String CheckNum;
        public string Gs1DigitalLink;
    }

    public class GSRNPlusPlus : GSRNPlus
    {
        public HostNameEncodingIndicator hostNameEncodingIndicator;
        public int hostNameLength;
        public String hostName;
    }
}
