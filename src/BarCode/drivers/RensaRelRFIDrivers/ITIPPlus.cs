/*
 * Field-only records: ITIPPlus holds one entry's values, including Piece and Total as strings, and
 * ITIPPlusPlus inherits them, adding host-name fields.
 */
using System;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public class ITIPPlus
    {
        public Byte EPCHeader;
        public Boolean DataToggle;
        public ITIPFilterValue iTIPFilter;
        public String Indicator;
        public String Prefx;
        public String Item;
        public String CheckNum;
        public string Piece;
        public string Total;
        public EncodingIndicator encodingIndicator;
        /// <summary>
        /// Set by callers independently of Serial; no code in these classes ties the two together.
        /// </summary>
        public int Length;
        public string Serial;
        public string Gs1DigitalLink;
    }

    public class ITIPPlusPlus : ITIPPlus
    {
        public HostNameEncodingIndicator hostNameEncodingIndicator;
        public int hostNameLength;
        public String hostName;
    }
}
