/*
 * Encodes GDTI identifiers into RFID tag bit layouts. There are three fixed-size forms of 96, 113
 * and 174 bits, and two variable-length forms, the second of which also appends a host name. Each
 * method builds its fields as separate BitArrays through RensaRelCommon helpers and then copies
 * them, in one pass over the output positions, into a single result array. In the fixed-size forms
 * the digit count of Prefix picks the prefix and item widths, which always total 41 bits, so the
 * serial always starts at bit 55. The methods keep no shared state; every call builds and returns
 * a new array.
 */
using System;
using System.Collections;
using System.Linq;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryEncoding
    {
        /// <summary>
        /// This function takes in GDTI tag elements (Prefix , Item , Serial , Filter value) and encodes them using GD96 scheme into a bitarray
        /// </summary>
        /// <param name="Prefix"> Lookup Code as an integer stored a string </param>
        /// <param name="Item"> Asset Reference Number as an integer stored in a string </param>
        /// <param name="Serial"> Serial number as a integer stored in a string </param>
        /// <returns>
        /// Binary Equivalent as a bit array
        /// </returns>
        public BitArray GDTI96ToBinary(String Prefix, String Item, String Serial, GDTIFilterValue gDTIFilterValue)
        {
            // All 96 positions are overwritten by the final loop: header 8 + filter 3 + partition
            // 3 + prefix/item 41 + serial 41 = 96.
            BitArray binary_equivalent = new BitArray(96);
            //Header 8 Bits
            BitArray Header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0x2C));
            //Filter 3 Bits
            BitArray Filter = RensaRelCommon.Inter2BitArray((byte)gDTIFilterValue, 3);
            // The 3-bit helper form of the enum value is kept for any filter other than the two
            // named here. Those two get their pattern written explicitly, and index 2 is the only
            // bit that differs between them.
            switch (gDTIFilterValue)
            {
                case GDTIFilterValue.AllOthers:
                    Filter.Set(0, false);
                    Filter.Set(1, false);
                    Filter.Set(2, false);
                    break;
                case GDTIFilterValue.TravelDocument:
                    Filter.Set(0, false);
                    Filter.Set(1, false);
                    Filter.Set(2, true);
                    break;
            }
            //Header and Filter = 11 Bites
            ulong prefix = Convert.ToUInt64(Prefix);
            // Prefix, Item and Serial must be decimal digits within the ulong range, or
            // Convert.ToUInt64 throws FormatException or OverflowException before any bits are
            // built.
            ulong item = Convert.ToUInt64(Item);
            ulong serial = Convert.ToUInt64(Serial);
            // Holds the three bits naming the prefix/item split chosen below. They are written at
            // output positions 11 to 13.
            BitArray PartitionBits = new BitArray(3);
            BitArray prefixBits, assetbits, valueBits, itemValueBits;
            // BitNumber is the write cursor shared by every copy loop below. It is reset to the
            // target field's last index before each copy.
            int BitNumber = 0;
            BitArray serialBits;

            //Lookup Prefix length to determine partition bits and prefix bits
            switch (Prefix.Length)
            {
                // The digit count of Prefix, leading zeros included, selects the split. For
                // example, "0012345" counts as 7 digits even though its value is 12345. Twelve
                // digits give 40 prefix bits and 1 item bit. Each shorter length moves bits from
                // prefix to item (11 → 37/4, 10 → 34/7, 9 → 30/11, 8 → 27/14, 7 → 24/17, 6 →
                // 20/21), so the pair always sums to 41.
                case 12:
                    PartitionBits.Set(0, false);
                    PartitionBits.Set(1, false);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(40);
                    assetbits = new BitArray(1);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
                // Reading index 0 as the high bit, the partition value equals 12 minus the digit
                // count. For example, 11 digits give 001 and 8 digits give 100.
                case 11:
                    PartitionBits.Set(0, false);
                    PartitionBits.Set(1, false);
                    PartitionBits.Set(2, true);
                    prefixBits = new BitArray(37);
                    assetbits = new BitArray(4);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
                case 10:
                    PartitionBits.Set(0, false);
                    PartitionBits.Set(1, true);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(34);
                    assetbits = new BitArray(7);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
                case 9:
                    PartitionBits.Set(0, false);
                    PartitionBits.Set(1, true);
                    PartitionBits.Set(2, true);
                    prefixBits = new BitArray(30);
                    assetbits = new BitArray(11);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
                case 8:
                    PartitionBits.Set(0, true);
                    PartitionBits.Set(1, false);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(27);
                    assetbits = new BitArray(14);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
                case 7:
                    PartitionBits.Set(0, true);
                    PartitionBits.Set(1, false);
                    PartitionBits.Set(2, true);
                    prefixBits = new BitArray(24);
                    assetbits = new BitArray(17);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
                case 6:
                    PartitionBits.Set(0, true);
                    PartitionBits.Set(1, true);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(20);
                    assetbits = new BitArray(21);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
                // Lengths outside 6 to 12 fall back to the 6-digit layout (partition 110, 20/21
                // bits) instead of raising an error. The copy below then keeps only as much of the
                // prefix as fits 20 bits.
                default:
                    PartitionBits.Set(0, true);
                    PartitionBits.Set(1, true);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(20);
                    assetbits = new BitArray(21);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
            }
            // Copies valueBits into prefixBits aligned at the high-index end: the last entry of
            // valueBits goes to the last position of prefixBits, and so on downwards.
            BitNumber = prefixBits.Count - 1;
            // If valueBits is at least as long as the field, only its last prefixBits.Count
            // entries are kept. For example, with 64 entries and a 40-bit field, i runs from 63
            // down to 24, which is exactly 40 copies.
            if (prefixBits.Count <= valueBits.Count)
            {
                for (int i = valueBits.Count - 1; i >= valueBits.Count - prefixBits.Count; i--)
                {
                    prefixBits.Set(BitNumber--, valueBits.Get(i));
                }

            }
            else
            {
                // valueBits is shorter than the field, so all of it is copied into the top
                // positions and the field's low-index positions stay false.
                for (int i = valueBits.Count - 1; i >= 0; i--)
                {
                    prefixBits.Set(BitNumber--, valueBits.Get(i));
                }
            }

            // The item number goes into its field with the same high-end alignment. With a
            // 12-digit prefix the item field is a single bit, so only the last entry of
            // itemValueBits survives.
            BitNumber = assetbits.Count - 1;
            if (assetbits.Count <= itemValueBits.Count)
            {
                for (int i = itemValueBits.Count - 1; i >= itemValueBits.Count - assetbits.Count; i--)
                {
                    assetbits.Set(BitNumber--, itemValueBits.Get(i));
                }

            }
            else
            {
                for (int i = itemValueBits.Count - 1; i >= 0; i--)
                {
                    assetbits.Set(BitNumber--, itemValueBits.Get(i));
                }
            }


            // The serial always gets the 41 bits left after the 55 bits of header, filter,
            // partition, prefix and item.
            serialBits = new BitArray(41);
            // valueBits is reused for the serial because the prefix copy above has finished with
            // it.
            valueBits = RensaRelCommon.Long2BitArray(serial);
            BitNumber = serialBits.Count - 1;
            // This is the same high-end alignment as the prefix: a serial longer than 41 bits
            // keeps its last 41 entries, and a shorter one leaves the low-index positions false.
            if (serialBits.Count <= valueBits.Count)
            {
                for (int i = valueBits.Count - 1; i >= valueBits.Count - serialBits.Count; i--)
                {
                    serialBits.Set(BitNumber--, valueBits.Get(i));
                }

            }
            else
            {
                for (int i = valueBits.Count - 1; i >= 0; i--)
                {
                    serialBits.Set(BitNumber--, valueBits.Get(i));
                }
            }


            // Each output position is written from whichever field covers it, and the ranges do
            // not overlap, so each index is set once. For example, with a 7-digit prefix, bits 14
            // to 37 take the 24 prefix bits and bits 38 to 54 take the 17 item bits.
            for (int i = 0; i < 96; i++)
            {
                if (i < 8)
                {
                    binary_equivalent.Set(i, Header.Get(i));
                }
                if (i >= 8 && i < 11)
                {
                    binary_equivalent.Set(i, Filter.Get(i - 8));
                }
                if (i >= 11 && i < 14)
                {
                    binary_equivalent.Set(i, PartitionBits.Get(i - 11));
                }
                if (i >= 14 && i < (14 + prefixBits.Count))
                {
                    binary_equivalent.Set(i, prefixBits.Get(i - 14));
                }
                if (i >= (14 + prefixBits.Count) && i < (14 + prefixBits.Count + assetbits.Count))
                {
                    binary_equivalent.Set(i, assetbits.Get(i - (14 + prefixBits.Count)));
                }
                // The serial start is fixed at 55 rather than computed from the field counts. This
                // only lines up because every split above keeps prefix plus item at 41 bits.
                if (i >= 55 && i < 55 + 41)
                {
                    binary_equivalent.Set(i, serialBits.Get(i - 55));
                }
            }


            return binary_equivalent;
        }

        /// <summary>
        /// This function takes in GDTI tag elements (Prefix , Item , Serial , Filter value) and encodes them using GD113 scheme into a bitarray
        /// </summary>
        /// <param name="Prefix"> Lookup Code as an integer stored a string </param>
        /// <param name="Item"> Asset Reference Number as an integer stored in a string </param>
        /// <param name="Serial"> Serial number as an integer stored in a string </param>
        /// <returns>
        /// Binary Equivalent as a bit array
        /// </returns>
        public BitArray GDTI113ToBinary(String Prefix, String Item, String Serial, GDTIFilterValue gDTIFilterValue)
        {
            // Fields: header 8 + filter 3 + partition 3 + prefix/item 41 + serial 58 = 113. The
            // final loop fills every position.
            BitArray binary_equivalent = new BitArray(113); //total 113
            //Header 8 Bits
            BitArray Header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0x3A));
            //Filter 3 Bits
            BitArray Filter = RensaRelCommon.Inter2BitArray((byte)gDTIFilterValue, 3);
            // The filter is handled exactly as in the 96-bit form: the helper value is kept for
            // other filters, and the two named ones are set explicitly.
            switch (gDTIFilterValue)
            {
                case GDTIFilterValue.AllOthers:
                    Filter.Set(0, false);
                    Filter.Set(1, false);
                    Filter.Set(2, false);
                    break;
                case GDTIFilterValue.TravelDocument:
                    Filter.Set(0, false);
                    Filter.Set(1, false);
                    Filter.Set(2, true);
                    break;
            }
            //Header and Filter = 11 Bites
            ulong prefix = Convert.ToUInt64(Prefix);
            // Non-numeric or oversized Prefix or Item text throws from Convert.ToUInt64 before any
            // bits are built.
            ulong item = Convert.ToUInt64(Item);
            // Prepending the digit 1 makes leading zeros count, so "007" parses as 1007 while "7"
            // parses as 17 and the two stay distinct. A Serial of up to 18 digits always fits a
            // ulong. A 19-digit Serial of 8446744073709551616 or above overflows and throws.
            ulong serial = Convert.ToUInt64("1" + Serial);
            BitArray PartitionBits = new BitArray(3);
            BitArray prefixBits, assetbits, valueBits, itemValueBits, serialBits;
            int BitNumber = 0;
            BitArray seriesBits;

            //Lookup Prefix length to determine partition bits and prefix bits
            switch (Prefix.Length)
            {
                // This uses the same prefix-length table as the 96-bit form. Every branch also
                // encodes the serial, whose treatment does not depend on the partition.
                case 12:
                    PartitionBits.Set(0, false);
                    PartitionBits.Set(1, false);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(40);
                    assetbits = new BitArray(1);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    serialBits = RensaRelCommon.Long2BitArray(serial);
                    break;
                case 11:
                    PartitionBits.Set(0, false);
                    PartitionBits.Set(1, false);
                    PartitionBits.Set(2, true);
                    prefixBits = new BitArray(37);
                    assetbits = new BitArray(4);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    serialBits = RensaRelCommon.Long2BitArray(serial);
                    break;
                case 10:
                    PartitionBits.Set(0, false);
                    PartitionBits.Set(1, true);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(34);
                    assetbits = new BitArray(7);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    serialBits = RensaRelCommon.Long2BitArray(serial);
                    break;
                case 9:
                    PartitionBits.Set(0, false);
                    PartitionBits.Set(1, true);
                    PartitionBits.Set(2, true);
                    prefixBits = new BitArray(30);
                    assetbits = new BitArray(11);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    serialBits = RensaRelCommon.Long2BitArray(serial);
                    break;
                case 8:
                    PartitionBits.Set(0, true);
                    PartitionBits.Set(1, false);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(27);
                    assetbits = new BitArray(14);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    serialBits = RensaRelCommon.Long2BitArray(serial);
                    break;
                case 7:
                    PartitionBits.Set(0, true);
                    PartitionBits.Set(1, false);
                    PartitionBits.Set(2, true);
                    prefixBits = new BitArray(24);
                    assetbits = new BitArray(17);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    serialBits = RensaRelCommon.Long2BitArray(serial);
                    break;
                case 6:
                    PartitionBits.Set(0, true);
                    PartitionBits.Set(1, true);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(20);
                    assetbits = new BitArray(21);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    serialBits = RensaRelCommon.Long2BitArray(serial);
                    break;
                // Lengths outside 6 to 12 use the 6-digit layout, the same fallback as in the
                // 96-bit form.
                default:
                    PartitionBits.Set(0, true);
                    PartitionBits.Set(1, true);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(20);
                    assetbits = new BitArray(21);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    serialBits = RensaRelCommon.Long2BitArray(serial);
                    break;
            }
            // The prefix and item fields are filled with the same high-end alignment as in the
            // 96-bit form. Extra entries are dropped from the low-index side, and short values
            // leave leading false bits.
            BitNumber = prefixBits.Count - 1;
            if (prefixBits.Count <= valueBits.Count)
            {
                for (int i = valueBits.Count - 1; i >= valueBits.Count - prefixBits.Count; i--)
                {
                    prefixBits.Set(BitNumber--, valueBits.Get(i));
                }

            }
            else
            {
                for (int i = valueBits.Count - 1; i >= 0; i--)
                {
                    prefixBits.Set(BitNumber--, valueBits.Get(i));
                }
            }

            BitNumber = assetbits.Count - 1;
            if (assetbits.Count <= itemValueBits.Count)
            {
                for (int i = itemValueBits.Count - 1; i >= itemValueBits.Count - assetbits.Count; i--)
                {
                    assetbits.Set(BitNumber--, itemValueBits.Get(i));
                }

            }
            else
            {
                for (int i = itemValueBits.Count - 1; i >= 0; i--)
                {
                    assetbits.Set(BitNumber--, itemValueBits.Get(i));
                }
            }

            // The serial takes the 58 bits from 55 to 112. Its bits are aligned to the field's
            // high end, so any entries beyond 58 are dropped from the low-index side.
            seriesBits = new BitArray(58);
            // valueBits is rebound to the serial bits so the same copy pattern runs unchanged; the
            // prefix copy no longer needs its old value.
            valueBits = serialBits;
            BitNumber = seriesBits.Count - 1;
            if (seriesBits.Count <= valueBits.Count)
            {
                for (int i = valueBits.Count - 1; i >= valueBits.Count - seriesBits.Count; i--)
                {
                    seriesBits.Set(BitNumber--, valueBits.Get(i));
                }

            }
            else
            {
                for (int i = valueBits.Count - 1; i >= 0; i--)
                {
                    seriesBits.Set(BitNumber--, valueBits.Get(i));
                }
            }

            // The assembly matches the 96-bit form. The serial range starts after prefix and item
            // (always index 55) and reads seriesBits at i - 55, and the two agree only while
            // prefix and item total 41 bits.
            for (int i = 0; i < 113; i++)
            {
                if (i < 8)
                {
                    binary_equivalent.Set(i, Header.Get(i));
                }
                if (i >= 8 && i < 11)
                {
                    binary_equivalent.Set(i, Filter.Get(i - 8));
                }
                if (i >= 11 && i < 14)
                {
                    binary_equivalent.Set(i, PartitionBits.Get(i - 11));
                }
                if (i >= 14 && i < (14 + prefixBits.Count))
                {
                    binary_equivalent.Set(i, prefixBits.Get(i - 14));
                }
                if (i >= (14 + prefixBits.Count) && i < (14 + prefixBits.Count + assetbits.Count))
                {
                    binary_equivalent.Set(i, assetbits.Get(i - (14 + prefixBits.Count)));
                }
                if (i >= (14 + prefixBits.Count + assetbits.Count) && i < 113)
                {
                    binary_equivalent.Set(i, seriesBits.Get(i - 55));
                }
            }

            return binary_equivalent;
        }

        /// <summary>
        /// This function takes in GDTI tag elements (Prefix , Item , Serial , Filter value) and encodes them using GD174 scheme into a bitarray
        /// </summary>
        /// <param name="Prefix"> Lookup Code as an integer stored a string </param>
        /// <param name="Item"> Asset Reference Number as an integer stored in a string </param>
        /// <param name="Serial"> Serial number as a (Alphabet+Digit) </param>
        /// <returns>
        /// Binary Equivalent as a bit array
        /// </returns>
        public BitArray GDTI174ToBinary(String Prefix, String Item, String Serial, GDTIFilterValue gDTIFilterValue)
        {
            // Layout: the same 55-bit head as the numeric forms, followed by a 119-bit character
            // serial (55 + 119 = 174).
            BitArray binary_equivalent = new BitArray(174);
            //Header 8 Bits
            BitArray Header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0x3E));
            //Filter 3 Bits
            BitArray Filter = RensaRelCommon.Inter2BitArray((byte)gDTIFilterValue, 3);
            // The helper filter value is kept for other filters, and the two named values get
            // their explicit patterns.
            switch (gDTIFilterValue)
            {
                case GDTIFilterValue.AllOthers:
                    Filter.Set(0, false);
                    Filter.Set(1, false);
                    Filter.Set(2, false);
                    break;
                case GDTIFilterValue.TravelDocument:
                    Filter.Set(0, false);
                    Filter.Set(1, false);
                    Filter.Set(2, true);
                    break;
            }
            //Header and Filter = 11 Bites
            ulong prefix = Convert.ToUInt64(Prefix);
            ulong item = Convert.ToUInt64(Item);
            // Serial is treated as characters and is not parsed, so it may contain letters. Only
            // Prefix and Item must be numeric here.
            char[] serial = Serial.ToCharArray();

            BitArray PartitionBits = new BitArray(3);
            BitArray prefixBits, assetbits, valueBits, itemValueBits;
            int BitNumber = 0;
            BitArray serialBits;
            //Lookup Prefix length to determine partition bits and prefix bits
            switch (Prefix.Length)
            {
                // This is the same prefix-length table as the numeric forms, with prefix plus item
                // fixed at 41 bits.
                case 12:
                    PartitionBits.Set(0, false);
                    PartitionBits.Set(1, false);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(40);
                    assetbits = new BitArray(1);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
                case 11:
                    PartitionBits.Set(0, false);
                    PartitionBits.Set(1, false);
                    PartitionBits.Set(2, true);
                    prefixBits = new BitArray(37);
                    assetbits = new BitArray(4);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
                case 10:
                    PartitionBits.Set(0, false);
                    PartitionBits.Set(1, true);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(34);
                    assetbits = new BitArray(7);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
                case 9:
                    PartitionBits.Set(0, false);
                    PartitionBits.Set(1, true);
                    PartitionBits.Set(2, true);
                    prefixBits = new BitArray(30);
                    assetbits = new BitArray(11);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
                case 8:
                    PartitionBits.Set(0, true);
                    PartitionBits.Set(1, false);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(27);
                    assetbits = new BitArray(14);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
                case 7:
                    PartitionBits.Set(0, true);
                    PartitionBits.Set(1, false);
                    PartitionBits.Set(2, true);
                    prefixBits = new BitArray(24);
                    assetbits = new BitArray(17);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
                case 6:
                    PartitionBits.Set(0, true);
                    PartitionBits.Set(1, true);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(20);
                    assetbits = new BitArray(21);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
                default:
                    PartitionBits.Set(0, true);
                    PartitionBits.Set(1, true);
                    PartitionBits.Set(2, false);
                    prefixBits = new BitArray(20);
                    assetbits = new BitArray(21);
                    valueBits = RensaRelCommon.Long2BitArray(prefix);
                    itemValueBits = RensaRelCommon.Long2BitArray(item);
                    break;
            }
            // The prefix and item copies use the high-end alignment, just as in the 96- and
            // 113-bit forms.
            BitNumber = prefixBits.Count - 1;
            if (prefixBits.Count <= valueBits.Count)
            {
                for (int i = valueBits.Count - 1; i >= valueBits.Count - prefixBits.Count; i--)
                {
                    prefixBits.Set(BitNumber--, valueBits.Get(i));
                }

            }
            else
            {
                for (int i = valueBits.Count - 1; i >= 0; i--)
                {
                    prefixBits.Set(BitNumber--, valueBits.Get(i));
                }
            }

            BitNumber = assetbits.Count - 1;
            if (assetbits.Count <= itemValueBits.Count)
            {
                for (int i = itemValueBits.Count - 1; i >= itemValueBits.Count - assetbits.Count; i--)
                {
                    assetbits.Set(BitNumber--, itemValueBits.Get(i));
                }

            }
            else
            {
                for (int i = itemValueBits.Count - 1; i >= 0; i--)
                {
                    assetbits.Set(BitNumber--, itemValueBits.Get(i));
                }
            }

            //Set up Serial BitArray and Fill in values
            serialBits = new BitArray(119);
            // Unlike the numeric fields, the character bits are copied left-aligned from index 0.
            // A long serial is cut off after 119 bits, and a short one leaves the trailing
            // positions false. CharArray2BitArray decides which bits each character yields.
            BitArray placeholder = RensaRelCommon.CharArray2BitArray(serial.ToArray());
            if (serialBits.Count <= placeholder.Count)
            {
                for (int i = 0; i < serialBits.Count; i++)
                {
                    serialBits.Set(i, placeholder.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < placeholder.Count; i++)
                {
                    serialBits.Set(i, placeholder.Get(i));
                }
            }

            // Positions 55 to 173 read serialBits at i - 55, which covers all 119 serial bits in
            // order.
            for (int i = 0; i < 174; i++)
            {
                if (i < 8)
                {
                    binary_equivalent.Set(i, Header.Get(i));
                }
                if (i >= 8 && i < 11)
                {
                    binary_equivalent.Set(i, Filter.Get(i - 8));
                }
                if (i >= 11 && i < 14)
                {
                    binary_equivalent.Set(i, PartitionBits.Get(i - 11));
                }
                if (i >= 14 && i < (14 + prefixBits.Count))
                {
                    binary_equivalent.Set(i, prefixBits.Get(i - 14));
                }
                if (i >= (14 + prefixBits.Count) && i < (14 + prefixBits.Count + assetbits.Count))
                {
                    binary_equivalent.Set(i, assetbits.Get(i - (14 + prefixBits.Count)));
                }
                if (i >= (14 + prefixBits.Count + assetbits.Count) && i < 174)
                {
                    binary_equivalent.Set(i, serialBits.Get(i - 55));
                }
            }
            return binary_equivalent;
        }

        /// <summary>
        /// This function takes in GDTI tag elements (Prefix , Item , Serial , Filter value) and encodes them using GDPlus scheme into a bitarray
        /// </summary>
        /// <param name="Prefix"> Lookup Code as an integer stored a string </param>
        /// <param name="Item"> Asset Reference Number as an integer stored in a string </param>
        /// <param name="Serial"> Serial number as a (Alphabet+Digit) </param>
        /// <returns>
        /// Binary Equivalent as a bit array
        /// </returns>
        public BitArray GDTIPlusToBinary(bool Toggle, String Prefix, String Item, String checksum, EncodingIndicator encodingIndicator, String Serial, GDTIFilterValue gDTIFilterValue)
        {
            // The length is not fixed; it is computed from the field sizes once the serial has
            // been encoded.
            BitArray returnBits;
            //Header 8 Bits
            BitArray Header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xF6));
            //Filter 3 Bits
            BitArray Filter = RensaRelCommon.Inter2BitArray((byte)gDTIFilterValue, 3);
            // The header comes from the byte 0xF6. The filter is forced for the two named values
            // exactly as in the fixed-size forms.
            switch (gDTIFilterValue)
            {
                case GDTIFilterValue.AllOthers:
                    Filter.Set(0, false);
                    Filter.Set(1, false);
                    Filter.Set(2, false);
                    break;
                case GDTIFilterValue.TravelDocument:
                    Filter.Set(0, false);
                    Filter.Set(1, false);
                    Filter.Set(2, true);
                    break;
            }
            //Toggle
            BitArray bitToggle = new BitArray(1);
            // The toggle bit sits at position 8, between header and filter. This shifts the filter
            // to 9 to 11, one place right of the fixed-size layouts.
            if (Toggle == true)
            {
                bitToggle.Set(0, true);
            }
            else
            {
                bitToggle.Set(0, false);
            }
            // Prefix, Item and checksum are joined as text with no separator and encoded as one
            // value. The boundaries between them are therefore not marked in the bits.
            string inputRawToChar = Prefix + Item + checksum;
            char[] serialArray = Serial.ToCharArray();

            BitArray partitionBits = new BitArray(3);
            // This 56-bit array is replaced by the result of String2FixedLengthNumeric, so the
            // output field is as wide as that result's Count.
            BitArray fixedAlfaNumeric = new BitArray(56);
            BitArray encodingIndicatorBits = new BitArray(3);
            BitArray serialCounter = new BitArray(5);
            BitArray encodeValue = new BitArray(1);
            partitionBits.Set(0, false);
            partitionBits.Set(1, false);
            partitionBits.Set(2, false);

            // Encode TypePrefix + Item + checksum to a fixed length alpha numeric
            fixedAlfaNumeric = RensaRelCommon.String2FixedLengthNumeric(inputRawToChar);
            // The 3-bit indicator is written ahead of a 5-bit length, and then the serial value
            // whose layout the indicator selects.
            encodingIndicatorBits = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3);
            int serialLength = Serial.Length;
            // The length is Serial's character count cast to byte, not the number of encoded bits.
            serialCounter = RensaRelCommon.Inter2BitArray((byte)serialLength, 5);

            // placeholder3 is the serial value field. Each branch sizes it from the character
            // count, while encodeValue holds the helper's raw encoding.
            BitArray placeholder3 = new BitArray(1);
            switch (encodingIndicator)
            {
                // The digits are parsed as one number and given ceil(digits × log2 10) bits,
                // enough for any value with that many digits. For example, 5 digits give
                // ceil(16.61) = 17 bits, which holds 99999. Serial must be all digits and fit a
                // ulong, or Convert throws.
                case EncodingIndicator.VariableLengthInteger:
                    ulong serial = Convert.ToUInt64(Serial);
                    int numDigits = serialLength;
                    int maxNum = (int)Math.Ceiling(numDigits * Math.Log(10) / Math.Log(2));
                    encodeValue = RensaRelCommon.Long2BitArray(serial, maxNum);
                    placeholder3 = new BitArray(maxNum);
                    break;
                // Both hex cases take 4 bits per character, so "A1F" fills a 12-bit field.
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    encodeValue = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    placeholder3 = new BitArray(serialLength * 4);
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    encodeValue = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    placeholder3 = new BitArray(serialLength * 4);
                    break;
                // Each character takes 6 bits, so a 10-character serial uses 60 bits.
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    encodeValue = RensaRelCommon.URISafeBase2BitArray(Serial, 6);
                    placeholder3 = new BitArray(serialLength * 6);
                    break;
                // Each character takes 7 bits, so "AB12" uses 28 bits.
                case EncodingIndicator.VariableLength7bitASCII:
                    encodeValue = RensaRelCommon.CharArray2BitArray(serialArray.ToArray());
                    placeholder3 = new BitArray(serialLength * 7);
                    break;
                // Characters are counted in groups of three, with 16 bits per started group. For
                // example, 7 characters give ceil(7/3) = 3 groups, or 48 bits.
                case EncodingIndicator.VariableLengthURNCode:
                    encodeValue = RensaRelCommon.URNCode402BitArray(Serial);
                    placeholder3 = new BitArray((int)Math.Ceiling((decimal)serialLength / 3) * 16);
                    break;
                // Both arrays keep their initial single false bit, so one false bit is emitted as
                // the serial value.
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                // Any unlisted indicator value is encoded the same way as the 7-bit case.
                default:
                    encodeValue = RensaRelCommon.CharArray2BitArray(serialArray.ToArray());
                    placeholder3 = new BitArray(serialLength * 7);
                    break;
            }
            // The encoded bits are copied left-aligned into the sized field. Surplus helper bits
            // are dropped and missing ones stay false, so the width always follows the size chosen
            // above rather than the helper's output.
            if (placeholder3.Count <= encodeValue.Count)
            {
                for (int i = 0; i < placeholder3.Count; i++)
                {
                    placeholder3.Set(i, encodeValue.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < encodeValue.Count; i++)
                {
                    placeholder3.Set(i, encodeValue.Get(i));
                }
            }
            // The total is header + toggle + filter + fixed field + indicator + length + value.
            // For example, with an 8-bit header, a fixed field of F bits and a 4-character 7-bit
            // serial, this is 8 + 1 + 3 + F + 3 + 5 + 28 = F + 48 bits.
            int returnBitLength = Header.Count + bitToggle.Count + Filter.Count + fixedAlfaNumeric.Count + encodingIndicatorBits.Count + serialCounter.Count + placeholder3.Count;
            returnBits = new BitArray(returnBitLength);
            // The header, toggle and filter use literal positions 0 to 11. Every later range is
            // computed from field counts starting at 12.
            for (int i = 0; i < returnBitLength; i++)
            {
                if (i < 8)
                {
                    returnBits.Set(i, Header.Get(i));
                }
                if (i == 8)
                {
                    returnBits.Set(i, bitToggle.Get(0));
                }
                if (i >= 9 && i < 12)
                {
                    returnBits.Set(i, Filter.Get(i - 9));
                }
                if (i >= 12 && i < (12 + fixedAlfaNumeric.Count))
                {
                    returnBits.Set(i, fixedAlfaNumeric.Get(i - 12));
                }
                if (i >= 12 + fixedAlfaNumeric.Count && i < (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count))
                {
                    returnBits.Set(i, encodingIndicatorBits.Get(i - (12 + fixedAlfaNumeric.Count)));
                }
                if (i >= (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count) && i < (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count + serialCounter.Count))
                {
                    returnBits.Set(i, serialCounter.Get(i - (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count)));
                }
                // BitArray.Length and Count report the same size, so this range begins immediately
                // after the length field.
                if (i >= (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count + serialCounter.Length) && i < (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count + serialCounter.Count + placeholder3.Count))
                {
                    returnBits.Set(i, placeholder3.Get(i - (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count + serialCounter.Count)));
                }
            }
            
            return returnBits;
        }
        /// <summary>
        /// This function takes in GDTI tag elements (Prefix , Item , Serial , Filter value) and the desired server name and encodes them using GDPlusPlus scheme into a bitarray
        /// </summary>
        /// <param name="Prefix"> Lookup Code as an integer stored a string </param>
        /// <param name="Item"> Asset Reference Number as an integer stored in a string </param>
        /// <param name="Serial"> Serial number as a (Alphabet+Digit) </param>
        /// <param name="hostname"> Desired Server Name</param>
        /// <returns>
        /// Binary Equivalent as a bit array
        /// </returns>
        public BitArray GDTIPlusPlusToBinary(bool Toggle, String Prefix, String Item, String checksum, EncodingIndicator encodingIndicator, String Serial, GDTIFilterValue gDTIFilterValue, String hostname, HostNameEncodingIndicator hostNameEncodingIndicator)
        {
            // This builds the same bits as GDTIPlusToBinary, with header byte 0xEA instead of
            // 0xF6, and appends a host-name block after the serial value.
            BitArray returnBits;
            //Header 8 Bits
            BitArray Header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xEA));
            //Filter 3 Bits
            BitArray Filter = RensaRelCommon.Inter2BitArray((byte)gDTIFilterValue, 3);
            // The filter handling is identical to the other forms: the helper value is kept except
            // for the two explicitly set filters.
            switch (gDTIFilterValue)
            {
                case GDTIFilterValue.AllOthers:
                    Filter.Set(0, false);
                    Filter.Set(1, false);
                    Filter.Set(2, false);
                    break;
                case GDTIFilterValue.TravelDocument:
                    Filter.Set(0, false);
                    Filter.Set(1, false);
                    Filter.Set(2, true);
                    break;
            }
            //Toggle
            BitArray bitToggle = new BitArray(1);
            // The toggle occupies position 8, as in GDTIPlusToBinary.
            if (Toggle == true)
            {
                bitToggle.Set(0, true);
            }
            else
            {
                bitToggle.Set(0, false);
            }
            // Prefix, Item and checksum are joined without separators before fixed-length
            // encoding, exactly as in GDTIPlusToBinary.
            string inputRawToChar = Prefix + Item + checksum;
            char[] serialArray = Serial.ToCharArray();

            BitArray partitionBits = new BitArray(3);
            BitArray fixedAlfaNumeric = new BitArray(56);
            BitArray encodingIndicatorBits = new BitArray(3);
            BitArray serialCounter = new BitArray(5);
            BitArray encodeValue = new BitArray(1);
            partitionBits.Set(0, false);
            partitionBits.Set(1, false);
            partitionBits.Set(2, false);

            // Encode TypePrefix + Item + checksum to a fixed length alpha numeric
            fixedAlfaNumeric = RensaRelCommon.String2FixedLengthNumeric(inputRawToChar);
            encodingIndicatorBits = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3);
            int serialLength = Serial.Length;
            serialCounter = RensaRelCommon.Inter2BitArray((byte)serialLength, 5);

            BitArray placeholder3 = new BitArray(1);
            // The serial encoding table is identical to GDTIPlusToBinary, so each indicator gets
            // the same bits per character or digit.
            switch (encodingIndicator)
            {
                case EncodingIndicator.VariableLengthInteger:
                    ulong serial = Convert.ToUInt64(Serial);
                    int numDigits = serialLength;
                    int maxNum = (int)Math.Ceiling(numDigits * Math.Log(10) / Math.Log(2));
                    encodeValue = RensaRelCommon.Long2BitArray(serial, maxNum);
                    placeholder3 = new BitArray(maxNum);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    encodeValue = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    placeholder3 = new BitArray(serialLength * 4);
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    encodeValue = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    placeholder3 = new BitArray(serialLength * 4);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    encodeValue = RensaRelCommon.URISafeBase2BitArray(Serial, 6);
                    placeholder3 = new BitArray(serialLength * 6);
                    break;
                case EncodingIndicator.VariableLength7bitASCII:
                    encodeValue = RensaRelCommon.CharArray2BitArray(serialArray.ToArray());
                    placeholder3 = new BitArray(serialLength * 7);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    encodeValue = RensaRelCommon.URNCode402BitArray(Serial);
                    placeholder3 = new BitArray((int)Math.Ceiling((decimal)serialLength / 3) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    encodeValue = RensaRelCommon.CharArray2BitArray(serialArray.ToArray());
                    placeholder3 = new BitArray(serialLength * 7);
                    break;
            }
            // The serial is copied left-aligned into its sized field, truncated or padded with
            // false.
            if (placeholder3.Count <= encodeValue.Count)
            {
                for (int i = 0; i < placeholder3.Count; i++)
                {
                    placeholder3.Set(i, encodeValue.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < encodeValue.Count; i++)
                {
                    placeholder3.Set(i, encodeValue.Get(i));
                }
            }
            // The host block is 1 indicator bit, then a 6-bit host name length, then the encoded
            // name.
            BitArray hostEncodingIndicatorBits = new BitArray(1);
            hostEncodingIndicatorBits = RensaRelCommon.Inter2BitArray((byte)hostNameEncodingIndicator, 1);
            int hostNameLength = hostname.Length;
            BitArray encodeValueHost = new BitArray(1);
            // Like the serial counter, this holds the character count cast to byte, not the
            // encoded bit count.
            BitArray serialCounterHostName = RensaRelCommon.Inter2BitArray((byte)hostNameLength, 6);

            // encodeValue is reused here for the host name. The serial bits have already been
            // copied into placeholder3, so that copy must stay before this switch.
            switch (hostNameEncodingIndicator)
            {
                // The host name gets 16 bits per started group of three characters, as in the
                // serial URN case. For example, a 5-character name gives ceil(5/3) = 2 groups, or
                // 32 bits.
                case HostNameEncodingIndicator.URNCODE40:
                    encodeValue = RensaRelCommon.URNCode402BitArray(hostname);
                    encodeValueHost = new BitArray((int)Math.Ceiling((decimal)hostNameLength / 3) * 16);
                    break;
                // Each host name character takes 7 bits. A 3-character name gives 21 bits, making
                // the whole host block 1 + 6 + 21 = 28 bits.
                case HostNameEncodingIndicator.ASCII7BIT:
                    encodeValue = RensaRelCommon.CharArray2BitArray(hostname.ToArray());
                    encodeValueHost = new BitArray(hostNameLength * 7);
                    break;
            }
            // The encoded name is copied left-aligned into its sized field, with truncation or
            // false padding as for the serial.
            if (encodeValueHost.Count <= encodeValue.Count)
            {
                for (int i = 0; i < encodeValueHost.Count; i++)
                {
                    encodeValueHost.Set(i, encodeValue.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < encodeValue.Count; i++)
                {
                    encodeValueHost.Set(i, encodeValue.Get(i));
                }
            }
            //CONCATENATE
            BitArray Hostarray = new BitArray(hostEncodingIndicatorBits.Count + serialCounterHostName.Count + encodeValueHost.Count);
            // b_i is the running write position, so the indicator, length and name land back to
            // back in that order.
            int b_i = 0;
            for (int i = 0; i < hostEncodingIndicatorBits.Count; i++)
            {
                Hostarray.Set(b_i++, hostEncodingIndicatorBits.Get(i));
            }
            for (int i = 0; i < serialCounterHostName.Count; i++)
            {
                Hostarray.Set(b_i++, serialCounterHostName.Get(i));
            }
            for (int i = 0; i < encodeValueHost.Count; i++)
            {
                Hostarray.Set(b_i++, encodeValueHost.Get(i));
            }
            // The total is the same as GDTIPlusToBinary plus the host block's size.
            int returnBitLength = Header.Count + bitToggle.Count + Filter.Count + fixedAlfaNumeric.Count + encodingIndicatorBits.Count + serialCounter.Count + placeholder3.Count + Hostarray.Count;
            returnBits = new BitArray(returnBitLength);
            // The fields are placed exactly as in GDTIPlusToBinary, with one extra final range for
            // the host block.
            for (int i = 0; i < returnBitLength; i++)
            {
                if (i < 8)
                {
                    returnBits.Set(i, Header.Get(i));
                }
                if (i == 8)
                {
                    returnBits.Set(i, bitToggle.Get(0));
                }
                if (i >= 9 && i < 12)
                {
                    returnBits.Set(i, Filter.Get(i - 9));
                }
                if (i >= 12 && i < (12 + fixedAlfaNumeric.Count))
                {
                    returnBits.Set(i, fixedAlfaNumeric.Get(i - 12));
                }
                if (i >= 12 + fixedAlfaNumeric.Count && i < (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count))
                {
                    returnBits.Set(i, encodingIndicatorBits.Get(i - (12 + fixedAlfaNumeric.Count)));
                }
                if (i >= (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count) && i < (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count + serialCounter.Count))
                {
                    returnBits.Set(i, serialCounter.Get(i - (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count)));
                }
                if (i >= (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count + serialCounter.Length) && i < (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count + serialCounter.Count + placeholder3.Count))
                {
                    returnBits.Set(i, placeholder3.Get(i - (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count + serialCounter.Count)));
                }
                // The host block fills the last positions, starting directly after the serial
                // value field.
                if (i >= (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count + serialCounter.Count + placeholder3.Count) && i < (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count + serialCounter.Count + placeholder3.Count + Hostarray.Count))
                {
                    returnBits.Set(i, Hostarray.Get(i - (12 + fixedAlfaNumeric.Count + encodingIndicatorBits.Count + serialCounter.Count + placeholder3.Count)));
                }
            }
            return returnBits;
        }
    }


}
