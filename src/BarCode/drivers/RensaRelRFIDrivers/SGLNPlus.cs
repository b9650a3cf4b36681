/*
 * Field-only records: SGLNPlus holds one entry's values and SGLNPlusPlus inherits them, adding
 * host-name encoding, length and text.
 */
using System;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public class SGLNPlus
    {
        public Byte EPCHeader;
        public Boolean DataToggle;
        public SGLNFilterValue sGLNFilter;
        public String Prefx;
        public String Item;
        public String CheckNum;
        public EncodingIndicator encodingIndicator;
        /// <summary>
        /// Assigned independently of GLNExension; nothing in these classes computes it.
        /// </summary>
        public int Length;
        public string GLNExension;
        public string Gs1DigitalLink;
    }

    public class SGLNPlusPlus : SGLNPlus
    {
        public HostNameEncodingIndicator hostNameEncodingIndicator;
        public int hostNameLength;
        public String hostName;
    }
}
