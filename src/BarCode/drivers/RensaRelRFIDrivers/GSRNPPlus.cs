/*
 * Field-only records shaped like GSRNPlus but a distinct type; there is no encoding indicator or
 * Length, and GSRNPPlusPlus adds host-name fields.
 */
using System;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public class GSRNPPlus
    {
        public Byte EPCHeader;
        public Boolean DataToggle;
        public GSRNFilterValue gSRNFilter;
        public String Prefx;
        public String Item;
        public String CheckNum;
        public string Gs1DigitalLink;
    }

    public class GSRNPPlusPlus : GSRNPPlus
    {
        public HostNameEncodingIndicator hostNameEncodingIndicator;
        public int hostNameLength;
        public String hostName;
    }
}
