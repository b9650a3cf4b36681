/*
 * Field-only records: SSCCPlus has no encoding indicator or Length, and SSCCPlusPlus inherits it,
 * adding host-name encoding, length and text. A new instance starts with null strings.
 */
using System;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public class SSCCPlus
    {
        public Byte EPCHeader;
        public Boolean DataToggle;
        public SSCCFilterValue sCCFilterValue;
        public String Indicator;
        public String Prefx;
        public String Item;
        public String CheckNum;
        public string Gs1DigitalLink;
    }

    public class SSCCPlusPlus : SSCCPlus
    {
        public HostNameEncodingIndicator hostNameEncodingIndicator;
        public int hostNameLength;
        public String hostName;
    }
}
