/*
 * Plain data holders with no logic: DSGTINPuls stores one record's fields, and DSGTINPulsPuls adds
 * host-name fields on top, so an extended instance fits anywhere the base type is accepted.
 */
using System;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public class DSGTINPuls
    {
        public Byte EPCHeader;
        public Boolean DataToggle;
        public SGTINFilterValue sGTINFilterValue;
        public DateTypeIndicator dateTypeIndicator;
        /// <summary>
        /// Kept as a string beside its type indicator; no parsing of the value happens in these
        /// classes.
        /// </summary>
        public String DateValue;
        public string Indicator;
        public string Prefx;
        public string Item;
        public string CheckNum;
        public EncodingIndicator encodingIndicator ;
        public int Length;
        public string SerialNumber;
        public string Gs1DigitalLink;
    }

    public class DSGTINPulsPuls : DSGTINPuls
    {
        public HostNameEncodingIndicator hostNameEncodingIndicator;
        public int hostNameLength;
        public String hostName;
    }
}
