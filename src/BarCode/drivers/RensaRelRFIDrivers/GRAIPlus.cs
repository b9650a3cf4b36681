/*
 * Field-only records: GRAIPlus holds one entry's values and GRAIPlusPlus inherits them, adding
 * host-name encoding, length and text.
 */
using System;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public class GRAIPlus
    {
        public Byte EPCHeader;
        public Boolean DataToggle;
        public GRAIFilterValue gRAIFilter;
        public String Prefx;
        public String Item;
        public String CheckNum;
        public EncodingIndicator encodingIndicator;
        public int Length;
        public string SerialComponent;
        public string Gs1DigitalLink;
    }

    public class GRAIPlusPlus : GRAIPlus
    {
        public HostNameEncodingIndicator hostNameEncodingIndicator;
        /// <summary>
        /// Stored separately from hostName; the length is not computed from the string in these
        /// classes.
        /// </summary>
        public int hostNameLength;
        public String hostName;
    }
}
