/*
 * Field-only records: SGTINPuls stores one entry's values and SGTINPulsPuls inherits them, adding
 * host-name fields; DSGTINPuls repeats this shape with extra date fields.
 */
using System;

namespace BarCode.drivers.RensaRelRFIDrivers
{

    public class SGTINPuls
    {
        /// <summary>
        /// Declared with the byte keyword, the same type as the System.Byte used by the other
        /// records.
        /// </summary>
        public byte EPCHeader;
        public Boolean DataToggle;
        public SGTINFilterValue sGTINFilterValue;
        public String Indicator;
        public String Prefx;
        public String Item;
        public String CheckNum;
        public EncodingIndicator encodingIndicator ;
        public int Length;
        public string SerialNumber;
        public string Gs1DigitalLink;
    }

    public class SGTINPulsPuls: SGTINPuls
    {
        public HostNameEncodingIndicator hostNameEncodingIndicator;
        public int hostNameLength;
        public String  hostName;
    }
}
