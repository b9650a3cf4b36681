/*
 * Builds bit-level encodings of serialized trade item, shipping container and location identifiers
 * as BitArray values, with one method per layout, each writing its own fixed header value into the
 * first eight bits. Every method follows the same path: it turns each field into its own BitArray
 * through RensaRelCommon helpers, then copies those pieces in a fixed order into one result array,
 * index 0 first. The field types are the header, an optional toggle, the filter, a partition or
 * date type, numeric digit strings, the serial and an optional host name. The SSCC-96 and SGLN-96
 * methods return 96 bits and the SSCC+ method 84 bits, each with fixed positions; the others
 * return as many bits as their parts add up to. The methods read no instance fields and keep
 * nothing between calls.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Linq;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryEncoding
    {

        //==========================================================================================================================
        //
        // SGTIN+
        //
        //==========================================================================================================================

        /// <summary>
        /// Serialized Global Trade Item Number (SGTIN) SGTIN is a globally unique identifier for equipment.
        /// EPC-SGTIN+ with header 251
        /// </summary>
        /// <param name="Toggle">value of the toggle bit</param>
        /// <param name="Prefix">company prefix</param>
        /// <param name="Item">item reference</param>
        /// <param name="checksum">check digit</param>
        /// <param name="Indicator">indicator digit</param>
        /// <param name="encodingIndicator">3-bit encoding indicator</param>
        /// <param name="Serial">serial information</param>        
        /// <param name="dateTypeIndicator">4-bit Date type indicator</param>        
        /// <param name="yymmdd">year month day information</param>
        /// <param name="sGTINFilterValue">3-bit filter value</param>
        /// <returns>Serialized Global Trade Item Number (SGTIN) SGTIN is a globally unique identifier for equipment.</returns>
        public BitArray DSGTINPlusToBinary(bool Toggle, string Prefix, string Item, string checksum, string Indicator, EncodingIndicator encodingIndicator, string Serial, DateTypeIndicator dateTypeIndicator, string yymmdd, SGTINFilterValue sGTINFilterValue)
        {
            // Assembles an SGTIN+ bit string in this order: 8-bit header, toggle bit, 3-bit
            // filter, 4-bit date type, 16-bit date, the GTIN digit field, 3-bit encoding
            // indicator, 5-bit serial length, then the serial token. The length is not fixed; it
            // grows with the serial's length and chosen encoding. A null Serial throws when its
            // length is read, and an integer serial that fails to parse throws before any output
            // is built.
            BitArray ToReturn;

            //--------------------------------------------------------------------------------------------------------------

            //SGTIN + BINARY ENCODING

            BitArray Header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(251));
            // Holds the toggle argument as a single bit that the assembly loop writes at output
            // position 8.
            BitArray Toggle_Bit = new BitArray(1);

            if (Toggle == true)
            {
                Toggle_Bit.Set(0, true);
            }
            else
            {
                Toggle_Bit.Set(0, false);
            }


            // The helper's 3-bit result is only a fallback, because the switch below overwrites
            // all three bits for every listed filter value; only an enum value absent from the
            // switch keeps the helper's bits.
            BitArray FilterValue = RensaRelCommon.Inter2BitArray((byte)sGTINFilterValue, 3);

            // Patterns are set in output order, index 0 first, since the loop copies FilterValue
            // index i - 9 to position i; FullCaseForTransport therefore gives 0,1,0 and UnitLoad
            // gives 1,1,0 at positions 9 to 11.
            switch (sGTINFilterValue)
            {
                case SGTINFilterValue.AllOthers:

                    FilterValue.Set(0, false);
                    FilterValue.Set(1, false);
                    FilterValue.Set(2, false);
                    break;

                case SGTINFilterValue.FullCaseForTransport:

                    FilterValue.Set(0, false);
                    FilterValue.Set(1, true);
                    FilterValue.Set(2, false);
                    break;

                case SGTINFilterValue.InnerPackTradeItemGrouping:

                    FilterValue.Set(0, true);
                    FilterValue.Set(1, false);
                    FilterValue.Set(2, false);
                    break;

                case SGTINFilterValue.PointSale:

                    FilterValue.Set(0, false);
                    FilterValue.Set(1, false);
                    FilterValue.Set(2, true);
                    break;

                case SGTINFilterValue.UnitInsideTradeItem:

                    FilterValue.Set(0, true);
                    FilterValue.Set(1, true);
                    FilterValue.Set(2, true);
                    break;

                case SGTINFilterValue.UnitLoad:

                    FilterValue.Set(0, true);
                    FilterValue.Set(1, true);
                    FilterValue.Set(2, false);
                    break;
            }



            // Starts as four false bits, so a date type missing from the switch below encodes the
            // same 0,0,0,0 pattern as ProductionDate.
            BitArray DateType = new BitArray(4);

            // Patterns are listed in output order, index 0 first; BestBeforeDate, for example,
            // yields 0,0,1,0 at output positions 12 to 15.
            switch (dateTypeIndicator)
            {
                case DateTypeIndicator.BestBeforeDate:
                    DateType.Set(0, false);
                    DateType.Set(1, false);
                    DateType.Set(2, true);
                    DateType.Set(3, false);
                    break;

                case DateTypeIndicator.ExpirationDate:
                    DateType.Set(0, false);
                    DateType.Set(1, true);
                    DateType.Set(2, false);
                    DateType.Set(3, false);
                    break;

                case DateTypeIndicator.FirstFreezeDate:
                    DateType.Set(0, false);
                    DateType.Set(1, true);
                    DateType.Set(2, false);
                    DateType.Set(3, true);
                    break;

                case DateTypeIndicator.HarvestDate:
                    DateType.Set(0, false);
                    DateType.Set(1, true);
                    DateType.Set(2, true);
                    DateType.Set(3, false);
                    break;

                case DateTypeIndicator.PackagingDate:
                    DateType.Set(0, false);
                    DateType.Set(1, false);
                    DateType.Set(2, false);
                    DateType.Set(3, true);
                    break;

                case DateTypeIndicator.ProductionDate:
                    DateType.Set(0, false);
                    DateType.Set(1, false);
                    DateType.Set(2, false);
                    DateType.Set(3, false);
                    break;

                case DateTypeIndicator.SellByDate:
                    DateType.Set(0, false);
                    DateType.Set(1, false);
                    DateType.Set(2, true);
                    DateType.Set(3, true);
                    break;
            }



            // The assembly loop reads this array only at output positions 16 to 31 and starts the
            // next field at the fixed offset 32, so the layout relies on the helper returning
            // exactly 16 bits for the date.
            BitArray yymmdd_bit = RensaRelCommon.Datetimes2BitArray(yymmdd);

            // The digit strings are concatenated as indicator, prefix, item and check digit, in
            // that order, before one conversion; the width of the resulting field is whatever the
            // helper returns, and it decides where every later field starts.
            BitArray PrefixIndicatorItem = RensaRelCommon.String2FixedLengthNumeric(Indicator + Prefix + Item + checksum);

            BitArray encodingIndicator_Bit = new BitArray(3);

            BitArray Serial_Length = new BitArray(5);

            // Placeholder that each encoding case replaces; only the reserved case leaves it as a
            // single false bit.
            BitArray Serialized_Bit = new BitArray(1);

            // The enum's numeric value is written directly in three bits, unlike the filter and
            // date type, which use explicit bit patterns.
            encodingIndicator_Bit = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3);

            // The stored length is the character count, not the encoded bit count; a 7-character
            // serial writes 7 whichever encoding follows.
            int SerialLength1 = Serial.Length;

            // A 5-bit field holds counts from 0 to 31.
            Serial_Length = RensaRelCommon.Inter2BitArray((byte)SerialLength1, 5);

            // Output slot for the serial; each case sizes it to the width its encoding needs, and
            // the copy after the switch fills it from Serialized_Bit.
            BitArray SGTINSerialTokenBinary = new BitArray(1);

            char[] SerialSplit = Serial.ToCharArray();

            // Each case derives the token width from the character count: 4 bits per hex digit, 6
            // per URI-safe character, 7 per ASCII character, and 16 bits per started group of
            // three characters for URN Code 40.
            switch (encodingIndicator)
            {
                case EncodingIndicator.VariableLengthInteger:

                    // Convert.ToUInt64 throws FormatException for empty or non-digit text and
                    // OverflowException above the ulong maximum, so an integer serial has to fit
                    // in 64 bits.
                    ulong DecimalString = Convert.ToUInt64(Serial);

                    // The width is the bit count needed for the largest number with that many
                    // decimal digits, digits times log2(10) rounded up; for "12345" that is 5 ×
                    // 3.3219 = 16.61, so 17 bits, which covers 99999.
                    int BitLength = (int)Math.Ceiling(Serial.Length * System.Math.Log(10) / System.Math.Log(2));

                    Serialized_Bit = RensaRelCommon.Long2BitArray(DecimalString, BitLength);
                    SGTINSerialTokenBinary = new BitArray(BitLength);

                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:

                    Serialized_Bit = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    SGTINSerialTokenBinary = new BitArray(SerialLength1 * 4);

                    break;
                // Upper and lower hex use the same conversion; only the 3-bit encoding indicator
                // tells them apart in the output.
                case EncodingIndicator.VariableLengthLowerHexadecimal:

                    Serialized_Bit = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    SGTINSerialTokenBinary = new BitArray(SerialLength1 * 4);

                    break;
                // Six bits per character, so a 10-character serial takes 60 bits.
                case EncodingIndicator.VariableLengthFileSafeURISafe:

                    Serialized_Bit = RensaRelCommon.URISafeBase2BitArray(Serial, 6);
                    SGTINSerialTokenBinary = new BitArray(SerialLength1 * 6);

                    break;
                // Seven bits per character, so "AB12" takes 28 bits.
                case EncodingIndicator.VariableLength7bitASCII:

                    Serialized_Bit = RensaRelCommon.CharArray2BitArray(SerialSplit.ToArray());
                    SGTINSerialTokenBinary = new BitArray(SerialLength1 * 7);

                    break;
                case EncodingIndicator.VariableLengthURNCode:

                    Serialized_Bit = RensaRelCommon.URNCode402BitArray(Serial);
                    // URN Code 40 packs three characters into 16 bits, so the width rounds up by
                    // whole groups: 7 characters give ceil(7 / 3) = 3 groups and 48 bits, while 1
                    // to 3 characters all give 16.
                    SGTINSerialTokenBinary = new BitArray((int)Math.Ceiling((decimal)SerialLength1 / 3) * 16);

                    break;
                // Both arrays keep their one-bit defaults here, so the reserved indicator appends
                // one false bit after the length field.
                case EncodingIndicator.ReservedForFutureUse:

                    break;
                // Any other enum value falls back to 7-bit ASCII, while the encoding indicator
                // field still carries that other value.
                default:
                    Serialized_Bit = RensaRelCommon.CharArray2BitArray(SerialSplit.ToArray());
                    SGTINSerialTokenBinary = new BitArray(SerialLength1 * 7);

                    break;
            }

            // Copies min(allotted width, produced width) bits from index 0; bits the helper
            // produced beyond the allotted width are dropped, and if it produced fewer, the tail
            // of the slot stays false.
            int count = SGTINSerialTokenBinary.Count;
            int count1 = Serialized_Bit.Count;

            if (count <= count1)
            {

                for (int i = 0; i < count; i++)
                {

                    SGTINSerialTokenBinary.Set(i, Serialized_Bit.Get(i));

                }

            }
            else
            {

                for (int i = 0; i < count1; i++)
                {

                    SGTINSerialTokenBinary.Set(i, Serialized_Bit.Get(i));

                }

            }


            // The total is the sum of the part counts with no padding to a byte boundary; an ASCII
            // serial "AB12", for example, adds 3 + 5 + 28 = 36 bits after the GTIN digit field.
            int arraycount = Header.Count + Toggle_Bit.Count + FilterValue.Count + DateType.Count +
                yymmdd_bit.Count + PrefixIndicatorItem.Count + encodingIndicator_Bit.Count + Serial_Length.Count + SGTINSerialTokenBinary.Count;

            ToReturn = new BitArray(arraycount);

            // Each position is tested against every field range; each range starts where the
            // previous one ends, so moving or resizing one field shifts all the fields after it.
            for (int i = 0; i < arraycount; i++)
            {
                //Header
                if (i < 8)
                {
                    // Positions 0 to 7 take the header in the order BigEndingChange leaves it.
                    ToReturn.Set(i, Header.Get(i));
                }

                //toggel_bit
                if (i == 8)
                {

                    ToReturn.Set(i, Toggle_Bit.Get(0));
                }


                //filterValue
                if (i >= 9 && i < 12)
                {

                    ToReturn.Set(i, FilterValue.Get(i - 9));
                }


                //dateType
                if (i >= 12 && i < 16)
                {

                    ToReturn.Set(i, DateType.Get(i - 12));
                }

                //yymmdd_bit
                if (i >= 16 && i < 32)
                {

                    ToReturn.Set(i, yymmdd_bit.Get(i - 16));
                }

                //PrefixIndicatorItem
                if (i >= 32 && i < (32 + PrefixIndicatorItem.Count))
                {

                    // The digit field starts at the fixed offset 32 and runs for as many bits as
                    // String2FixedLengthNumeric produced.
                    ToReturn.Set(i, PrefixIndicatorItem.Get(i - 32));
                }

                //encodingIndicator_Bit
                if (i >= (32 + PrefixIndicatorItem.Count) && i < ((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count))
                {

                    ToReturn.Set(i, encodingIndicator_Bit.Get(i - (32 + PrefixIndicatorItem.Count)));
                }

                //Serial_Length
                if (i >= ((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count) && i < (((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count) + Serial_Length.Count))
                {

                    ToReturn.Set(i, Serial_Length.Get(i - ((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count)));
                }

                //SGTINSerialTokenBinary
                if (i >= ((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count + Serial_Length.Length) && i < ((((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count) + Serial_Length.Count) + SGTINSerialTokenBinary.Count))
                {

                    // For a BitArray, Length and Count are the same value, so this offset matches
                    // the end of the Serial_Length range used in the tests above.
                    ToReturn.Set(i, SGTINSerialTokenBinary.Get(i - ((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count + Serial_Length.Length)));
                }

            }
            // Index 0 of the result is the first header bit; callers get exactly the sum of the
            // part widths.
            return ToReturn;

        }

        //==========================================================================================================================
        //
        // SGTIN++
        //
        //==========================================================================================================================

        /// <summary>
        /// Serialized Global Trade Item Number (SGTIN) SGTIN is a globally unique identifier for equipment.
        /// EPC-SGTIN++ with header 252
        /// </summary>
        /// <param name="Toggle">value of the toggle bit</param>
        /// <param name="Prefix">company prefix</param>
        /// <param name="Item">item reference</param>
        /// <param name="checksum">check digit</param>
        /// <param name="Indicator">indicator digit</param>
        /// <param name="encodingIndicator">3-bit encoding indicator</param>
        /// <param name="Serial">serial information</param>
        /// <param name="dateTypeIndicator">4-bit Date type indicator</param>        
        /// <param name="yymmdd">year month day information</param>
        /// <param name="sGTINFilterValue">3-bit filter value</param>
        /// <param name="hostname">host name, encoded in 7 bit ascii or URN Code 40</param>
        /// <param name="hostNameEncodingIndicator">1-bit host name encoding indicator</param>
        /// <returns>Serialized Global Trade Item Number (SGTIN) SGTIN is a globally unique identifier for equipment.</returns>
        public BitArray DSGTINPlusPlusToBinary(bool Toggle, string Prefix, string Item, string checksum, string Indicator, EncodingIndicator encodingIndicator, string Serial, DateTypeIndicator dateTypeIndicator, string yymmdd, SGTINFilterValue sGTINFilterValue, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator)
        {
            // Builds the same layout as the SGTIN+ method but with header 252, then appends a
            // host-name block made of a 1-bit host encoding indicator, a 6-bit character count and
            // the encoded name. Everything up to the serial token is built exactly as in
            // DSGTINPlusToBinary, and the two methods hold separate copies of that code, so a
            // change to a shared field has to be made in both.
            BitArray ToReturn;

            //--------------------------------------------------------------------------------------------------------------

            //SGTIN + BINARY ENCODING

            BitArray Header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(252));
            BitArray Toggle_Bit = new BitArray(1);

            if (Toggle == true)
            {
                Toggle_Bit.Set(0, true);
            }
            else
            {
                Toggle_Bit.Set(0, false);
            }


            // Same mapping as in the SGTIN+ method: the switch overrides the helper's three bits
            // for each listed filter value, and any unlisted value keeps them.
            BitArray FilterValue = RensaRelCommon.Inter2BitArray((byte)sGTINFilterValue, 3);

            switch (sGTINFilterValue)
            {
                case SGTINFilterValue.AllOthers:

                    FilterValue.Set(0, false);
                    FilterValue.Set(1, false);
                    FilterValue.Set(2, false);
                    break;

                case SGTINFilterValue.FullCaseForTransport:

                    FilterValue.Set(0, false);
                    FilterValue.Set(1, true);
                    FilterValue.Set(2, false);
                    break;

                case SGTINFilterValue.InnerPackTradeItemGrouping:

                    FilterValue.Set(0, true);
                    FilterValue.Set(1, false);
                    FilterValue.Set(2, false);
                    break;

                case SGTINFilterValue.PointSale:

                    FilterValue.Set(0, false);
                    FilterValue.Set(1, false);
                    FilterValue.Set(2, true);
                    break;

                case SGTINFilterValue.UnitInsideTradeItem:

                    FilterValue.Set(0, true);
                    FilterValue.Set(1, true);
                    FilterValue.Set(2, true);
                    break;

                case SGTINFilterValue.UnitLoad:

                    FilterValue.Set(0, true);
                    FilterValue.Set(1, true);
                    FilterValue.Set(2, false);
                    break;
            }



            // Output positions 12 to 15; a date type absent from the switch leaves all four bits
            // false.
            BitArray DateType = new BitArray(4);

            switch (dateTypeIndicator)
            {
                case DateTypeIndicator.BestBeforeDate:
                    DateType.Set(0, false);
                    DateType.Set(1, false);
                    DateType.Set(2, true);
                    DateType.Set(3, false);
                    break;

                case DateTypeIndicator.ExpirationDate:
                    DateType.Set(0, false);
                    DateType.Set(1, true);
                    DateType.Set(2, false);
                    DateType.Set(3, false);
                    break;

                case DateTypeIndicator.FirstFreezeDate:
                    DateType.Set(0, false);
                    DateType.Set(1, true);
                    DateType.Set(2, false);
                    DateType.Set(3, true);
                    break;

                case DateTypeIndicator.HarvestDate:
                    DateType.Set(0, false);
                    DateType.Set(1, true);
                    DateType.Set(2, true);
                    DateType.Set(3, false);
                    break;

                case DateTypeIndicator.PackagingDate:
                    DateType.Set(0, false);
                    DateType.Set(1, false);
                    DateType.Set(2, false);
                    DateType.Set(3, true);
                    break;

                case DateTypeIndicator.ProductionDate:
                    DateType.Set(0, false);
                    DateType.Set(1, false);
                    DateType.Set(2, false);
                    DateType.Set(3, false);
                    break;

                case DateTypeIndicator.SellByDate:
                    DateType.Set(0, false);
                    DateType.Set(1, false);
                    DateType.Set(2, true);
                    DateType.Set(3, true);
                    break;
            }



            // Read at output positions 16 to 31, with the GTIN digit field starting at the fixed
            // offset 32.
            BitArray yymmdd_bit = RensaRelCommon.Datetimes2BitArray(yymmdd);

            BitArray PrefixIndicatorItem = RensaRelCommon.String2FixedLengthNumeric(Indicator + Prefix + Item + checksum);

            BitArray encodingIndicator_Bit = new BitArray(3);

            BitArray Serial_Length = new BitArray(5);

            BitArray Serialized_Bit = new BitArray(1);

            encodingIndicator_Bit = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3);

            int SerialLength1 = Serial.Length;

            // The character count goes into five bits, so only lengths 0 to 31 can be represented.
            Serial_Length = RensaRelCommon.Inter2BitArray((byte)SerialLength1, 5);

            BitArray SGTINSerialTokenBinary = new BitArray(1);

            char[] SerialSplit = Serial.ToCharArray();

            switch (encodingIndicator)
            {
                case EncodingIndicator.VariableLengthInteger:

                    // Empty or non-digit text throws here, before the serial token exists.
                    ulong DecimalString = Convert.ToUInt64(Serial);

                    // A 20-digit serial, for example, gives ceil(20 × 3.3219) = ceil(66.44) = 67
                    // bits.
                    int BitLength = (int)Math.Ceiling(Serial.Length * System.Math.Log(10) / System.Math.Log(2));

                    Serialized_Bit = RensaRelCommon.Long2BitArray(DecimalString, BitLength);
                    SGTINSerialTokenBinary = new BitArray(BitLength);

                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:

                    Serialized_Bit = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    SGTINSerialTokenBinary = new BitArray(SerialLength1 * 4);

                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:

                    Serialized_Bit = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    SGTINSerialTokenBinary = new BitArray(SerialLength1 * 4);

                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:

                    Serialized_Bit = RensaRelCommon.URISafeBase2BitArray(Serial, 6);
                    SGTINSerialTokenBinary = new BitArray(SerialLength1 * 6);

                    break;
                case EncodingIndicator.VariableLength7bitASCII:

                    Serialized_Bit = RensaRelCommon.CharArray2BitArray(SerialSplit.ToArray());
                    SGTINSerialTokenBinary = new BitArray(SerialLength1 * 7);

                    break;
                case EncodingIndicator.VariableLengthURNCode:

                    Serialized_Bit = RensaRelCommon.URNCode402BitArray(Serial);
                    // A 4-character serial needs two groups, so 32 bits.
                    SGTINSerialTokenBinary = new BitArray((int)Math.Ceiling((decimal)SerialLength1 / 3) * 16);

                    break;
                case EncodingIndicator.ReservedForFutureUse:

                    break;
                default:
                    Serialized_Bit = RensaRelCommon.CharArray2BitArray(SerialSplit.ToArray());
                    SGTINSerialTokenBinary = new BitArray(SerialLength1 * 7);

                    break;
            }

            // Same truncate-or-pad copy as in the SGTIN+ method; it has to finish before
            // Serialized_Bit is reassigned for the host name below, or the serial bits would be
            // lost.
            int SGTINSerialTokenBinaryCount = SGTINSerialTokenBinary.Count;
            int Serialized_BitCount = Serialized_Bit.Count;

            if (SGTINSerialTokenBinaryCount <= Serialized_BitCount)
            {

                for (int i = 0; i < SGTINSerialTokenBinaryCount; i++)
                {

                    SGTINSerialTokenBinary.Set(i, Serialized_Bit.Get(i));

                }

            }
            else
            {

                for (int i = 0; i < Serialized_BitCount; i++)
                {

                    SGTINSerialTokenBinary.Set(i, Serialized_Bit.Get(i));

                }

            }


            // Three placeholders that the following lines replace; HostNameTokenBinary keeps its
            // single false bit only when the host indicator matches neither switch case.
            BitArray HostNameEncodingIndicator_Bit = new BitArray(1);
            BitArray HostNameArrayCount = new BitArray(1);
            BitArray HostNameTokenBinary = new BitArray(1);
            // The enum's numeric value becomes the first bit of the host block.
            HostNameEncodingIndicator_Bit = RensaRelCommon.Inter2BitArray((byte)hostNameEncodingIndicator, 1);

            // A null hostname throws NullReferenceException here.
            int hostnameCount = hostname.Length;

            // Six bits give counts 0 to 63; as with the serial, this is the character count, not
            // the encoded width.
            HostNameArrayCount = RensaRelCommon.Inter2BitArray((byte)hostnameCount, 6);

            // Serialized_Bit is reassigned in each case; if the indicator matches neither case, it
            // still holds the serial's bits, and the one-bit token slot takes the first of them.
            switch (hostNameEncodingIndicator)
            {
                case HostNameEncodingIndicator.URNCODE40:

                    Serialized_Bit = RensaRelCommon.URNCode402BitArray(hostname);
                    // A 10-character host name, for example, gives ceil(10 / 3) = 4 groups, so 64
                    // bits.
                    HostNameTokenBinary = new BitArray((int)Math.Ceiling((decimal)hostnameCount / 3) * 16);

                    break;
                case HostNameEncodingIndicator.ASCII7BIT:

                    Serialized_Bit = RensaRelCommon.CharArray2BitArray(hostname.ToArray());
                    // Seven bits per character, so "host" takes 28 bits.
                    HostNameTokenBinary = new BitArray(hostnameCount * 7);

                    break;
            }

            // Copies at most HostNameTokenBinary.Count bits; any positions the helper did not fill
            // stay false at the end.
            int count3 = HostNameTokenBinary.Count;
            int count4 = Serialized_Bit.Count;

            if (count3 <= count4)
            {

                for (int i = 0; i < count3; i++)
                {

                    HostNameTokenBinary.Set(i, Serialized_Bit.Get(i));

                }

            }
            else
            {

                for (int i = 0; i < count4; i++)
                {

                    HostNameTokenBinary.Set(i, Serialized_Bit.Get(i));

                }

            }


            // Packs the indicator, count and token back to back through the running index GPcount;
            // a 4-character ASCII name gives 1 + 6 + 28 = 35 bits.
            BitArray GeneralPurpose = new BitArray(HostNameEncodingIndicator_Bit.Count + HostNameArrayCount.Count + HostNameTokenBinary.Count);
            int GPcount = 0;
            for (int i = 0; i < HostNameEncodingIndicator_Bit.Count; i++)
            {
                GeneralPurpose.Set(GPcount++, HostNameEncodingIndicator_Bit.Get(i));
            }

            for (int i = 0; i < HostNameArrayCount.Count; i++)
            {
                GeneralPurpose.Set(GPcount++, HostNameArrayCount.Get(i));
            }

            for (int i = 0; i < HostNameTokenBinary.Count; i++)
            {
                GeneralPurpose.Set(GPcount++, HostNameTokenBinary.Get(i));
            }

            // The total is the SGTIN+ total plus the host block width.
            int arraycount = Header.Count + Toggle_Bit.Count + FilterValue.Count + DateType.Count +
                yymmdd_bit.Count + PrefixIndicatorItem.Count + encodingIndicator_Bit.Count + Serial_Length.Count + SGTINSerialTokenBinary.Count + GeneralPurpose.Count;

            ToReturn = new BitArray(arraycount);

            // Fields before the host block sit at the same positions as in SGTIN+; the host block
            // starts where the serial token ends.
            for (int i = 0; i < arraycount; i++)
            {
                //Header
                if (i < 8)
                {
                    ToReturn.Set(i, Header.Get(i));
                }

                //toggel_bit
                if (i == 8)
                {

                    ToReturn.Set(i, Toggle_Bit.Get(0));
                }


                //filterValue
                if (i >= 9 && i < 12)
                {

                    ToReturn.Set(i, FilterValue.Get(i - 9));
                }


                //dateType
                if (i >= 12 && i < 16)
                {

                    ToReturn.Set(i, DateType.Get(i - 12));
                }

                //yymmdd_bit
                if (i >= 16 && i < 32)
                {

                    ToReturn.Set(i, yymmdd_bit.Get(i - 16));
                }

                //PrefixIndicatorItem
                if (i >= 32 && i < (32 + PrefixIndicatorItem.Count))
                {

                    ToReturn.Set(i, PrefixIndicatorItem.Get(i - 32));
                }

                //encodingIndicator_Bit
                if (i >= (32 + PrefixIndicatorItem.Count) && i < ((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count))
                {

                    ToReturn.Set(i, encodingIndicator_Bit.Get(i - (32 + PrefixIndicatorItem.Count)));
                }

                //Serial_Length
                if (i >= ((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count) && i < (((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count) + Serial_Length.Count))
                {

                    ToReturn.Set(i, Serial_Length.Get(i - ((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count)));
                }

                //SGTINSerialTokenBinary
                if (i >= ((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count + Serial_Length.Length) && i < ((((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count) + Serial_Length.Count) + SGTINSerialTokenBinary.Count))
                {

                    ToReturn.Set(i, SGTINSerialTokenBinary.Get(i - ((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count + Serial_Length.Length)));
                }

                //HostNameEncodingIndicator_Bit + HostNameArrayCount + HostNameTokenBinary
                if (i >= ((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count + Serial_Length.Length + SGTINSerialTokenBinary.Length) && i < ((((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count) + Serial_Length.Count) + SGTINSerialTokenBinary.Count + GeneralPurpose.Count))
                {

                    // The offset subtracts the summed widths of all earlier fields, so
                    // GeneralPurpose index 0 lands right after the last serial bit.
                    ToReturn.Set(i, GeneralPurpose.Get(i - ((32 + PrefixIndicatorItem.Count) + encodingIndicator_Bit.Count + Serial_Length.Length + SGTINSerialTokenBinary.Length)));
                }

            }
            return ToReturn;

        }

        //==========================================================================================================================
        //
        // Serialized Shipping Container Code
        //
        //==========================================================================================================================

        /// <summary>
        /// Serialized Shipping Container Code(It is recommended version when operating EPC in instance level.)
        /// EPC-SSCC-96 with header 49
        /// </summary>
        /// <param name="Prefix">company prefix</param>
        /// <param name="Item">serial reference</param>
        /// <param name="Indicator">extension digit</param>
        /// <param name="Serial">serial information</param>
        /// <param name="sSCCFilterValue">3-bit filter value</param>
        /// <returns>Serialized Shipping Container Code(It is recommended version when operating EPC in instance level.)</returns>
        public BitArray SSCC96ToBinary(string Prefix, string Item, string Indicator, string Serial, SSCCFilterValue sSCCFilterValue)
        {
            // Produces the SSCC-96 layout in a fixed 96 bits: header 0 to 7, filter 8 to 10,
            // partition 11 to 13, a company prefix field and a serial reference field that
            // together fill 58 bits from 14 to 71, then 24 false bits at 72 to 95. This layout has
            // no toggle bit, so the filter follows the header directly.
            BitArray ToReturn = new BitArray(96);
            //--------------------------------------------------------------------------------------------------------------

            //SSCC BINARY ENCODING

            BitArray Header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(49));
            // Only three filter values are mapped explicitly; any other value keeps the helper's
            // 3-bit result.
            BitArray Filter = RensaRelCommon.Inter2BitArray((byte)sSCCFilterValue, 3);

            switch (sSCCFilterValue)
            {
                case SSCCFilterValue.AllOthers:
                    Filter.Set(0, false);
                    Filter.Set(1, false);
                    Filter.Set(2, false);
                    break;

                case SSCCFilterValue.FullCaseForTransport:
                    Filter.Set(0, false);
                    Filter.Set(1, true);
                    Filter.Set(2, false);
                    break;

                case SSCCFilterValue.UnitLoad:
                    Filter.Set(0, true);
                    Filter.Set(1, true);
                    Filter.Set(2, false);
                    break;
            }

            // Parsed as an unsigned integer, so non-digit text throws FormatException; leading
            // zeros vanish from the number but come back as false bits through the fixed-width,
            // end-aligned copy below.
            ulong CompanyPrefix = Convert.ToUInt64(Prefix);
            // The extension digit is placed before the serial reference before parsing, so "3" +
            // "12345" becomes 312345.
            ulong Location = Convert.ToUInt64(Indicator + Item);

            // Chosen from the number of characters in the prefix, not from its numeric value, so
            // "0614141" selects the 7-digit partition.
            BitArray PartitionValue = new BitArray(3);
            BitArray array_1, array_3, array_4, array_2;
            int num = 0;

            int num2 = Prefix.Length;
            // Each case pairs a prefix width with a reference width that add up to 58: 12 digits
            // give 40 + 18, 11 give 37 + 21, down to 6 digits with 20 + 38, so the reference
            // always ends at bit 71, just before the reserved bits.
            switch (num2)
            {
                case 12:
                    PartitionValue.Set(0, false);
                    PartitionValue.Set(1, false);
                    PartitionValue.Set(2, false);
                    array_1 = new BitArray(40);
                    array_2 = new BitArray(18);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(Location);
                    break;
                case 11:
                    PartitionValue.Set(0, false);
                    PartitionValue.Set(1, false);
                    PartitionValue.Set(2, true);
                    array_1 = new BitArray(37);
                    array_2 = new BitArray(21);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(Location);
                    break;
                case 10:
                    PartitionValue.Set(0, false);
                    PartitionValue.Set(1, true);
                    PartitionValue.Set(2, false);
                    array_1 = new BitArray(34);
                    array_2 = new BitArray(24);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(Location);
                    break;
                case 9:
                    PartitionValue.Set(0, false);
                    PartitionValue.Set(1, true);
                    PartitionValue.Set(2, true);
                    array_1 = new BitArray(30);
                    array_2 = new BitArray(28);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(Location);
                    break;
                case 8:
                    PartitionValue.Set(0, true);
                    PartitionValue.Set(1, false);
                    PartitionValue.Set(2, false);
                    array_1 = new BitArray(27);
                    array_2 = new BitArray(31);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(Location);
                    break;
                case 7:
                    PartitionValue.Set(0, true);
                    PartitionValue.Set(1, false);
                    PartitionValue.Set(2, true);
                    array_1 = new BitArray(24);
                    array_2 = new BitArray(34);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(Location);
                    break;
                case 6:
                    PartitionValue.Set(0, true);
                    PartitionValue.Set(1, true);
                    PartitionValue.Set(2, false);
                    array_1 = new BitArray(20);
                    array_2 = new BitArray(38);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(Location);
                    break;
                // Any other prefix length, shorter or longer, uses the 6-digit partition and
                // widths.
                default:
                    PartitionValue.Set(0, true);
                    PartitionValue.Set(1, true);
                    PartitionValue.Set(2, false);
                    array_1 = new BitArray(20);
                    array_2 = new BitArray(38);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(Location);
                    break;
            }


            // Copies array_3 into array_1 from the last index backward, so the two are aligned at
            // their ends. When array_3 is longer, its leading bits are dropped; a 64-bit array_3
            // feeding the 40-bit field, for instance, supplies only indices 24 to 63. When array_3
            // is shorter, array_1's leading positions stay false.
            num = array_1.Count - 1;

            if (array_1.Count <= array_3.Count)
            {
                for (int i = array_3.Count - 1; i >= array_3.Count - array_1.Count; i--)
                {

                    array_1.Set(num--, array_3.Get(i));

                }
            }
            else
            {
                for (int i = array_3.Count - 1; i >= 0; i--)
                {

                    array_1.Set(num--, array_3.Get(i));

                }
            }


            // Same end-aligned copy for the serial reference into array_2.
            num = array_2.Count - 1;

            if (array_2.Count <= array_4.Count)
            {
                for (int i = array_4.Count - 1; i >= array_4.Count - array_2.Count; i--)
                {

                    array_2.Set(num--, array_4.Get(i));

                }
            }
            else
            {
                for (int i = array_4.Count - 1; i >= 0; i--)
                {

                    array_2.Set(num--, array_4.Get(i));

                }
            }

            // Reserved field for positions 72 to 95, all false.
            BitArray Reserve = new BitArray(24);

            Reserve.SetAll(false);

            // Runs a fixed 96 positions; the prefix and reference ranges come from array_1.Count
            // and array_2.Count, so each partition case moves the boundary between them while the
            // reserve stays at 72.
            for (int i = 0; i < 96; i++)
            {

                //Header
                if (i < 8)
                {

                    ToReturn.Set(i, Header.Get(i));

                }

                //Filter
                if (i >= 8 && i < 8 + 3)
                {

                    ToReturn.Set(i, Filter.Get(i - 8));

                }

                //PartitionValue
                if (i >= 11 && i < 11 + 3)
                {

                    ToReturn.Set(i, PartitionValue.Get(i - 11));

                }

                //prefix
                if (i >= 14 && i < (14 + array_1.Count))
                {

                    ToReturn.Set(i, array_1.Get(i - 14));

                }

                // The serial reference follows the prefix directly; with a 7-digit prefix it spans
                // positions 38 to 71.
                if (i >= (14 + array_1.Count) && i < (14 + array_1.Count + array_2.Count))
                {

                    ToReturn.Set(i, array_2.Get(i - (14 + array_1.Count)));

                }

                //Reserve
                if (i >= 72 && i < 96)
                {

                    ToReturn.Set(i, Reserve.Get(i - 72));

                }

            }

            return ToReturn;


        }

        //==========================================================================================================================
        //
        // Serialized Shipping Container Code ++
        //
        //==========================================================================================================================
        /// <summary>
        /// Serialized Shipping Container Code(It is recommended version when operating EPC in instance level.)
        /// EPC-SSCC+ with header 249
        /// </summary>
        /// <param name="Toggle">value of the toggle bit</param>
        /// <param name="SSCC18">72-bit SSCC information</param>
        /// <param name="sSCCFilterValue">3-bit filter value</param>
        /// <returns>Serialized Shipping Container Code</returns>
        public BitArray SSCCPlusToBinary(bool Toggle, string SSCC18, SSCCFilterValue sSCCFilterValue)
        {
            // The result is fixed at 84 bits: 8 header, 1 toggle, 3 filter and 72 for the SSCC
            // digits. The loop bound comes from the actual part sizes, so a digit array longer
            // than 72 bits makes Set throw ArgumentOutOfRangeException, and a shorter one leaves
            // the trailing bits false.
            BitArray ToReturn = new BitArray(84);
            //--------------------------------------------------------------------------------------------------------------

            //SSCC BINARY ENCODING

            BitArray Header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(249));
            // Only three filter values are mapped explicitly; any other value keeps the helper's
            // bits.
            BitArray FilterValue = RensaRelCommon.Inter2BitArray((byte)sSCCFilterValue, 3);

            switch (sSCCFilterValue)
            {
                case SSCCFilterValue.AllOthers:
                    FilterValue.Set(0, false);
                    FilterValue.Set(1, false);
                    FilterValue.Set(2, false);
                    break;

                case SSCCFilterValue.FullCaseForTransport:
                    FilterValue.Set(0, false);
                    FilterValue.Set(1, true);
                    FilterValue.Set(2, false);
                    break;

                case SSCCFilterValue.UnitLoad:
                    FilterValue.Set(0, true);
                    FilterValue.Set(1, true);
                    FilterValue.Set(2, false);
                    break;
            }

            // In this layout the toggle comes right after the header, which places the filter at 9
            // to 11, unlike SSCC-96.
            BitArray Toggle_Bit = new BitArray(1);

            if (Toggle == true)
            {
                Toggle_Bit.Set(0, true);
            }
            else
            {
                Toggle_Bit.Set(0, false);
            }

            BitArray SerialLocation = new BitArray(72);

            // The whole 18-digit SSCC string goes through one conversion, and the helper's result
            // replaces the 72-bit array created above.
            SerialLocation = RensaRelCommon.String2FixedLengthNumeric(SSCC18);


            int ArrayCount = Header.Count + Toggle_Bit.Count + FilterValue.Count + SerialLocation.Count;

            for (int i = 0; i < ArrayCount; i++)
            {
                //HEADER
                if (i < 8)
                {
                    ToReturn.Set(i, Header.Get(i));
                }
                //TOGGEL
                if (i == 8)
                {
                    ToReturn.Set(i, Toggle_Bit.Get(0));
                }

                if (i >= 9 && i < 12)
                {
                    ToReturn.Set(i, FilterValue.Get(i - 9));
                }

                // The digits start at position 12, right after the filter.
                if (i >= 12 && i < 12 + SerialLocation.Count)
                {
                    ToReturn.Set(i, SerialLocation.Get(i - 12));
                }

            }

            return ToReturn;
        }

        /// <summary>
        /// Serialized Shipping Container Code(It is recommended version when operating EPC in instance level.)++ version
        /// EPC-SSCC++ with header 239
        /// </summary>
        /// <param name="Toggle">value of the toggle bit</param>
        /// <param name="SSCC18">72-bit SSCC information</param>
        /// <param name="sSCCFilterValue">3-bit filter value</param>
        /// <param name="hostname">host name, encoded in 7 bit ascii or URN Code 40</param>
        /// <param name="hostNameEncodingIndicator">1-bit host name encoding indicator</param>
        /// <returns>Serialized Shipping Container Code++</returns>
        public BitArray SSCCPlusPlusToBinary(bool Toggle, string SSCC18, SSCCFilterValue sSCCFilterValue, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator)
        {
            // Carries the same fields as SSCC+ with header 239, followed by a host block made of a
            // 1-bit indicator, a 6-bit character count and the encoded name. Unlike SSCC+, the
            // result length is the sum of the parts rather than a fixed 84 bits.
            BitArray ToReturn;
            //--------------------------------------------------------------------------------------------------------------

            //SSCC BINARY ENCODING

            BitArray Header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(239));
            BitArray FilterValue = RensaRelCommon.Inter2BitArray((byte)sSCCFilterValue, 3);

            switch (sSCCFilterValue)
            {
                case SSCCFilterValue.AllOthers:
                    FilterValue.Set(0, false);
                    FilterValue.Set(1, false);
                    FilterValue.Set(2, false);
                    break;

                case SSCCFilterValue.FullCaseForTransport:
                    FilterValue.Set(0, false);
                    FilterValue.Set(1, true);
                    FilterValue.Set(2, false);
                    break;

                case SSCCFilterValue.UnitLoad:
                    FilterValue.Set(0, true);
                    FilterValue.Set(1, true);
                    FilterValue.Set(2, false);
                    break;
            }

            BitArray Toggle_Bit = new BitArray(1);

            if (Toggle == true)
            {
                Toggle_Bit.Set(0, true);
            }
            else
            {
                Toggle_Bit.Set(0, false);
            }

            BitArray SerialLocation = new BitArray(72);

            // Separate buffer for the encoded host name; it stays a single false bit when the
            // indicator matches neither switch case.
            BitArray HostName_Bit = new BitArray(1);

            SerialLocation = RensaRelCommon.String2FixedLengthNumeric(SSCC18);



            BitArray HostNameEncodingIndicator_Bit = new BitArray(1);
            BitArray HostNameArrayCount = new BitArray(1);
            HostNameEncodingIndicator_Bit = RensaRelCommon.Inter2BitArray((byte)hostNameEncodingIndicator, 1);

            // A null hostname throws NullReferenceException here.
            int hostnameCount = hostname.Length;

            BitArray HostNameTokenBinary = new BitArray(1);

            // Six bits give character counts 0 to 63.
            HostNameArrayCount = RensaRelCommon.Inter2BitArray((byte)hostnameCount, 6);

            switch (hostNameEncodingIndicator)
            {
                case HostNameEncodingIndicator.URNCODE40:

                    HostName_Bit = RensaRelCommon.URNCode402BitArray(hostname);
                    // A 3-character name such as "web" fits in one group of 16 bits.
                    HostNameTokenBinary = new BitArray((int)Math.Ceiling((decimal)hostnameCount / 3) * 16);

                    break;
                case HostNameEncodingIndicator.ASCII7BIT:

                    HostName_Bit = RensaRelCommon.CharArray2BitArray(hostname.ToArray());
                    HostNameTokenBinary = new BitArray(hostnameCount * 7);

                    break;
            }

            // Copies at most the allotted width from index 0; if the helper produced fewer bits,
            // the tail stays false.
            int count3 = HostNameTokenBinary.Count;

            if (count3 <= HostName_Bit.Count)
            {

                for (int i = 0; i < count3; i++)
                {

                    HostNameTokenBinary.Set(i, HostName_Bit.Get(i));

                }

            }
            else
            {

                for (int i = 0; i < HostName_Bit.Count; i++)
                {

                    HostNameTokenBinary.Set(i, HostName_Bit.Get(i));

                }

            }


            // Indicator, count and token are packed back to back; a 3-character URN Code 40 name
            // gives 1 + 6 + 16 = 23 bits.
            BitArray GeneralPurpose = new BitArray(HostNameEncodingIndicator_Bit.Count + HostNameArrayCount.Count + HostNameTokenBinary.Count);
            int GPcount = 0;
            for (int i = 0; i < HostNameEncodingIndicator_Bit.Count; i++)
            {
                GeneralPurpose.Set(GPcount++, HostNameEncodingIndicator_Bit.Get(i));
            }

            for (int i = 0; i < HostNameArrayCount.Count; i++)
            {
                GeneralPurpose.Set(GPcount++, HostNameArrayCount.Get(i));
            }

            for (int i = 0; i < HostNameTokenBinary.Count; i++)
            {
                GeneralPurpose.Set(GPcount++, HostNameTokenBinary.Get(i));
            }



            // With 72 SSCC bits and a 23-bit host block, the total is 8 + 1 + 3 + 72 + 23 = 107
            // bits.
            int arraycount = Header.Count + Toggle_Bit.Count + FilterValue.Count + SerialLocation.Count + GeneralPurpose.Count;
            ToReturn = new BitArray(arraycount);

            for (int i = 0; i < arraycount; i++)
            {
                //HEADER
                if (i < 8)
                {
                    ToReturn.Set(i, Header.Get(i));
                }
                //TOGGEL
                if (i == 8)
                {
                    ToReturn.Set(i, Toggle_Bit.Get(0));
                }

                if (i >= 9 && i < 12)
                {
                    ToReturn.Set(i, FilterValue.Get(i - 9));
                }

                if (i >= 12 && i < 12 + SerialLocation.Count)
                {
                    ToReturn.Set(i, SerialLocation.Get(i - 12));
                }

                //HostNameEncodingIndicator_Bit + HostNameArrayCount + HostNameTokenBinary
                if (i >= (12 + SerialLocation.Count) && i < (12 + SerialLocation.Count + GeneralPurpose.Count))
                {

                    // The host block starts right after the SSCC digits, at 12 +
                    // SerialLocation.Count.
                    ToReturn.Set(i, GeneralPurpose.Get(i - (12 + SerialLocation.Count)));
                }

            }

            return ToReturn;
        }

        //==========================================================================================================================
        //
        // Global Location Number
        //
        //==========================================================================================================================
        /// <summary>
        /// Global Location Number with Serial Number is recommended version when operating EPC in instance level.
        /// EPC-SGLN-96 with header 50
        /// </summary>
        /// <param name="Prefix">company prefix</param>
        /// <param name="Item">location reference</param>
        /// <param name="Serial">41-bit serial information</param>
        /// <param name="sGLNFilterValue">3-bit filter value</param>
        /// <returns>Global Location Number with Serial Number is recommended version when operating EPC in instance level.</returns>
        public BitArray SGLN96ToBinary(string Prefix, string Item, string Serial, SGLNFilterValue sGLNFilterValue)
        {
            // Produces the SGLN-96 layout in a fixed 96 bits: header 0 to 7, filter 8 to 10,
            // partition 11 to 13, company prefix and location reference together filling 41 bits
            // from 14 to 54, then a 41-bit serial at 55 to 95.
            BitArray ToReturn = new BitArray(96);
            //--------------------------------------------------------------------------------------------------------------

            //SGLNBINARYENCODING

            BitArray Header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(50));
            BitArray Filter = RensaRelCommon.Inter2BitArray((byte)sGLNFilterValue, 3);

            // Only AllOthers is mapped explicitly; any other filter value keeps the three bits
            // from Inter2BitArray.
            switch (sGLNFilterValue)
            {
                case SGLNFilterValue.AllOthers:
                    Filter.Set(0, false);
                    Filter.Set(1, false);
                    Filter.Set(2, false);
                    break;
            }

            // All three parts are parsed as unsigned integers, so empty or non-digit text throws
            // FormatException before any bits are built.
            ulong CompanyPrefix = Convert.ToUInt64(Prefix);
            ulong ItemReference = Convert.ToUInt64(Item);
            ulong Serial1 = Convert.ToUInt64(Serial);

            BitArray PartitionValue = new BitArray(3);
            BitArray array_1;
            BitArray array_2;
            BitArray array_3;
            BitArray array_4;
            int num = 0;

            // Serial field, always 41 bits wide.
            BitArray array_5;

            int num2 = Prefix.Length;
            // Widths pair up to 41: 12 digits give 40 + 1, 11 give 37 + 4, 10 give 34 + 7, 9 give
            // 30 + 11, 8 give 27 + 14, 7 give 24 + 17 and 6 give 20 + 21, so the serial can start
            // at the fixed position 14 + 41 = 55.
            switch (num2)
            {
                case 12:
                    PartitionValue.Set(0, false);
                    PartitionValue.Set(1, false);
                    PartitionValue.Set(2, false);
                    array_1 = new BitArray(40);
                    array_2 = new BitArray(1);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(ItemReference);
                    break;
                case 11:
                    PartitionValue.Set(0, false);
                    PartitionValue.Set(1, false);
                    PartitionValue.Set(2, true);
                    array_1 = new BitArray(37);
                    array_2 = new BitArray(4);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(ItemReference);
                    break;
                case 10:
                    PartitionValue.Set(0, false);
                    PartitionValue.Set(1, true);
                    PartitionValue.Set(2, false);
                    array_1 = new BitArray(34);
                    array_2 = new BitArray(7);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(ItemReference);
                    break;
                case 9:
                    PartitionValue.Set(0, false);
                    PartitionValue.Set(1, true);
                    PartitionValue.Set(2, true);
                    array_1 = new BitArray(30);
                    array_2 = new BitArray(11);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(ItemReference);
                    break;
                case 8:
                    PartitionValue.Set(0, true);
                    PartitionValue.Set(1, false);
                    PartitionValue.Set(2, false);
                    array_1 = new BitArray(27);
                    array_2 = new BitArray(14);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(ItemReference);
                    break;
                case 7:
                    PartitionValue.Set(0, true);
                    PartitionValue.Set(1, false);
                    PartitionValue.Set(2, true);
                    array_1 = new BitArray(24);
                    array_2 = new BitArray(17);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(ItemReference);
                    break;
                case 6:
                    PartitionValue.Set(0, true);
                    PartitionValue.Set(1, true);
                    PartitionValue.Set(2, false);
                    array_1 = new BitArray(20);
                    array_2 = new BitArray(21);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(ItemReference);
                    break;
                // Any other prefix length uses the 6-digit partition and widths.
                default:
                    PartitionValue.Set(0, true);
                    PartitionValue.Set(1, true);
                    PartitionValue.Set(2, false);
                    array_1 = new BitArray(20);
                    array_2 = new BitArray(21);
                    array_3 = RensaRelCommon.Long2BitArray(CompanyPrefix);
                    array_4 = RensaRelCommon.Long2BitArray(ItemReference);
                    break;
            }


            // End-aligned copy: array_3 is read from its last index backward into array_1, so when
            // array_3 is longer its leading bits are dropped, and when it is shorter array_1's
            // leading positions stay false.
            num = array_1.Count - 1;

            if (array_1.Count <= array_3.Count)
            {
                for (int i = array_3.Count - 1; i >= array_3.Count - array_1.Count; i--)
                {

                    array_1.Set(num--, array_3.Get(i));

                }
            }
            else
            {
                for (int i = array_3.Count - 1; i >= 0; i--)
                {

                    array_1.Set(num--, array_3.Get(i));

                }

            }


            // With a 12-digit prefix the reference field is one bit wide, so only the last bit of
            // array_4 is kept.
            num = array_2.Count - 1;

            if (array_2.Count <= array_4.Count)
            {

                for (int i = array_4.Count - 1; i >= array_4.Count - array_2.Count; i--)
                {

                    array_2.Set(num--, array_4.Get(i));

                }

            }
            else
            {

                for (int i = array_4.Count - 1; i >= 0; i--)
                {

                    array_2.Set(num--, array_4.Get(i));

                }
            }


            array_5 = new BitArray(41);

            // array_3 is reused for the serial only after the prefix copy above has finished with
            // it; moving this line earlier would put serial bits into the prefix field.
            array_3 = RensaRelCommon.Long2BitArray(Serial1);

            // End-aligned into the 41-bit field; any bits the helper produced before the last 41
            // are dropped.
            num = array_5.Count - 1;

            if (array_5.Count <= array_3.Count)
            {

                for (int i = array_3.Count - 1; i >= array_3.Count - array_5.Count; i--)
                {

                    array_5.Set(num--, array_3.Get(i));

                }

            }
            else
            {

                for (int i = array_3.Count - 1; i >= 0; i--)
                {

                    array_5.Set(num--, array_3.Get(i));
                }

            }

            // Runs a fixed 96 positions; the serial range can be hard-coded at 55 because every
            // partition case sums to 41 bits.
            for (int i = 0; i < 96; i++)
            {

                //Header
                if (i < 8)
                {

                    ToReturn.Set(i, Header.Get(i));

                }

                //Filter
                if (i >= 8 && i < 8 + 3)
                {

                    ToReturn.Set(i, Filter.Get(i - 8));

                }

                //PartitionValue
                if (i >= 11 && i < 11 + 3)
                {

                    ToReturn.Set(i, PartitionValue.Get(i - 11));

                }

                //prefix
                if (i >= 14 && i < (14 + array_1.Count))
                {

                    ToReturn.Set(i, array_1.Get(i - 14));

                }

                // The location reference follows the prefix; with a 7-digit prefix it spans
                // positions 38 to 54.
                if (i >= (14 + array_1.Count) && i < (14 + array_1.Count + array_2.Count))
                {

                    ToReturn.Set(i, array_2.Get(i - (14 + array_1.Count)));

                }

                //Serial
                if (i >= 55 && i < 96)
                {

                    ToReturn.Set(i, array_5.Get(i - 55));

                }

            }

            // Always 96 bits, whatever the prefix length.
            return ToReturn;


        }

    }
}
