/*
 * Field-only records: GIAIPlus holds one entry's values; GIAIPlusPlus inherits them and adds
 * host-name fields. A new instance has null strings, zero Length and false DataToggle.
 */
using System;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public class GIAIPlus
    {
        public Byte EPCHeader;
        public Boolean DataToggle;
        public GIAIFilterValue gIAIFilter;
        public String Prefx;
        public EncodingIndicator encodingIndicator;
        public int Length;
        public string Item;
        public string Gs1DigitalLink;
    }

    public class GIAIPlusPlus : GIAIPlus
    {
        public HostNameEncodingIndicator hostNameEncodingIndicator;
        public int hostNameLength;
        public String hostName;
    }
}
