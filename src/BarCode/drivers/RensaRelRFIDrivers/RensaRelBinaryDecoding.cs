/*
 * Turns raw EPC bytes read from an RFID tag into text. Detect classifies a tag by testing the
 * first eight bits, and up to seven further versions of them made by RensaRelCommon.LeftShift,
 * against a fixed pattern per scheme, and returns the matching EPCT value or EPCT.NONE. Two
 * DeCoding overloads and two DeCoding2TagFormat overloads pick a per-scheme decoder, either from
 * the first byte or from an EPCT value the caller supplies, such as one Detect returned. The
 * TagFormat overloads hand every header or type they do not list back to the matching DeCoding
 * overload. All four dispatchers return an empty string for caught exceptions and unhandled cases,
 * and DeCodingSGTIN96 is one decoder, splitting a 96-bit SGTIN into three numbers for a
 * urn:epc:id:sgtin URI.
 */
using BarCodePrint;
using System;
using System.Collections;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryDecoding
    {
        /// <summary>
        /// Compares bits 0 to 7 of the converted array against one pattern per EPCT member and
        /// returns the first match. Read with bit 0 as the most significant bit, each pattern
        /// equals the header byte DeCoding maps to the same scheme; for example 0,0,1,0,1,1,0,0 is
        /// 0x2C, GDTI96. A pass with no match runs the array through LeftShift and tries again, for
        /// at most eight passes, then EPCT.NONE is returned. There is no try block here, so
        /// BitArray.Get throws ArgumentOutOfRangeException if the array is shorter than the indexes
        /// read.
        /// </summary>
        public EPCT Detect(byte[] EpcData)
        {
            // Uses the Full variant of the byte-to-bit conversion, unlike DeCodingSGTIN96, which
            // uses Bytes2BitArray; both feed BigEndingChange, and the patterns below index the
            // array that this pair produces.
            BitArray EpcBit = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            // Counts how many times LeftShift has been applied; it goes up once for each pass that
            // matched nothing.
            int movetime = 0;

            // Each pass tests every pattern against the current array, and only a pass with no
            // match leads to a shift, so a tag matched on the first pass is classified from its
            // unshifted bits.
            for (int i = 0; i < 8; i++)
            {
                #region "0000,0010,0100,00000"

                // The first group covers 0x2C to 0x2F: GDTI96, GSRN96, GSRNP96 and DoD96 share
                // 0,0,1,0,1,1 in bits 0 to 5 and differ only in bits 6 and 7.
                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) &&
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == false) &&
                    (EpcBit.Get(4) == true) && 
                    (EpcBit.Get(5) == true) &&
                    (EpcBit.Get(6) == false) &&
                    (EpcBit.Get(7) == false))
                {
                    return EPCT.GDTI96;
                }
                #endregion

                #region "0000,0010,0100,00001"
                // 0,0,1,0,1,1,0,1 is 0x2D, the header DeCoding sends to DeCodingGSRN96.
                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) &&
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == false) &&
                    (EpcBit.Get(4) == true) && 
                    (EpcBit.Get(5) == true) &&
                    (EpcBit.Get(6) == false) &&
                    (EpcBit.Get(7) == true))
                {
                    return EPCT.GSRN96;
                }
                #endregion

                #region "0000,0010,0100,00010"
                // 0,0,1,0,1,1,1,0 is 0x2E, GSRNP96 in both Detect and DeCoding.
                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) &&
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == false) &&
                    (EpcBit.Get(4) == true) && 
                    (EpcBit.Get(5) == true) &&
                    (EpcBit.Get(6) == true) &&
                    (EpcBit.Get(7) == false))
                {
                    return EPCT.GSRNP96;
                }
                #endregion

                #region "0000,0010,0100,0101"
                // 0,0,1,0,1,1,1,1 is 0x2F. Detect can return DoD96, but DeCoding gives an empty
                // string for header 0x2F and DeCoding(epc, EPCT) has no DoD96 case, so both yield
                // an empty string for it.
                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) &&
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == false) &&
                    (EpcBit.Get(4) == true) && 
                    (EpcBit.Get(5) == true) &&
                    (EpcBit.Get(6) == true) &&
                    (EpcBit.Get(7) == true))
                {
                    return EPCT.DoD96;
                }
                #endregion

                #region "0000,0011,0000,0000"

                // The 0x30 to 0x3F group keeps bits 0 to 3 at 0,0,1,1 and spells the low nibble in
                // bits 4 to 7; 0,0,1,1,0,0,0,0 is 0x30, the header DeCoding sends to
                // DeCodingSGTIN96.
                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) &&
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == true) &&
                    (EpcBit.Get(4) == false) && 
                    (EpcBit.Get(5) == false) &&
                    (EpcBit.Get(6) == false) &&
                    (EpcBit.Get(7) == false))
                {
                    return EPCT.SGTIN96;
                }
                #endregion

                #region "0000,0011,0000,0001"
                // 0,0,1,1,0,0,0,1 is 0x31, SSCC96; the low nibble in bits 4 to 7 reads 0001.
                if ((EpcBit.Get(0) == false) && (EpcBit.Get(1) == false) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                  && (EpcBit.Get(4) == false) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == false) && (EpcBit.Get(7) == true))
                {
                    return EPCT.SSCC96;
                }
                #endregion

                #region "0000,0011,0000,0010"
                if ((EpcBit.Get(0) == false) && (EpcBit.Get(1) == false) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == false) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == false))
                {
                    return EPCT.SGLN96;
                }
                #endregion

                #region "0000,0011,0000,0011"
                if ((EpcBit.Get(0) == false) && (EpcBit.Get(1) == false) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                  && (EpcBit.Get(4) == false) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == true))
                {
                    return EPCT.GRAI96;
                }
                #endregion

                #region "0000,0011,0000,0100"
                if ((EpcBit.Get(0) == false) && (EpcBit.Get(1) == false) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == false) && (EpcBit.Get(5) == true) && (EpcBit.Get(6) == false) && (EpcBit.Get(7) == false))
                {
                    return EPCT.GIAI96;
                }
                #endregion

                #region "0000,0011,0000,0101"

                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) &&
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == true) &&
                    (EpcBit.Get(4) == false) && 
                    (EpcBit.Get(5) == true) &&
                    (EpcBit.Get(6) == false) &&
                    (EpcBit.Get(7) == true))
                {
                    return EPCT.GID96;
                }
                #endregion

                #region "0000,0011,0000,0110"

                // 0,0,1,1,0,1,1,0 is 0x36, the same value DeCoding maps to DeCodingSGTIN198.
                if ((EpcBit.Get(0) == false) &&
                    (EpcBit.Get(1) == false) &&
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == true) &&
                    (EpcBit.Get(4) == false) && 
                    (EpcBit.Get(5) == true) &&
                    (EpcBit.Get(6) == true) &&
                    (EpcBit.Get(7) == false))
                {
                    return EPCT.SGTIN198;
                }
                #endregion

                #region "0000,0011,0000,0111"

                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) && 
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == true)
                  && (EpcBit.Get(4) == false) && 
                    (EpcBit.Get(5) == true) &&
                    (EpcBit.Get(6) == true) &&
                    (EpcBit.Get(7) == true))
                {
                    return EPCT.GRAI170;
                }
                #endregion

                #region "0000,0011,0000,1000"

                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) && 
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == true) && 
                    (EpcBit.Get(5) == false) &&
                    (EpcBit.Get(6) == false) &&
                    (EpcBit.Get(7) == false))
                {
                    return EPCT.GIAI202;
                }
                #endregion

                #region "0000,0011,0000,1001"

                // 0x39 for SGLN195: bits 4 to 7 read 1,0,0,1, low nibble 9.
                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) &&
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == true) &&
                    (EpcBit.Get(4) == true) && 
                    (EpcBit.Get(5) == false) &&
                    (EpcBit.Get(6) == false) &&
                    (EpcBit.Get(7) == true))
                {
                    return EPCT.SGLN195;
                }
                #endregion

                #region "0000,0011,0000,1010"
                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) &&
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == true) &&
                    (EpcBit.Get(4) == true) && 
                    (EpcBit.Get(5) == false) &&
                    (EpcBit.Get(6) == true) &&
                    (EpcBit.Get(7) == false))
                {
                    return EPCT.GDTI113;
                }
                #endregion

                #region "0000,0011,0000,1011"

                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) &&
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == true) &&
                    (EpcBit.Get(4) == true) && 
                    (EpcBit.Get(5) == false) &&
                    (EpcBit.Get(6) == true) &&
                    (EpcBit.Get(7) == true))
                {
                    // 0x3B: the EPCT member is SylaVan, while both DeCoding overloads decode this
                    // case with DeCodingADIPlus.
                    return EPCT.SylaVan;
                }
                #endregion

                #region "0000,0011,0000,1100"
                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) &&
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == true) &&
                    (EpcBit.Get(4) == true) && 
                    (EpcBit.Get(5) == true) &&
                    (EpcBit.Get(6) == false) &&
                    (EpcBit.Get(7) == false))
                {
                    // 0,0,1,1,1,1,0,0 is 0x3C, CPI96; the next test, 0x3D, is CPIVar, which the
                    // dispatchers decode with DeCodingCPI_var.
                    return EPCT.CPI96;
                }
                #endregion

                #region "0000,0011,0000,1101"
                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) &&
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == true) &&
                    (EpcBit.Get(4) == true) && 
                    (EpcBit.Get(5) == true) &&
                    (EpcBit.Get(6) == false) &&
                    (EpcBit.Get(7) == true))
                {
                    return EPCT.CPIVar;
                }
                #endregion

                #region "0000,0011,0000,11100"

                // The only pattern that reads more than eight bits: besides 0x3E in bits 0 to 7 it
                // needs bits 8 and 9 clear. Because && short-circuits, bits 8 and 9 are read only
                // once the first eight match. If 0x3E is followed by a set bit 8 or 9, no other
                // pattern fits 0x3E, so the pass ends without a match and the loop shifts.
                // DeCoding, by contrast, dispatches 0x3E from the byte alone.
                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) &&
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == true) &&
                    (EpcBit.Get(4) == true) && 
                    (EpcBit.Get(5) == true) &&
                    (EpcBit.Get(6) == true) &&
                    (EpcBit.Get(7) == false)
                    && (EpcBit.Get(8) == false)
                    && (EpcBit.Get(9) == false))
                {
                    return EPCT.GDTI174;
                }
                #endregion

                #region "0000,0011,0000,1111"

                // 0,0,1,1,1,1,1,1 is 0x3F, SGCN96; GDTI174 above shares the first seven bits but
                // needs bit 7 clear, so the two cannot both match.
                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == false) &&
                    (EpcBit.Get(2) == true) && 
                    (EpcBit.Get(3) == true) &&
                    (EpcBit.Get(4) == true) && 
                    (EpcBit.Get(5) == true) &&
                    (EpcBit.Get(6) == true) &&
                    (EpcBit.Get(7) == true))
                {
                    return EPCT.SGCN96;
                }
                #endregion

                #region "0011,0000,1000,0000"

                // 0,1,0,0,0,0,0,0 is 0x40 and the next test, ending in 1, is 0x41; these are the
                // two ITIP headers.
                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == true) &&
                    (EpcBit.Get(2) == false) &&
                    (EpcBit.Get(3) == false) &&
                    (EpcBit.Get(4) == false) && 
                    (EpcBit.Get(5) == false) &&
                    (EpcBit.Get(6) == false) &&
                    (EpcBit.Get(7) == false))
                {
                    return EPCT.ITIP110;
                }
                #endregion

                #region "0011,0000,1000,0001"

                if ((EpcBit.Get(0) == false) && 
                    (EpcBit.Get(1) == true) &&
                    (EpcBit.Get(2) == false) &&
                    (EpcBit.Get(3) == false) &&
                    (EpcBit.Get(4) == false) && 
                    (EpcBit.Get(5) == false) &&
                    (EpcBit.Get(6) == false) &&
                    (EpcBit.Get(7) == true))
                {
                    return EPCT.ITIP212;
                }
                #endregion

                #region "0000,1111,0000,0000"
                // From here every pattern starts with 1,1,1. With bit 3 set, this run covers 0xF0
                // to 0xFB for the single-plus schemes, from CPIPlus at 0xF0 through DSGTINPlus at
                // 0xFB, in header order.
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == false) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == false) && (EpcBit.Get(7) == false))
                {
                    return EPCT.CPIPlus;
                }
                #endregion

                #region "0000,1111,0000,0001"
                // 1,1,1,1,0,0,0,1 is 0xF1, GRAIPlus.
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                  && (EpcBit.Get(4) == false) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == false) && (EpcBit.Get(7) == true))
                {
                    return EPCT.GRAIPlus;
                }
                #endregion

                #region "0000,1111,0000,0010"
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                  && (EpcBit.Get(4) == false) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == false))
                {
                    return EPCT.SGLNPlus;
                }
                #endregion

                #region "0000,1111,0000,0011"
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == false) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == true))
                {
                    return EPCT.ITIPPlus;
                }
                #endregion

                #region "0000,1111,0000,0100"
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == false) && (EpcBit.Get(5) == true) && (EpcBit.Get(6) == false) && (EpcBit.Get(7) == false))
                {
                    return EPCT.GSRNPlus;
                }
                #endregion

                #region "0000,1111,0000,0101"
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == false) && (EpcBit.Get(5) == true) && (EpcBit.Get(6) == false) && (EpcBit.Get(7) == true))
                {
                    return EPCT.GSRNPPlus;
                }
                #endregion

                #region "0000,1111,0000,0110"
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == false) && (EpcBit.Get(5) == true) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == false))
                {
                    return EPCT.GDTIPlus;
                }
                #endregion

                #region "0000,1111,0000,0111"
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == false) && (EpcBit.Get(5) == true) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == true))
                {
                    return EPCT.SGTINPlus;
                }
                #endregion

                #region "0000,1111,0000,1000"
                // 1,1,1,1,1,0,0,0 is 0xF8, SGCNPlus.
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == false) && (EpcBit.Get(7) == false))
                {
                    return EPCT.SGCNPlus;
                }
                #endregion

                #region "0000,1111,0000,1001"
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == false) && (EpcBit.Get(7) == true))
                {
                    return EPCT.SSCCPlus;
                }
                #endregion

                #region "0000,1111,0000,1010"
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == false))
                {
                    return EPCT.GIAIPlus;
                }
                #endregion

                #region "0000,1111,0000,1011"
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == true))
                {
                    return EPCT.DSGTINPlus;
                }
                #endregion

                #region "0000,1110,0000,1100"
                // With bit 3 clear the patterns fall in 0xE6 to 0xEF, the double-plus schemes;
                // 1,1,1,0,0,1,1,0 is 0xE6, which DeCoding also routes to CPIPlusPlus.
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == false)
                 && (EpcBit.Get(4) == false) && (EpcBit.Get(5) == true) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == false))
                {
                    return EPCT.CPIPlusPlus;
                }
                #endregion

                #region "0000,1110,0000,1101"
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == false)
                  && (EpcBit.Get(4) == false) && (EpcBit.Get(5) == true) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == true))
                {
                    return EPCT.GSRNPlusPlus;
                }
                #endregion

                #region "0000,1110,0000,1110"
                // 1,1,1,0,1,0,0,0 is 0xE8, GSRNPPlusPlus.
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == false)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == false) && (EpcBit.Get(7) == false))
                {
                    return EPCT.GSRNPPlusPlus;
                }
                #endregion

                #region "0000,1110,0000,1111"
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == false)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == false) && (EpcBit.Get(7) == true))
                {
                    return EPCT.SGLNPlusPlus;
                }
                #endregion

                #region "0000,1110,0001,0000"
                // 1,1,1,0,1,0,1,0 is 0xEA; DeCoding sends that header to DeCodingGDTINPlusPlus.
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == false)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == false))
                {
                    return EPCT.GDTIPlusPlus;
                }
                #endregion

                #region "0000,1110,0001,0001"
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == false)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == false) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == true))
                {
                    return EPCT.GRAIPlusPlus;
                }
                #endregion

                #region "0000,1110,0001,0010"
                // 1,1,1,0,1,1,1,0 is 0xEE, the header DeCoding also maps to GIAIPlusPlus.
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == false)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == true) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == false))
                {
                    return EPCT.GIAIPlusPlus;
                }
                #endregion

                #region "0000,1110,0001,0011"
                // 1,1,1,0,1,1,0,0 is 0xEC, and the next test is 0xED. These tests are not in
                // numeric order, which has no effect on the result because each one compares all
                // eight bits.
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == false)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == true) && (EpcBit.Get(6) == false) && (EpcBit.Get(7) == false))
                {
                    return EPCT.SGCNPlusPlus;
                }
                #endregion

                #region "0000,1110,0001,0100"
                // 1,1,1,0,1,1,0,1 is 0xED, ITIPPlusPlus.
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == false)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == true) && (EpcBit.Get(6) == false) && (EpcBit.Get(7) == true))
                {
                    return EPCT.ITIPPlusPlus;
                }
                #endregion

                #region "0000,1110,0001,0101"
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == false)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == true) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == false))
                {
                    return EPCT.GIAIPlusPlus;
                }
                #endregion

                #region "0000,1110,0001,0111"
                // 1,1,1,0,1,1,1,1 is 0xEF, SSCCPlusPlus.
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == false)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == true) && (EpcBit.Get(6) == true) && (EpcBit.Get(7) == true))
                {
                    return EPCT.SSCCPlusPlus;
                }
                #endregion

                #region "0000,1111,0001,0000"
                // 1,1,1,1,1,1,0,0 is 0xFC and the next test is 0xFD, matching the headers DeCoding
                // sends to DeCodingDSGTINPlusPlus and DeCodingSGTINPlusPlus.
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == true) && (EpcBit.Get(6) == false) && (EpcBit.Get(7) == false))
                {
                    return EPCT.DSGTINPlusPlus;
                }
                #endregion

                #region "0000,1111,0001,0001"
                if ((EpcBit.Get(0) == true) && (EpcBit.Get(1) == true) && (EpcBit.Get(2) == true) && (EpcBit.Get(3) == true)
                 && (EpcBit.Get(4) == true) && (EpcBit.Get(5) == true) && (EpcBit.Get(6) == false) && (EpcBit.Get(7) == true))
                {
                    return EPCT.SGTINPlusPlus;
                }
                #endregion

                // Reached only when no pattern matched on this pass. LeftShift with a count of 1
                // builds the array tested on the next pass, and its result replaces EpcBit.
                EpcBit = RensaRelCommon.LeftShift(1, EpcBit);
                movetime++;
            }
            // All eight passes failed. A caller that passes this value to DeCoding(epc, EPCT) gets
            // an empty string from that overload's default case.
            return EPCT.NONE;
        }

        /// <summary>
        /// Method to detect type of EPC and call concerned function to decode Data
        /// </summary>
        /// <param name="epc">EPC received from tag</param>
        /// <returns>returns decoded information</returns>
        public string DeCoding(byte[] epc)
        {
            // Starts empty, so an unhandled header, the two headers with no decoder and any caught
            // exception all return an empty string.
            string CallBackData = "";
            // The header read and the chosen decoder run inside one try, so a failure in either
            // comes back as an empty string rather than an exception.
            try
            {
                // calling concerned function to decode EPC data
                byte Header;
                // Only the first byte chooses the decoder, with none of the bit search or shifting
                // that Detect does. A null array throws NullReferenceException and an empty one
                // IndexOutOfRangeException here, and the catch below handles both.
                Header = epc[0];

                // The switch has no default, so a header not listed leaves CallBackData empty.
                // Each decoder receives the whole array, header byte included.
                switch (Header)
                {
                    // The cases use the same header-to-scheme pairs that Detect's bit patterns
                    // encode, starting with 0x2C for GDTI96.
                    case 0x2C:
                        CallBackData = DeCodingGDTI96(epc);
                        break;
                    case 0x2D:
                        CallBackData = DeCodingGSRN96(epc);
                        break;
                    case 0x2E:
                        CallBackData = DeCodingGSRNP96(epc);
                        break;
                    case 0x30:
                        CallBackData = DeCodingSGTIN96(epc);
                        break;
                    case 0x31:
                        CallBackData = DeCodingSSCC96(epc);
                        break;
                    case 0x32:
                        CallBackData = DeCodingSGLN96(epc);
                        break;
                    case 0x33:
                        CallBackData = DeCodingGRAI96(epc);
                        break;
                    case 0x34:
                        CallBackData = DeCodingGIAI96(epc);
                        break;
                    case 0x35:
                        CallBackData = DeCodingGID96(epc);
                        break;
                    case 0x36:
                        CallBackData = DeCodingSGTIN198(epc);
                        break;
                    case 0x37:
                        CallBackData = DeCodingGRAI170(epc);
                        break;
                    case 0x38:
                        CallBackData = DeCodingGIAI202(epc);
                        break;
                    case 0x39:
                        CallBackData = DeCodingSGLN195(epc);
                        break;
                    case 0x3A:
                        CallBackData = DeCodingGDTI113(epc);
                        break;
                    case 0x3B:
                        // 0x3B goes to DeCodingADIPlus, the decoder that DeCoding(epc, EPCT) also
                        // uses for EPCT.SylaVan.
                        CallBackData = DeCodingADIPlus(epc);
                        break;
                    case 0x3C:
                        CallBackData = DeCodingCPI96(epc);
                        break;
                    case 0x3D:
                        CallBackData = DeCodingCPI_var(epc);
                        break;
                    case 0x3E:
                        // 0x3E is dispatched from the byte alone; the extra check on the next two
                        // bits that Detect applies for GDTI174 does not happen here.
                        CallBackData = DeCodingGDTI174(epc);
                        break;
                    case 0x3F:
                        CallBackData = DeCodingSGCN96(epc);
                        break;
                    case 0x40:
                        CallBackData = DeCodingITIP110(epc);
                        break;
                    case 0x41:
                        CallBackData = DeCodingITIP212(epc);
                        break;
                    // 0xF0 to 0xFB are the single-plus schemes; the double-plus headers 0xE6 to
                    // 0xEF appear in the cases below, out of numeric order, which does not matter
                    // in a switch.
                    case 0xF0:
                        CallBackData = DeCodingCPIPlus(epc);
                        break;
                    case 0xF1:
                        CallBackData = DeCodingGRAIPlus(epc);
                        break;
                    case 0xF2:
                        CallBackData = DeCodingSGLNPlus(epc);
                        break;
                    case 0xF3:
                        CallBackData = DeCodingITIPPlus(epc);
                        break;
                    // 0xED for ITIPPlusPlus is listed among the single-plus headers; its place in
                    // the switch has no effect.
                    case 0xED:
                        CallBackData = DeCodingITIPPlusPlus(epc);
                        break;
                    case 0xF4:
                        CallBackData = DeCodingGSRNPlus(epc);
                        break;
                    case 0xF5:
                        CallBackData = DeCodingGSRNPPlus(epc);
                        break;
                    case 0xF6:
                        CallBackData = DeCodingGDTIPlus(epc);
                        break;
                    case 0xF7:
                        CallBackData = DeCodingSGTINPlus(epc);
                        break;
                    case 0xF8:
                        CallBackData = DeCodingSGCNPlus(epc);
                        break;
                    case 0xF9:
                        CallBackData = DeCodingSSCCPlus(epc);
                        break;
                    case 0xFA:
                        CallBackData = DeCodingGIAIPlus(epc);
                        break;
                    case 0xFB:
                        CallBackData = DeCodingDSGTINPlus(epc);
                        break;
                    case 0xE7:
                        CallBackData = DeCodingGSRNPlusPlus(epc);
                        break;
                    case 0xEC:
                        CallBackData = DeCodingSGCNPlusPlus(epc);
                        break;
                    case 0xE6:
                        CallBackData = DeCodingCPIPlusPlus(epc);
                        break;
                    // 0x2F, which Detect reports as DoD96, produces an empty string.
                    case 0x2F:
                        // Undefined EPC
                        break;
                    case 0xE8:
                        CallBackData = DeCodingGSRNPPlusPlus(epc);
                        break;
                    case 0xE9:
                        CallBackData = DeCodingSGLNPlusPlus(epc);
                        break;
                    case 0xEA:
                        CallBackData = DeCodingGDTINPlusPlus(epc);
                        break;
                    case 0xEB:
                        CallBackData = DeCodingGRAIPlusPlus(epc);
                        break;
                    case 0xEE:
                        CallBackData = DeCodingGIAIPlusPlus(epc);
                        break;
                    case 0xEF:
                        CallBackData = DeCodingSSCCPlusPlus(epc);
                        break;
                    // 0xFC and 0xFD are double-plus schemes even though their values follow the
                    // 0xF0 to 0xFB run.
                    case 0xFC:
                        CallBackData = DeCodingDSGTINPlusPlus(epc);
                        break;
                    case 0xFD:
                        CallBackData = DeCodingSGTINPlusPlus(epc);
                        break;
                    case 0xFE:
                        // Undefined EPC
                        break;
                }

            }
            catch
            {
                // Any exception from the header read or from a decoder becomes an empty string, so
                // callers cannot tell a failed decode from an unknown header.
                CallBackData = "";
            }

            // Returns the decoder's string unchanged, or an empty string when no decoder ran or
            // one threw.
            return CallBackData;
        }

        /// <summary>
        /// Method to detect type of EPC2 and call concerned function to decode Data
        /// </summary>
        /// <param name="epc">EPC received from tag</param>
        /// <returns>returns decoded information</returns>
        public string DeCoding2TagFormat(byte[] epc)
        {
            // Uses the same empty-string rule as DeCoding: headers with no decoder and caught
            // exceptions both yield an empty string.
            string CallBackData = "";
            try
            { // calling concerned function to decode EPC data
                byte Header;

                // Header selection works as in DeCoding; a null or empty array throws here and is
                // caught below.
                Header = epc[0];

                // Lists only the headers that have a TagFormat decoder; every other value,
                // including unknown ones, reaches the default branch.
                switch (Header)
                {

                    case 0x2C:
                        CallBackData = DeCodingGDTI96TagFormat(epc);
                        break;
                    case 0x2D:
                        CallBackData = DeCodingGSRN96TagFormat(epc);
                        break;
                    case 0x2E:
                        CallBackData = DeCodingGSRNP96TagFormat(epc);
                        break;
                    case 0x30:
                        CallBackData = DeCodingSGTIN96TagFormat(epc);
                        break;
                    case 0x31:
                        CallBackData = DeCodingSSCC96TagFormat(epc);
                        break;
                    case 0x32:
                        CallBackData = DeCodingSGLN96TagFormat(epc);
                        break;
                    case 0x33:
                        CallBackData = DeCodingGRAI96TagFormat(epc);
                        break;

                    case 0x34:
                        CallBackData = DeCodingGIAI96TagFormat(epc);
                        break;

                    case 0x35:
                        CallBackData = DeCodingGID96TagFormat(epc);
                        break;
                    case 0x36:
                        CallBackData = DeCodingSGTIN198TagFormat(epc);
                        break;
                    case 0x37:
                        CallBackData = DeCodingGRAI170TagFormat(epc);
                        break;
                    case 0x38:
                        CallBackData = DeCodingGIAI202TagFormat(epc);
                        break;
                    case 0x39:
                        CallBackData = DeCodingSGLN195TagFormat(epc);
                        break;
                    case 0x3A:
                        CallBackData = DeCodingGDTI113TagFormat(epc);
                        break;
                    // 0x3B uses the ADIPlus TagFormat decoder, as EPCT.SylaVan does in the EPCT
                    // overload.
                    case 0x3B:
                        CallBackData = DeCodingADIPlusTagFormat(epc);
                        break;
                    case 0x3C:
                        CallBackData = DeCodingCPI96TagFormat(epc);
                        break;
                    case 0x3D:
                        CallBackData = DeCodingCPI_varTagFormat(epc);
                        break;
                    case 0x3E:
                        CallBackData = DeCodingGDTI174TagFormat(epc);
                        break;
                    case 0x3F:
                        CallBackData = DeCodingSGCN96TagFormat(epc);
                        break;
                    case 0x40:
                        CallBackData = DeCodingITIP110TagFormat(epc);
                        break;
                    case 0x41:
                        CallBackData = DeCodingITIP212TagFormat(epc);
                        break;
                    // Every header from 0xF0 to 0xFB has a TagFormat decoder here; none of 0xE6 to
                    // 0xEF, 0xFC or 0xFD is listed, so those reach the default.
                    case 0xF0:
                        CallBackData = DeCodingCPIPlusTagFormat(epc);
                        break;
                    case 0xF1:
                        CallBackData = DeCodingGRAIPlusTagFormat(epc);
                        break;
                    case 0xF2:
                        CallBackData = DeCodingSGLNPlusTagFormat(epc);
                        break;
                    case 0xF3:
                        CallBackData = DeCodingITIPPlusTagFormat(epc);
                        break;

                    case 0xF4:
                        CallBackData = DeCodingGSRNPlusTagFormat(epc);
                        break;

                    case 0xF5:
                        CallBackData = DeCodingGSRNPPlusTagFormat(epc);
                        break;

                    case 0xF6:
                        CallBackData = DeCodingGDTIPlusTagFormat(epc);
                        break;
                    case 0xF7:
                        CallBackData = DeCodingSGTINPlusTagFormat(epc);
                        break;
                    case 0xF8:

                        CallBackData = DeCodingSGCNPlusTagFormat(epc);
                        break;
                    case 0xF9:
                        CallBackData = DeCodingSSCCPlusTagFormat(epc);
                        break;
                    case 0xFA:

                        CallBackData = DeCodingGIAIPlusTagFormat(epc);
                        break;
                    case 0xFB:

                        CallBackData = DeCodingDSGTINPlusTagFormat(epc);
                        break;

                    // 0x2F and 0xFE stop here with an empty string instead of reaching the default
                    // fallback.
                    case 0x2F:
                        // Undefined EPC
                        break;

                    case 0xFE:
                        // Undefined EPC
                        break;
                    // Example: header 0xE6 has no case here, so DeCoding(epc) runs and returns the
                    // output of DeCodingCPIPlusPlus. Header 0x42 also falls through, and DeCoding
                    // returns an empty string because it has no case for it either.
                    default:
                        // The '++' schemes have no tag URI; they decode to the same GS1 Digital Link URI.
                        CallBackData = DeCoding(epc);
                        break;
                }

            }
            catch
            {
                // Catches failures from the header read and the TagFormat decoders; the fallback
                // DeCoding call has its own try block and returns an empty string itself.
                CallBackData = "";
            }

            return CallBackData;
        }

        /// <summary>
        /// Method to text value of an EPC
        /// </summary>
        /// <param name="epc">EPC received from tag</param>
        /// <param name="ePCT">EPCType of the EPC</param>
        /// <returns>returns converted text value</returns>
        public string DeCoding(byte[] epc, EPCT ePCT)
        {

            // The decoder comes from the caller's EPCT value instead of the header byte, so the
            // bytes are not checked against the type. If the type does not match the data, the
            // data goes to that type's decoder anyway, and any exception it throws becomes an
            // empty string.
            string CallBackData = "";
            try
            {
                // Pairs with Detect: every EPCT member Detect can return has a case here except
                // DoD96 and NONE, which reach the default and give an empty string.
                switch (ePCT)
                {
                    case EPCT.GDTI96:
                        CallBackData = DeCodingGDTI96(epc);
                        break;

                    case EPCT.GSRN96:
                        CallBackData = DeCodingGSRN96(epc);
                        break;

                    case EPCT.GSRNP96:
                        CallBackData = DeCodingGSRNP96(epc);
                        break;

                    case EPCT.SGTIN96:
                        CallBackData = DeCodingSGTIN96(epc);
                        break;

                    case EPCT.SSCC96:
                        CallBackData = DeCodingSSCC96(epc);
                        break;

                    case EPCT.SGLN96:
                        CallBackData = DeCodingSGLN96(epc);
                        break;
                    case EPCT.GRAI96:
                        CallBackData = DeCodingGRAI96(epc);
                        break;
                    case EPCT.GIAI96:
                        CallBackData = DeCodingGIAI96(epc);
                        break;
                    case EPCT.GID96:
                        CallBackData = DeCodingGID96(epc);
                        break;
                    case EPCT.SGTIN198:
                        CallBackData = DeCodingSGTIN198(epc);
                        break;
                    case EPCT.GRAI170:
                        CallBackData = DeCodingGRAI170(epc);
                        break;
                    case EPCT.GIAI202:
                        CallBackData = DeCodingGIAI202(epc);
                        break;
                    case EPCT.SGLN195:
                        CallBackData = DeCodingSGLN195(epc);
                        break;
                    case EPCT.GDTI113:
                        CallBackData = DeCodingGDTI113(epc);
                        break;
                    // SylaVan, the type Detect reports for the 0x3B pattern, is decoded by
                    // DeCodingADIPlus.
                    case EPCT.SylaVan:
                        CallBackData = DeCodingADIPlus(epc);
                        break;
                    case EPCT.CPI96:
                        CallBackData = DeCodingCPI96(epc);
                        break;
                    case EPCT.CPIVar:
                        CallBackData = DeCodingCPI_var(epc);
                        break;
                    case EPCT.GDTI174:
                        CallBackData = DeCodingGDTI174(epc);
                        break;
                    case EPCT.SGCN96:
                        CallBackData = DeCodingSGCN96(epc);
                        break;
                    case EPCT.ITIP110:
                        CallBackData = DeCodingITIP110(epc);
                        break;
                    case EPCT.ITIP212:
                        CallBackData = DeCodingITIP212(epc);
                        break;
                    case EPCT.CPIPlus:
                        CallBackData = DeCodingCPIPlus(epc);
                        break;
                    case EPCT.CPIPlusPlus:
                        CallBackData = DeCodingCPIPlusPlus(epc);
                        break;
                    case EPCT.GRAIPlus:
                        CallBackData = DeCodingGRAIPlus(epc);
                        break;
                    case EPCT.GRAIPlusPlus:
                        CallBackData = DeCodingGRAIPlusPlus(epc);
                        break;
                    case EPCT.SGLNPlus:
                        CallBackData = DeCodingSGLNPlus(epc);
                        break;
                    case EPCT.SGLNPlusPlus:
                        CallBackData = DeCodingSGLNPlusPlus(epc);
                        break;
                    case EPCT.ITIPPlus:
                        CallBackData = DeCodingITIPPlus(epc);
                        break;
                    case EPCT.ITIPPlusPlus:
                        CallBackData = DeCodingITIPPlusPlus(epc);
                        break;
                    case EPCT.GSRNPlus:
                        CallBackData = DeCodingGSRNPlus(epc);
                        break;
                    case EPCT.GSRNPlusPlus:
                        CallBackData = DeCodingGSRNPlusPlus(epc);
                        break;
                    case EPCT.GSRNPPlus:
                        CallBackData = DeCodingGSRNPPlus(epc);
                        break;
                    case EPCT.GSRNPPlusPlus:
                        CallBackData = DeCodingGSRNPPlusPlus(epc);
                        break;
                    case EPCT.GDTIPlus:
                        CallBackData = DeCodingGDTIPlus(epc);
                        break;
                    case EPCT.SGTINPlus:
                        CallBackData = DeCodingSGTINPlus(epc);
                        break;
                    case EPCT.SGCNPlus:
                        CallBackData = DeCodingSGCNPlus(epc);
                        break;
                    case EPCT.SGCNPlusPlus:
                        CallBackData = DeCodingSGCNPlusPlus(epc);
                        break;
                    case EPCT.SSCCPlus:
                        CallBackData = DeCodingSSCCPlus(epc);
                        break;
                    case EPCT.SSCCPlusPlus:
                        CallBackData = DeCodingSSCCPlusPlus(epc);
                        break;
                    case EPCT.GIAIPlus:
                        CallBackData = DeCodingGIAIPlus(epc);
                        break;
                    case EPCT.GIAIPlusPlus:
                        CallBackData = DeCodingGIAIPlusPlus(epc);
                        break;
                    case EPCT.DSGTINPlus:
                        CallBackData = DeCodingDSGTINPlus(epc);
                        break;
                    case EPCT.SGTINPlusPlus:
                        CallBackData = DeCodingSGTINPlusPlus(epc);
                        break;
                    case EPCT.DSGTINPlusPlus:
                        CallBackData = DeCodingDSGTINPlusPlus(epc);
                        break;
                    // EPCT.GDTIPlusPlus is handled by DeCodingGDTINPlusPlus, the method
                    // DeCoding(epc) also calls for header 0xEA.
                    case EPCT.GDTIPlusPlus:
                        CallBackData = DeCodingGDTINPlusPlus(epc);
                        break;
                    // Reached by DoD96, NONE and any other member without a case; CallBackData
                    // stays empty.
                    default:
                        // Undefined EPC
                        break;
                }

            }
            catch
            {
                // Nothing in this overload indexes the array, so a null or empty array fails only
                // inside the chosen decoder, and that failure returns an empty string.
                CallBackData = "";
            }

            return CallBackData;
        }

        /// <summary>
        /// Method to text value of an EPC2
        /// </summary>
        /// <param name="epc">EPC received from tag</param>
        /// <param name="ePCT">EPCType of the EPC</param>
        /// <returns>returns converted text value</returns>
        public string DeCoding2TagFormat(byte[] epc, EPCT ePCT)
        {
            // Follows the header-based TagFormat overload, with the scheme taken from the EPCT
            // argument.
            string CallBackData = "";
            try
            {
                // Lists only the types with a TagFormat decoder; the double-plus types, DoD96,
                // NONE and any other value go to the default.
                switch (ePCT)
                {
                    case EPCT.GDTI96:
                        CallBackData = DeCodingGDTI96TagFormat(epc);
                        break;

                    case EPCT.GSRN96:
                        CallBackData = DeCodingGSRN96TagFormat(epc);
                        break;

                    case EPCT.GSRNP96:
                        CallBackData = DeCodingGSRNP96TagFormat(epc);
                        break;

                    case EPCT.SGTIN96:
                        CallBackData = DeCodingSGTIN96TagFormat(epc);
                        break;

                    case EPCT.SSCC96:
                        CallBackData = DeCodingSSCC96TagFormat(epc);
                        break;

                    case EPCT.SGLN96:
                        CallBackData = DeCodingSGLN96TagFormat(epc);
                        break;
                    case EPCT.GRAI96:
                        CallBackData = DeCodingGRAI96TagFormat(epc);
                        break;
                    case EPCT.GIAI96:
                        CallBackData = DeCodingGIAI96TagFormat(epc);
                        break;
                    case EPCT.GID96:
                        CallBackData = DeCodingGID96TagFormat(epc);
                        break;
                    case EPCT.SGTIN198:
                        CallBackData = DeCodingSGTIN198TagFormat(epc);
                        break;
                    case EPCT.GRAI170:
                        CallBackData = DeCodingGRAI170TagFormat(epc);
                        break;
                    case EPCT.GIAI202:
                        CallBackData = DeCodingGIAI202TagFormat(epc);
                        break;
                    case EPCT.SGLN195:
                        CallBackData = DeCodingSGLN195TagFormat(epc);
                        break;
                    case EPCT.GDTI113:
                        CallBackData = DeCodingGDTI113TagFormat(epc);
                        break;
                    // SylaVan uses the ADIPlus TagFormat decoder, as header 0x3B does in
                    // DeCoding2TagFormat(epc).
                    case EPCT.SylaVan:
                        CallBackData = DeCodingADIPlusTagFormat(epc);
                        break;
                    case EPCT.CPI96:
                        CallBackData = DeCodingCPI96TagFormat(epc);
                        break;
                    case EPCT.CPIVar:
                        CallBackData = DeCodingCPI_varTagFormat(epc);
                        break;
                    case EPCT.GDTI174:
                        CallBackData = DeCodingGDTI174TagFormat(epc);
                        break;
                    case EPCT.SGCN96:
                        CallBackData = DeCodingSGCN96TagFormat(epc);
                        break;
                    case EPCT.ITIP110:
                        CallBackData = DeCodingITIP110TagFormat(epc);
                        break;
                    case EPCT.ITIP212:
                        CallBackData = DeCodingITIP212TagFormat(epc);
                        break;
                    case EPCT.CPIPlus:
                        CallBackData = DeCodingCPIPlusTagFormat(epc);
                        break;
                    case EPCT.GRAIPlus:
                        CallBackData = DeCodingGRAIPlusTagFormat(epc);
                        break;
                    case EPCT.SGLNPlus:
                        CallBackData = DeCodingSGLNPlusTagFormat(epc);
                        break;
                    case EPCT.ITIPPlus:
                        CallBackData = DeCodingITIPPlusTagFormat(epc);
                        break;

                    case EPCT.GSRNPlus:
                        CallBackData = DeCodingGSRNPlusTagFormat(epc);
                        break;

                    case EPCT.GSRNPPlus:
                        CallBackData = DeCodingGSRNPPlusTagFormat(epc);
                        break;

                    case EPCT.GDTIPlus:
                        CallBackData = DeCodingGDTIPlusTagFormat(epc);
                        break;
                    case EPCT.SGTINPlus:
                        CallBackData = DeCodingSGTINPlusTagFormat(epc);
                        break;
                    case EPCT.SGCNPlus:

                        CallBackData = DeCodingSGCNPlusTagFormat(epc);
                        break;
                    case EPCT.SSCCPlus:
                        CallBackData = DeCodingSSCCPlusTagFormat(epc);
                        break;
                    case EPCT.GIAIPlus:

                        CallBackData = DeCodingGIAIPlusTagFormat(epc);
                        break;
                    case EPCT.DSGTINPlus:

                        CallBackData = DeCodingDSGTINPlusTagFormat(epc);
                        break;

                    // Example: EPCT.SSCCPlusPlus reaches here and DeCoding(epc, EPCT) returns the
                    // output of DeCodingSSCCPlusPlus; EPCT.NONE also reaches here and gets an
                    // empty string from that overload's default.
                    default:
                        // The '++' schemes have no tag URI; they decode to the same GS1 Digital Link URI.
                        CallBackData = DeCoding(epc, ePCT);
                        break;
                }

            }
            catch
            {
                // Catches failures from the TagFormat decoders; the fallback call catches its own
                // exceptions and returns an empty string itself.
                CallBackData = "";
            }

            return CallBackData;
        }


        /// <summary>
        /// Splits a 96-bit SGTIN into three unsigned numbers and joins them into a urn:epc:id:sgtin
        /// URI. The partition value read from byte 1 decides how the 44 bits from bit 14 onward
        /// divide between the first and second numbers, and the third always takes the next 38
        /// bits, so bits 14 to 95 are consumed. With no try block here, a null or one-byte array,
        /// or a bit array under 96 bits, throws to the caller; only when called through a
        /// dispatcher does that become an empty string.
        /// </summary>
        public string DeCodingSGTIN96(byte[] EpcData)
        {
            // Converted with Bytes2BitArray, not the Full variant Detect uses, before the same
            // BigEndingChange step; every field position below is an index into this array.
            BitArray EpcBit = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            var as1 = EpcData[1];
            BitArray firstSaveBits, secondSaveBits, thirdSaveBits;
            byte[] firstReverseBytes, secondReverseBytes, thirdReverseBytes;
            // Partition from bits 4 to 2 of byte 1, range 0 to 7. Example: byte 1 = 0x34 (0011
            // 0100); masking with 0b11100 leaves 0b10100, and shifting right twice gives 5.
            int typeValue = (EpcData[1] & 0b11100) >> 2;
            ulong firstValue, secondValue, thirdValue;
            // Next free index in result while field bytes are copied in from the right; it is
            // reset before each field.
            int chageIndex = 0;
            // Every case keeps the first and second fields at 44 bits together and the third at
            // 38. Partition 0 gives 40 and 4, and each step moves bits from the first field to the
            // second, ending at 20 and 24 for partition 6; partition 5, for example, gives 24 and
            // 20.
            switch (typeValue)
            {
                case 0:
                    firstSaveBits = new BitArray(40);
                    secondSaveBits = new BitArray(4);
                    thirdSaveBits = new BitArray(38);
                    break;
                case 1:
                    firstSaveBits = new BitArray(37);
                    secondSaveBits = new BitArray(7);
                    thirdSaveBits = new BitArray(38);
                    break;
                case 2:
                    firstSaveBits = new BitArray(34);
                    secondSaveBits = new BitArray(10);
                    thirdSaveBits = new BitArray(38);
                    break;
                case 3:
                    firstSaveBits = new BitArray(30);
                    secondSaveBits = new BitArray(14);
                    thirdSaveBits = new BitArray(38);
                    break;
                case 4:
                    firstSaveBits = new BitArray(27);
                    secondSaveBits = new BitArray(17);
                    thirdSaveBits = new BitArray(38);
                    break;
                case 5:
                    firstSaveBits = new BitArray(24);
                    secondSaveBits = new BitArray(20);
                    thirdSaveBits = new BitArray(38);
                    break;
                case 6:
                    firstSaveBits = new BitArray(20);
                    secondSaveBits = new BitArray(24);
                    thirdSaveBits = new BitArray(38);
                    break;
                // Only partition 7 reaches the default. It reuses the partition 6 sizes of 20 and
                // 24 bits, while the padding at the end is still computed from 7, giving widths 5
                // and 8.
                default:
                    firstSaveBits = new BitArray(20);
                    secondSaveBits = new BitArray(24);
                    thirdSaveBits = new BitArray(38);
                    break;

            }

            //取出公司前缀
            for (int i = 0; i < firstSaveBits.Count; i++)
            {
                // The first field starts at bit 14, after the 8 bits of byte 0 and the 6 bits of
                // byte 1 down to the partition: 8 + 6 = 14.
                firstSaveBits.Set(i, EpcBit.Get(14 + i));
            }
            // BitArray2Bytes packs the field into bytes; the code below reads the returned array
            // as a big-endian number whose last byte is least significant.
            firstReverseBytes = RensaRelCommon.BitArray2Bytes(firstSaveBits);
            // Eight bytes so that BitConverter.ToUInt64 can read it; the field is right-aligned
            // and the unused high bytes stay zero.
            byte[] result = new byte[8];
            chageIndex = result.Length - 1;
            // The if branch copies every byte from the end backward; the else branch, for an array
            // longer than eight bytes, copies only its last eight and drops the leading ones.
            if (result.Length >= firstReverseBytes.Length)
            {
                // Walks both arrays from their last byte: with five source bytes, source indexes 4
                // down to 0 land in result 7 down to 3.
                for (var i = firstReverseBytes.Length - 1; i >= 0; i--)
                {
                    result[chageIndex--] = firstReverseBytes[i];
                }
            }
            else {
                // Stops at index Length - 8, so for a 10-byte array source bytes 9 down to 2 fill
                // result 7 down to 0.
                for (var i = firstReverseBytes.Length - 1; i >= firstReverseBytes.Length - result.Length; i--)
                {
                    result[chageIndex--] = firstReverseBytes[i];
                }
            }
            // Reversal turns the right-aligned big-endian layout into little-endian order.
            // Example: bytes 0x12, 0x34 become result 00 00 00 00 00 00 12 34, reversed to 34 12
            // 00 00 00 00 00 00, which ToUInt64 reads as 0x1234 = 4660 on a little-endian machine.
            Array.Reverse(result);
            // BitConverter uses the machine's byte order, so this value equals the big-endian
            // reading of the field where BitConverter.IsLittleEndian is true.
            firstValue = BitConverter.ToUInt64(result, 0);

            //取出商品项前的值
            for (int i = 0; i < secondSaveBits.Count; i++)
            {
                // The second field starts right after the first, at 14 plus the first field's
                // length; for partition 5 that is bit 38, and it runs 20 bits to bit 57.
                secondSaveBits.Set(i, EpcBit.Get(14 + i + firstSaveBits.Count));
            }
            // The same right-align, reverse and ToUInt64 sequence turns these bits into
            // secondValue.
            secondReverseBytes = RensaRelCommon.BitArray2Bytes(secondSaveBits);
            // A fresh array, so no bytes from the first field remain in the high positions.
            result = new byte[8];
            chageIndex = result.Length - 1;
            if (result.Length >= secondReverseBytes.Length)
            {
                for (var i = secondReverseBytes.Length - 1; i >= 0; i--)
                {
                    result[chageIndex--] = secondReverseBytes[i];
                }
            }
            else
            {
                for (var i = secondReverseBytes.Length - 1; i >= secondReverseBytes.Length - result.Length; i--)
                {
                    result[chageIndex--] = secondReverseBytes[i];
                }
            }
            Array.Reverse(result);
            secondValue = BitConverter.ToUInt64(result, 0);


            //取出商品项之后的值
            for (int i = 0; i < thirdSaveBits.Count; i++)
            {
                // The third field always starts at bit 58, since the first two fields total 44
                // bits, and its 38 bits end at index 95.
                thirdSaveBits.Set(i, EpcBit.Get(14 + i + firstSaveBits.Count + secondSaveBits.Count));
            }
        
            thirdReverseBytes = RensaRelCommon.BitArray2Bytes(thirdSaveBits);
            // Cleared again for the same reason as before the second field.
            result = new byte[8];
            chageIndex = result.Length - 1;
            if (result.Length >= thirdReverseBytes.Length)
            {
                for (var i = thirdReverseBytes.Length - 1; i >= 0; i--)
                {
                    result[chageIndex--] = thirdReverseBytes[i];
                }
            }
            else
            {
                for (var i = thirdReverseBytes.Length - 1; i >= thirdReverseBytes.Length - result.Length; i--)
                {
                    result[chageIndex--] = thirdReverseBytes[i];
                }
            }
            Array.Reverse(result);
            // The largest 38-bit value is 274877906943, so the serial fits a ulong and is printed
            // without padding. For partition 5 the prefix is padded to 7 digits, so a value of
            // 614141 prints as 0614141.
            thirdValue =BitConverter.ToUInt64(result, 0);
            // The item reference is padded with leading zeros to the partition value plus one
            // digits. For example, with partition 5 an item value of 42 prints as "000042". The
            // prefix is padded to 12 minus the partition value digits.
            return "urn:epc:id:sgtin:" + firstValue.ToString().PadLeft(12 - typeValue, '0') + "." + secondValue.ToString().PadLeft( typeValue+1 , '0') + "." + thirdValue.ToString();
        }


    }


}
