/*
 * Packs identifier parts into BitArrays for four bit layouts. Two have a fixed size (96 and 202
 * bits) set by a prefix-length partition table, and two grow with their input. Each method turns
 * every field into bits on its own through RensaRelCommon helpers, copies that output into an
 * array of the field's required width (cutting off extra bits or leaving zero padding), then walks
 * one index across the final array, placing each field at an offset built from the widths of the
 * fields before it. The methods share no state, since every intermediate array is local. Numeric
 * inputs go through Convert.ToUInt64 without being checked first, so text that is not digits makes
 * them throw.
 */
using System;
using System.Collections;
using System.Linq;
using ZXing;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryEncoding
    {
        /// <summary>
        /// Builds a variable-length array in this order: 8-bit header, toggle bit, 3-bit filter, a
        /// numeric field built from "0" + Prefix + Item + checksum, a 3-bit encoding indicator, a
        /// 5-bit serial length, the serial data, and a hostname block (1-bit indicator, 6-bit
        /// length, data). The serial width comes from the encoding and the character count, so the
        /// total length changes with the input.
        /// </summary>
        public BitArray GRAIPlusPlusToBinary(bool Toggle, String Prefix, String Item, String checksum, EncodingIndicator encodingIndicator, String Serial, GRAIFilterValue gRAIFilterValue, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator)
        {
            BitArray binary;
            // The header is the fixed byte after Byte2BitArray and BigEndingChange. The assembly
            // loop reads only indexes 0–7 from it, so the helper output must be at least 8 bits
            // long.
            BitArray header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xEB));
            // The filter comes from the enum's numeric value in 3 bits. Others is then forced to
            // all false, whatever number it carries.
            BitArray filter = RensaRelCommon.Inter2BitArray((byte)gRAIFilterValue, 3);
            if (gRAIFilterValue == GRAIFilterValue.Others)
            {
                filter.Set(0, false);
                filter.Set(1, false);
                filter.Set(2, false);
            }

            // The toggle lands alone at index 8 of the result.
            BitArray toggle = new BitArray(1);
            if (Toggle == true)
            {
                toggle.Set(0, true);
            }
            else
            {
                toggle.Set(0, false);
            }

            String compFrontNum = "0" + Prefix + Item + checksum;
            char[] itemAscii = Serial.ToCharArray();
            BitArray Serial2Bit = new BitArray(3);
            BitArray frontBit = new BitArray(56);
            BitArray encodingIndicatorBit = new BitArray(3);
            BitArray serialLengthIndicatorBit = new BitArray(5);
            BitArray serialBit = new BitArray(1);
            Serial2Bit.Set(0, false);
            Serial2Bit.Set(1, false);
            Serial2Bit.Set(2, false);
            // This replaces the 56-bit array made above. From here on, frontBit.Count, not 56,
            // sets the offset of every later field.
            frontBit = RensaRelCommon.String2FixedLengthNumeric(compFrontNum);
            // Both indicators are cast to byte before being encoded into 3 and 5 bits.
            encodingIndicatorBit = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3);
            int serialLen = Serial.Length;
            serialLengthIndicatorBit = RensaRelCommon.Inter2BitArray((byte)serialLen, 5);
            // If ReservedForFutureUse is chosen, no case below replaces this or the one-bit
            // serialBit, so the serial data field is one false bit.
            BitArray serialDataBit = new BitArray(1);            
            switch (encodingIndicator)
            {
                case EncodingIndicator.VariableLengthInteger:                            
                    // Convert.ToUInt64 throws FormatException for a serial that is not digits, and
                    // OverflowException above UInt64.MaxValue.
                    var num1 = Convert.ToUInt64(Serial);
                    // The width is the digit count times log2(10), rounded up, so it depends on
                    // the length and not the value. "12345" gives 5 × 3.3219 = 16.61 → 17 bits,
                    // and "00042" also gets 17.
                    int log2 = (int)Math.Ceiling(Serial.Length * Math.Log(10) / Math.Log(2));
                    serialBit = RensaRelCommon.Long2BitArray(num1, log2);
                    serialDataBit = new BitArray(log2);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:                    
                    // Upper and lower hex use the same helper at 4 bits per character, so only the
                    // 3-bit indicator tells them apart.
                    serialBit = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    serialDataBit = new BitArray(serialLen  * 4);
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:                                       
                    serialBit = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    serialDataBit = new BitArray(serialLen * 4);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:                   
                    // The field is reserved at 6 bits per character of the serial.
                    serialBit = RensaRelCommon.URISafeBase2BitArray(Serial, 6);
                    serialDataBit = new BitArray(serialLen * 6);                                      
                    break;
                case EncodingIndicator.VariableLength7bitASCII:                    
                    // The field is reserved at 7 bits per character.
                    serialBit = RensaRelCommon.CharArray2BitArray(itemAscii.ToArray());
                    serialDataBit = new BitArray(serialLen * 7);
                    break;
                case EncodingIndicator.VariableLengthURNCode:                    
                    serialBit = RensaRelCommon.URNCode402BitArray(Serial);
                    // Characters are taken in groups of three, each group 16 bits, with a partial
                    // group rounded up. For 7 characters, ceil(7/3) = 3 groups → 48 bits.
                    serialDataBit = new BitArray((int)Math.Ceiling(serialLen / (decimal)3) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:                    
                    break;
                // Any other indicator value is encoded the same way as VariableLength7bitASCII.
                default:
                    serialBit = RensaRelCommon.CharArray2BitArray(itemAscii.ToArray());
                    serialDataBit = new BitArray(serialLen * 7);
                    break;
            }

            // The target width is fixed by the character count, and copying starts at index 0. If
            // the helper returns more bits, its tail is dropped. If it returns fewer, the rest of
            // the field stays false.
            if (serialDataBit.Count <= serialBit.Count)
            {
                for (int i = 0; i < serialDataBit.Count; i++)
                {
                    serialDataBit.Set(i, serialBit.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < serialBit.Count; i++)
                {
                    serialDataBit.Set(i, serialBit.Get(i));
                }
            }
            //hostname
            BitArray hostNameEncodingIndicatorBit = new BitArray(1);                        
            // The hostname indicator takes one bit from the enum's numeric value, and the hostname
            // length takes 6 bits.
            hostNameEncodingIndicatorBit = RensaRelCommon.Inter2BitArray((byte)hostNameEncodingIndicator,1);
            int hostNameSerialLen = hostname.Length;
            BitArray hostNameDataBit = new BitArray(1);
            BitArray hostNameSerialLengthIndicatorBit = RensaRelCommon.Inter2BitArray((byte)hostNameSerialLen, 6);
            switch (hostNameEncodingIndicator)
            {
                case HostNameEncodingIndicator.URNCODE40:
                    // serialBit is reused here as scratch. The serial bits were already copied
                    // into serialDataBit above, so running the hostname step before that copy
                    // would overwrite the serial data.
                    serialBit = RensaRelCommon.URNCode402BitArray(hostname);
                    // Same three-characters-per-16-bits rule as the serial. A 4-character hostname
                    // takes ceil(4/3) = 2 groups → 32 bits.
                    hostNameDataBit = new BitArray((int)Math.Ceiling(hostNameSerialLen / (decimal)3) * 16);
                    break;
                case HostNameEncodingIndicator.ASCII7BIT:
                    serialBit = RensaRelCommon.CharArray2BitArray(hostname.ToArray());
                    // 7 bits per hostname character.
                    hostNameDataBit = new BitArray(hostNameSerialLen * 7);
                    break;                
            }

            // Same left-aligned copy as the serial: extra helper bits are cut off, and missing
            // ones stay false.
            if (hostNameDataBit.Count <= serialBit.Count)
            {
                for (int i = 0; i < hostNameDataBit.Count; i++)
                {
                    hostNameDataBit.Set(i, serialBit.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < serialBit.Count; i++)
                {
                    hostNameDataBit.Set(i, serialBit.Get(i));
                }
            }

            // The hostname block is indicator, then length, then data, joined with a running
            // index. For "abc" in 7-bit ASCII: 1 + 6 + 21 = 28 bits.
            BitArray hostNameBit = new BitArray(hostNameEncodingIndicatorBit.Count + hostNameSerialLengthIndicatorBit.Count + hostNameDataBit.Count);
            int idx2 = 0;            
            for (int i = 0; i < hostNameEncodingIndicatorBit.Count; i++)
            {
                hostNameBit.Set(idx2++, hostNameEncodingIndicatorBit.Get(i));
            }
            for (int i = 0; i < hostNameSerialLengthIndicatorBit.Count; i++)
            {
                hostNameBit.Set(idx2++, hostNameSerialLengthIndicatorBit.Get(i));
            }
            for (int i = 0; i < hostNameDataBit.Count; i++)
            {
                hostNameBit.Set(idx2++, hostNameDataBit.Get(i));
            }
            //組 binary
            var maxBinaryLen = header.Count
                + toggle.Count
                + filter.Count
                + frontBit.Count
                + encodingIndicatorBit.Count
                + serialLengthIndicatorBit.Count
                + serialDataBit.Count
                + hostNameBit.Count;

            // The total is the sum of every field's Count, so each output bit belongs to exactly
            // one field.
            binary = new BitArray(maxBinaryLen);
            // Each index falls into exactly one range below. The literal offsets 8, 9 and 12
            // assume an 8-bit header, a 1-bit toggle and a 3-bit filter. Later starts are sums of
            // the actual Counts, so changing a field's width moves everything after it.
            for (int i = 0; i < maxBinaryLen; i++)
            {
                if (i < 8)
                {
                    binary.Set(i, header.Get(i));
                }

                if (i == 8)
                {
                    binary.Set(i, toggle.Get(0));
                }

                if (i >= 9 && i < 12)
                {
                    binary.Set(i, filter.Get(i - 9));
                }

                if (i >= 12 && i < (12 + frontBit.Count))
                {
                    binary.Set(i, frontBit.Get(i - 12));
                }

                if (i >= 12 + frontBit.Count && i < 12 + frontBit.Count + encodingIndicatorBit.Count)
                {
                    binary.Set(i, encodingIndicatorBit.Get(i - (12 + frontBit.Count)));
                }

                if (i >= 12 + frontBit.Count + encodingIndicatorBit.Count && i < 12 + frontBit.Count + encodingIndicatorBit.Count + serialLengthIndicatorBit.Count)
                {
                    binary.Set(i, serialLengthIndicatorBit.Get(i - (12 + frontBit.Count + encodingIndicatorBit.Count)));
                }

                if (i >= 12 + frontBit.Count + encodingIndicatorBit.Count + serialLengthIndicatorBit.Length && i < (12 + frontBit.Count + encodingIndicatorBit.Count + serialLengthIndicatorBit.Count + serialDataBit.Count))
                {
                    binary.Set(i, serialDataBit.Get(i - (12 + frontBit.Count + encodingIndicatorBit.Count + serialLengthIndicatorBit.Count)));
                }

                // The hostname block fills the last positions, ending exactly at maxBinaryLen.
                if (i >= 12 + frontBit.Count + encodingIndicatorBit.Count + serialLengthIndicatorBit.Count + serialDataBit.Count  && i < (12 + frontBit.Count + encodingIndicatorBit.Count + serialLengthIndicatorBit.Count + serialDataBit.Count + hostNameBit.Count))
                {
                    binary.Set(i, hostNameBit.Get(i - (12 + frontBit.Count + encodingIndicatorBit.Count + serialLengthIndicatorBit.Count + serialDataBit.Count)));
                }
            }
            // The length of the result varies with serial and hostname length and encoding.
            return binary;
        }

        /// <summary>
        /// Builds a fixed 96-bit array: 8-bit header, 3-bit filter, 3-bit partition value, Prefix
        /// as an integer, then Item as an integer. The partition table splits the 82 bits after the
        /// first 14 between the two numbers according to how many digits Prefix has.
        /// </summary>
        public BitArray GIAI96ToBinary(String Prefix, String Item, String Serial, GIAIFilterValue gIAIFilterValue)
        {
            // 96 = 8 header + 3 filter + 3 partition + 82 for the two numbers, and that sum holds
            // in every partition row.
            BitArray binary = new BitArray(96);
            BitArray header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0x34));
            BitArray filter = RensaRelCommon.Inter2BitArray((byte)gIAIFilterValue, 3);
            // AllOthers becomes false,false,false and RailVehicle becomes false,false,true in
            // index order. Any other value keeps the 3 bits Inter2BitArray produced from its
            // number.
            switch (gIAIFilterValue)
            {
                case GIAIFilterValue.AllOthers:
                    filter.Set(0, false);
                    filter.Set(1, false);
                    filter.Set(2, false);
                    break;
                case GIAIFilterValue.RailVehicle:
                    filter.Set(0, false);
                    filter.Set(1, false);
                    filter.Set(2, true);
                    break;
            }

            // Both parts must be digit strings that fit in UInt64, or Convert.ToUInt64 throws.
            ulong comp1 = Convert.ToUInt64(Prefix);
            ulong comp2 = Convert.ToUInt64(Item);
            BitArray partitionValueBit = new BitArray(3);
            BitArray comp1Bit;
            BitArray comp2Bit;
            BitArray comp1_2Bit;
            BitArray comp2_2Bit;
            int idx1 = 0;
            int l = Prefix.Length;
            // Rows by Prefix digit count (prefix bits / item bits): 12→40/42, 11→37/45, 10→34/48,
            // 9→30/52, 8→27/55, 7→24/58, 6→20/62. Any other length, including over 12, uses the
            // 6-digit row.
            switch (l)
            {
                case 12:
                    partitionValueBit.Set(0, false);
                    partitionValueBit.Set(1, false);
                    partitionValueBit.Set(2, false);
                    comp1_2Bit = new BitArray(40);
                    comp2_2Bit = new BitArray(42);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    comp2Bit = RensaRelCommon.Long2BitArray(comp2);
                    break;
                case 11:
                    partitionValueBit.Set(0, false);
                    partitionValueBit.Set(1, false);
                    partitionValueBit.Set(2, true);
                    comp1_2Bit = new BitArray(37);
                    comp2_2Bit = new BitArray(45);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    comp2Bit = RensaRelCommon.Long2BitArray(comp2);
                    break;
                case 10:
                    partitionValueBit.Set(0, false);
                    partitionValueBit.Set(1, true);
                    partitionValueBit.Set(2, false);
                    comp1_2Bit = new BitArray(34);
                    comp2_2Bit = new BitArray(48);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    comp2Bit = RensaRelCommon.Long2BitArray(comp2);
                    break;
                case 9:
                    partitionValueBit.Set(0, false);
                    partitionValueBit.Set(1, true);
                    partitionValueBit.Set(2, true);
                    comp1_2Bit = new BitArray(30);
                    comp2_2Bit = new BitArray(52);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    comp2Bit = RensaRelCommon.Long2BitArray(comp2);
                    break;
                case 8:
                    partitionValueBit.Set(0, true);
                    partitionValueBit.Set(1, false);
                    partitionValueBit.Set(2, false);
                    comp1_2Bit = new BitArray(27);
                    comp2_2Bit = new BitArray(55);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    comp2Bit = RensaRelCommon.Long2BitArray(comp2);
                    break;
                case 7:
                    partitionValueBit.Set(0, true);
                    partitionValueBit.Set(1, false);
                    partitionValueBit.Set(2, true);
                    comp1_2Bit = new BitArray(24);
                    comp2_2Bit = new BitArray(58);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    comp2Bit = RensaRelCommon.Long2BitArray(comp2);
                    break;
                case 6:
                    partitionValueBit.Set(0, true);
                    partitionValueBit.Set(1, true);
                    partitionValueBit.Set(2, false);
                    comp1_2Bit = new BitArray(20);
                    comp2_2Bit = new BitArray(62);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    comp2Bit = RensaRelCommon.Long2BitArray(comp2);
                    break;
                default:
                    partitionValueBit.Set(0, true);
                    partitionValueBit.Set(1, true);
                    partitionValueBit.Set(2, false);
                    comp1_2Bit = new BitArray(20);
                    comp2_2Bit = new BitArray(62);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    comp2Bit = RensaRelCommon.Long2BitArray(comp2);
                    break;
            }

            // The copy is right-aligned. The source's last bit goes to the field's last position,
            // working backwards. A longer source keeps only its last comp1_2Bit.Count bits, and a
            // shorter one leaves the field's leading positions false.
            idx1 = comp1_2Bit.Count - 1;
            if (comp1_2Bit.Count <= comp1Bit.Count)
            {
                for (int i = comp1Bit.Count - 1; i >= comp1Bit.Count - comp1_2Bit.Count; i--)
                {
                    comp1_2Bit.Set(idx1--, comp1Bit.Get(i));
                }
            }
            else
            {
                for (int i = comp1Bit.Count - 1; i >= 0; i--)
                {
                    comp1_2Bit.Set(idx1--, comp1Bit.Get(i));
                }
            }

            // The item number is fitted into its field with the same right-aligned, backward copy.
            idx1 = comp2_2Bit.Count - 1;
            if (comp2_2Bit.Count <= comp2Bit.Count)
            {
                for (int i = comp2Bit.Count - 1; i >= comp2Bit.Count - comp2_2Bit.Count; i--)
                {
                    comp2_2Bit.Set(idx1--, comp2Bit.Get(i));
                }
            }
            else
            {
                for (int i = comp2Bit.Count - 1; i >= 0; i--)
                {
                    comp2_2Bit.Set(idx1--, comp2Bit.Get(i));
                }
            }

            // Layout: header 0–7, filter 8–10, partition 11–13, prefix from 14, item right after.
            // With a 12-digit prefix, the prefix fills 14–53 and the item fills 54–95.
            for (int i = 0; i < 96; i++)
            {
                if (i < 8)
                {
                    binary.Set(i, header.Get(i));
                }

                if (i >= 8 && i < 11)
                {
                    binary.Set(i, filter.Get(i - 8));
                }

                if (i >= 11 && i < 14)
                {
                    binary.Set(i, partitionValueBit.Get(i - 11));
                }

                if (i >= 14 && i < (14 + comp1_2Bit.Count))
                {
                    binary.Set(i, comp1_2Bit.Get(i - 14));
                }

                if (i >= (14 + comp1_2Bit.Count) && i < (14 + comp1_2Bit.Count + comp2_2Bit.Count))
                {
                    binary.Set(i, comp2_2Bit.Get(i - (14 + comp1_2Bit.Count)));
                }
            }
            return binary;
        }

        /// <summary>
        /// Builds a fixed 202-bit array laid out like the 96-bit form, except that Item is kept as
        /// characters and encoded through CharArray2BitArray into a wide field instead of being
        /// parsed as a number.
        /// </summary>
        public BitArray GIAI202ToBinary(String Prefix, String Item, String Serial, GIAIFilterValue gIAIFilterValue)
        {
            // 202 = 14 bits of header, filter and partition + 188 bits for prefix and item, and
            // every partition row sums to 188.
            BitArray binary = new BitArray(202);
            BitArray header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0x38));
            BitArray filter = RensaRelCommon.Inter2BitArray((byte)gIAIFilterValue, 3);
            // The same filter rule as the 96-bit form: AllOthers → 000, RailVehicle → 001,
            // anything else keeps its numeric bits.
            switch (gIAIFilterValue)
            {
                case GIAIFilterValue.AllOthers:
                    filter.Set(0, false);
                    filter.Set(1, false);
                    filter.Set(2, false);
                    break;
                case GIAIFilterValue.RailVehicle:
                    filter.Set(0, false);
                    filter.Set(1, false);
                    filter.Set(2, true);
                    break;
            }

            // Only Prefix is parsed as a number and can throw there. Item is never parsed, so it
            // may hold non-digits.
            ulong comp1 = Convert.ToUInt64(Prefix);
            char[] comp2 = Item.ToCharArray();
            BitArray partitionValueBit = new BitArray(3);
            BitArray comp1Bit;
            BitArray comp2Bit;
            BitArray comp1_2Bit;
            int idx1 = 0;
            int l = Prefix.Length;
            // Rows by Prefix digit count (prefix bits / item bits): 12→40/148, 11→37/151,
            // 10→34/154, 9→30/158, 8→27/161, 7→24/164, 6→20/168. Any other length falls back to
            // the 6-digit row.
            switch (l)
            {
                case 12:
                    partitionValueBit.Set(0, false);
                    partitionValueBit.Set(1, false);
                    partitionValueBit.Set(2, false);
                    comp1_2Bit = new BitArray(40);
                    comp2Bit = new BitArray(148);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    break;
                case 11:
                    partitionValueBit.Set(0, false);
                    partitionValueBit.Set(1, false);
                    partitionValueBit.Set(2, true);
                    comp1_2Bit = new BitArray(37);
                    comp2Bit = new BitArray(151);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    break;
                case 10:
                    partitionValueBit.Set(0, false);
                    partitionValueBit.Set(1, true);
                    partitionValueBit.Set(2, false);
                    comp1_2Bit = new BitArray(34);
                    comp2Bit = new BitArray(154);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    break;
                case 9:
                    partitionValueBit.Set(0, false);
                    partitionValueBit.Set(1, true);
                    partitionValueBit.Set(2, true);
                    comp1_2Bit = new BitArray(30);
                    comp2Bit = new BitArray(158);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    break;
                case 8:
                    partitionValueBit.Set(0, true);
                    partitionValueBit.Set(1, false);
                    partitionValueBit.Set(2, false);
                    comp1_2Bit = new BitArray(27);
                    comp2Bit = new BitArray(161);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    break;
                case 7:
                    partitionValueBit.Set(0, true);
                    partitionValueBit.Set(1, false);
                    partitionValueBit.Set(2, true);
                    comp1_2Bit = new BitArray(24);
                    comp2Bit = new BitArray(164);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    break;
                case 6:
                    partitionValueBit.Set(0, true);
                    partitionValueBit.Set(1, true);
                    partitionValueBit.Set(2, false);
                    comp1_2Bit = new BitArray(20);
                    comp2Bit = new BitArray(168);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    break;
                default:
                    partitionValueBit.Set(0, true);
                    partitionValueBit.Set(1, true);
                    partitionValueBit.Set(2, false);
                    comp1_2Bit = new BitArray(20);
                    comp2Bit = new BitArray(168);
                    comp1Bit = RensaRelCommon.Long2BitArray(comp1);
                    break;
            }

            // The prefix gets the same right-aligned backward copy as in the 96-bit form, so
            // leading positions stay false when the number needs fewer bits.
            idx1 = comp1_2Bit.Count - 1;
            if (comp1_2Bit.Count <= comp1Bit.Count)
            {
                for (int i = comp1Bit.Count - 1; i >= comp1Bit.Count - comp1_2Bit.Count; i--)
                {
                    comp1_2Bit.Set(idx1--, comp1Bit.Get(i));
                }
            }
            else
            {
                for (int i = comp1Bit.Count - 1; i >= 0; i--)
                {
                    comp1_2Bit.Set(idx1--, comp1Bit.Get(i));
                }
            }

            // comp1Bit is reused to hold the item's character bits. The prefix has already been
            // copied into comp1_2Bit, so this reassignment has to stay after that copy.
            comp1Bit = RensaRelCommon.CharArray2BitArray(comp2.ToArray());
            // Unlike the prefix, the item is left-aligned from index 0. Bits past the field width
            // are dropped, and a short item leaves the trailing positions false.
            if (comp2Bit.Count <= comp1Bit.Count)
            {
                for (int i = 0; i < comp2Bit.Count; i++)
                {
                    comp2Bit.Set(i, comp1Bit.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < comp1Bit.Count; i++)
                {
                    comp2Bit.Set(i, comp1Bit.Get(i));
                }
            }

            // With a 12-digit prefix, the prefix fills 14–53 and the item's 148 bits fill 54–201.
            for (int i = 0; i < 202; i++)
            {
                if (i < 8)
                {
                    binary.Set(i, header.Get(i));
                }

                if (i >= 8 && i < 11)
                {
                    binary.Set(i, filter.Get(i - 8));
                }

                if (i >= 11 && i < 14)
                {
                    binary.Set(i, partitionValueBit.Get(i - 11));
                }

                if (i >= 14 && i < (14 + comp1_2Bit.Count))
                {
                    binary.Set(i, comp1_2Bit.Get(i - 14));
                }

                if (i >= (14 + comp1_2Bit.Count) && i < (14 + comp1_2Bit.Count + comp2Bit.Count))
                {
                    binary.Set(i, comp2Bit.Get(i - (14 + comp1_2Bit.Count)));
                }
            }
            return binary;
        }

        /// <summary>
        /// Builds a variable-length array whose layout depends on whether Prefix + Item is all
        /// digits. If it is, the whole string becomes one numeric field followed by a 4-bit
        /// trailer. If not, only Prefix is numeric and Item follows as an encoded field with its
        /// own indicator and length.
        /// </summary>
        public BitArray GIAIPlusToBinary(bool Toggle, String Prefix, EncodingIndicator encodingIndicator, String Item, String Serial, GIAIFilterValue gIAIFilterValue)
        {
            BitArray binary;
            // The header byte is taken from the first 8 bits of the helper output, as in the other
            // methods.
            BitArray header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xFA));
            BitArray filter = RensaRelCommon.Inter2BitArray((byte)gIAIFilterValue, 3);
            // Same filter mapping as the GIAI methods above: AllOthers → 000, RailVehicle → 001,
            // others keep their numeric bits.
            switch (gIAIFilterValue)
            {
                case GIAIFilterValue.AllOthers:
                    filter.Set(0, false);
                    filter.Set(1, false);
                    filter.Set(2, false);
                    break;
                case GIAIFilterValue.RailVehicle:
                    filter.Set(0, false);
                    filter.Set(1, false);
                    filter.Set(2, true);
                    break;
            }

            // The toggle bit sits at index 8 in both branches.
            BitArray toggle = new BitArray(1);
            if (Toggle == true)
            {
                toggle.Set(0, true);
            }
            else
            {
                toggle.Set(0, false);
            }

            // Both branches overwrite this, so the final width of itemCode comes from
            // String2FixedLengthNumeric, not from the 56 here.
            BitArray itemCode = new BitArray(56);
            BitArray encodingIndicatorBit = new BitArray(3);
            BitArray lengthIndicatorBit = new BitArray(5);
            BitArray itemBit = new BitArray(1);
            BitArray application_identifier_bit = new BitArray(4);

            BitArray placeholder4bit = new BitArray(4);

            // Written in index order as true, true, true, false. It appears only in the
            // non-numeric branch, right after itemCode.
            application_identifier_bit.Set(0, true);
            application_identifier_bit.Set(1, true);
            application_identifier_bit.Set(2, true);
            application_identifier_bit.Set(3, false);

            // Four true bits, written only in the numeric branch as the last field.
            placeholder4bit.Set(0, true);
            placeholder4bit.Set(1, true);
            placeholder4bit.Set(2, true);
            placeholder4bit.Set(3, true);

            string comp1Prefix = Prefix + Item;            
            // The branch decides the whole layout: an all-digit Prefix + Item gets no encoding
            // indicator, length or data field.
            if (BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(comp1Prefix))
            {
                // The combined digit string is encoded as one numeric field.
                itemCode = RensaRelCommon.String2FixedLengthNumeric(comp1Prefix);

                // Length = 8 + 1 + 3 + itemCode.Count + 4. Nothing from Item is stored separately.
                int componentLength = header.Count + toggle.Count + filter.Count + itemCode.Count + placeholder4bit.Count;

                binary = new BitArray(componentLength);
                // Header 0–7, toggle 8, filter 9–11, itemCode from 12, then the four true bits at
                // the end.
                for (int i = 0; i < componentLength; i++)
                {
                    if (i < 8)
                    {
                        binary.Set(i, header.Get(i));
                    }

                    if (i == 8)
                    {
                        binary.Set(i, toggle.Get(0));
                    }

                    if (i >= 9 && i < 12)
                    {
                        binary.Set(i, filter.Get(i - 9));
                    }

                    if (i >= 12 && i < (12 + itemCode.Count))
                    {
                        binary.Set(i, itemCode.Get(i - 12));
                    }

                    if (i >= 12 + itemCode.Count && i < 12 + itemCode.Count + placeholder4bit.Count)
                    {
                        binary.Set(i, placeholder4bit.Get(i - (12 + itemCode.Count)));
                    }
                }
            }
            else
            {
                
                // Only Prefix goes into the numeric field here, and Item is encoded separately
                // below.
                itemCode = RensaRelCommon.String2FixedLengthNumeric(Prefix);
                encodingIndicatorBit = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3);
                int itemLen = Item.Length;
                // The 5-bit length is Item's character count cast to byte.
                lengthIndicatorBit = RensaRelCommon.Inter2BitArray((byte)itemLen, 5);
                // This starting width survives only for ReservedForFutureUse, because every other
                // case replaces it. That case also leaves itemBit as one false bit, so the field
                // is all false. If itemCode had 56 bits, it would be 210 − 56 − 4 − 8 = 142 zero
                // bits.
                BitArray Serial2Bit = new BitArray(210 - itemCode.Count - 4 - 8);
                switch (encodingIndicator)
                {
                    case EncodingIndicator.VariableLengthInteger:
                        // Item must be digits that fit in UInt64, or this throws.
                        var comp1 = Convert.ToUInt64(Item);
                        // Width = digit count × log2(10), rounded up. "987" gives 3 × 3.3219 =
                        // 9.97 → 10 bits.
                        int log2 = (int)Math.Ceiling(itemLen * Math.Log(10) / Math.Log(2));
                        itemBit = RensaRelCommon.Long2BitArray(comp1, log2);
                        Serial2Bit = new BitArray(log2);
                        break;
                    case EncodingIndicator.VariableLengthUpperHexadecimal:

                        // Both hex cases use the same 4-bit-per-character helper. The chosen
                        // indicator is the only difference in the output.
                        itemBit = RensaRelCommon.HexString2BitArray(Item.ToCharArray(), 4);
                        Serial2Bit = new BitArray(itemLen * 4);
                        break;
                    case EncodingIndicator.VariableLengthLowerHexadecimal:
                        itemBit = RensaRelCommon.HexString2BitArray(Item.ToCharArray(), 4);
                        Serial2Bit = new BitArray(itemLen * 4);
                        break;
                    case EncodingIndicator.VariableLengthFileSafeURISafe:
                        // 6 bits per character of Item.
                        itemBit = RensaRelCommon.URISafeBase2BitArray(Item, 6);
                        Serial2Bit = new BitArray(itemLen * 6);
                        break;
                    case EncodingIndicator.VariableLength7bitASCII:
                        // 7 bits per character of Item.
                        itemBit = RensaRelCommon.CharArray2BitArray(Item.ToArray());
                        Serial2Bit = new BitArray(itemLen * 7);
                        break;
                    case EncodingIndicator.VariableLengthURNCode:
                        // 16 bits per started group of three characters. "ABCD" → ceil(4/3) = 2 →
                        // 32 bits.
                        itemBit = RensaRelCommon.URNCode402BitArray(Item);
                        Serial2Bit = new BitArray((int)Math.Ceiling(itemLen / (decimal)3) * 16);
                        break;
                    case EncodingIndicator.ReservedForFutureUse:
                        break;
                    // Unknown indicator values fall back to 7 bits per character.
                    default:
                        itemBit = RensaRelCommon.CharArray2BitArray(Item.ToArray());
                        Serial2Bit = new BitArray(itemLen * 7);
                        break;
                }

                // The same left-aligned copy: helper bits past the width are dropped, and a short
                // result leaves trailing bits false.
                if (Serial2Bit.Count <= itemBit.Count)
                {
                    for (int i = 0; i < Serial2Bit.Count; i++)
                    {
                        Serial2Bit.Set(i, itemBit.Get(i));
                    }
                }
                else
                {
                    for (int i = 0; i < itemBit.Count; i++)
                    {
                        Serial2Bit.Set(i, itemBit.Get(i));
                    }
                }


                // Total = 8 + 1 + 3 + itemCode.Count + 4 + 3 + 5 + data width. For example, a
                // 4-character hex Item adds 16 data bits.
                var maxBinaryLen = header.Count
                    + toggle.Count
                    + filter.Count
                    + itemCode.Count
                    + application_identifier_bit.Count
                    + encodingIndicatorBit.Count
                    + lengthIndicatorBit.Count
                    + Serial2Bit.Count;


                binary = new BitArray(maxBinaryLen);
                // Field order after the filter is itemCode, the 4 fixed bits, the encoding
                // indicator, the length, then the data. Each start offset is the sum of the
                // earlier Counts.
                for (int i = 0; i < maxBinaryLen; i++)
                {
                    if (i < 8)
                    {
                        binary.Set(i, header.Get(i));
                    }

                    if (i == 8)
                    {
                        binary.Set(i, toggle.Get(0));
                    }

                    if (i >= 9 && i < 12)
                    {
                        binary.Set(i, filter.Get(i - 9));
                    }

                    if (i >= 12 && i < 12 + itemCode.Count)
                    {
                        binary.Set(i, itemCode.Get(i - 12));
                    }

                    if (i >= 12 + itemCode.Count && i < 12 + itemCode.Count + application_identifier_bit.Count)
                    {
                        binary.Set(i, application_identifier_bit.Get(i - (12 + itemCode.Count)));
                    }

                    if (i >= 12 + itemCode.Count + application_identifier_bit.Count && i < 12 + itemCode.Count + application_identifier_bit.Count + encodingIndicatorBit.Count)
                    {
                        binary.Set(i, encodingIndicatorBit.Get(i - (12 + itemCode.Count + application_identifier_bit.Count)));
                    }

                    if (i >= 12 + itemCode.Count + application_identifier_bit.Count + encodingIndicatorBit.Count && i < 12 + itemCode.Count + application_identifier_bit.Count + encodingIndicatorBit.Count + lengthIndicatorBit.Count)
                    {
                        binary.Set(i, lengthIndicatorBit.Get(i - (12 + itemCode.Count + application_identifier_bit.Count + encodingIndicatorBit.Count)));
                    }

                    // The data field fills the final positions, ending at maxBinaryLen.
                    if (i >= 12 + itemCode.Count + application_identifier_bit.Count + encodingIndicatorBit.Count + lengthIndicatorBit.Length && i < (12 + itemCode.Count + application_identifier_bit.Count + encodingIndicatorBit.Count + lengthIndicatorBit.Count + Serial2Bit.Count))
                    {
                        binary.Set(i, Serial2Bit.Get(i - (12 + itemCode.Count + application_identifier_bit.Count + encodingIndicatorBit.Count + lengthIndicatorBit.Count)));
                    }
                }
            }
            // The result's length differs by branch and, in the non-numeric branch, by Item's
            // encoding and length.
            return binary;
        }
    }
}
