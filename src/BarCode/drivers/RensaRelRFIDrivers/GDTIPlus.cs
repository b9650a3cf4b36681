/*
 * Field-only records: GDTIPlus holds one entry's values and GDTIPlusPlus inherits them all, adding
 * host-name encoding, length and text.
 */
using System;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public class GDTIPlus
    {
        public Byte EPCHeader;
        public Boolean DataToggle;
        public GDTIFilterValue gDTIFilter;
        public String Prefx;
        public String Item;
        public String CheckNum;
        public EncodingIndicator encodingIndicator;
        /// <summary>
        /// Set independently of SerialComponent; nothing in the class derives one from the other.
        /// </summary>
        public int Length;
        public string SerialComponent;
        public string Gs1DigitalLink;
    }

    public class GDTIPlusPlus : GDTIPlus
    {
        public HostNameEncodingIndicator hostNameEncodingIndicator;
        public int hostNameLength;
        public String hostName;
    }
}
