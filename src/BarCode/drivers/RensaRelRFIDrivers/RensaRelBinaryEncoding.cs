/*
 * Builds EPC bit strings in four SGTIN layouts from GTIN parts given as strings, and returns each
 * as a new BitArray. Each method first builds small BitArrays for the header, filter and other
 * fields with RensaRelCommon helpers. It then copies each one into its slot in a final array, so
 * field positions are set only by the offsets in that last loop. SGTIN96ToBinary and
 * SGTIN198ToBinary return fixed 96- and 198-bit arrays, splitting 44 bits between company prefix
 * and item reference by the prefix's digit count. SGTINPlusToBinary and SGTINPlusPlusToBinary
 * return arrays whose length depends on the serial, its encoding and, for the latter, a hostname.
 * All four methods use only local variables, so calls do not depend on one another.
 */
using System;
using System.Collections;
using System.Linq;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    /// <summary>
    /// 批量编码V3.0 ，编码数据格式转换为BitArray格式
    /// </summary>
    public partial class RensaRelBinaryEncoding
    {
        /// <summary>
        /// EPC数据段编码，SGTIN96编码
        /// </summary>
        /// <param name="Prefix"></param>
        /// <param name="Item"></param>
        /// <param name="Indicator"></param>
        /// <param name="Serial"></param>
        /// <param name="sGTINFilterValue"></param>
        /// <returns></returns>
        public BitArray SGTIN96ToBinary(string Prefix, string Item, string Indicator, string Serial, SGTINFilterValue sGTINFilterValue)
        {
            // The result starts all false and the final loop fills it: header 0–7, filter 8–10,
            // partition 11–13, company prefix plus item reference 14–57, serial 58–95.
            BitArray EPC = new BitArray(96);
            // The header byte is expanded to bits and passed through BigEndingChange. The final
            // loop copies indices 0–7 unchanged, so the bit order this produces is the order the
            // header has in EPC.
            BitArray HeaderBinary = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0x30));
            // The value from Inter2BitArray survives only for enum values outside the six cases
            // below, because each listed case overwrites all three bits.
            BitArray FilterBinary = RensaRelCommon.Inter2BitArray((byte)sGTINFilterValue, 3);
            // Each filter value is three bits, with index 0 written first.
            switch (sGTINFilterValue)
            {
                case SGTINFilterValue.AllOthers:
                    FilterBinary.Set(0, false);
                    FilterBinary.Set(1, false);
                    FilterBinary.Set(2, false);
                    break;
                case SGTINFilterValue.FullCaseForTransport:
                    FilterBinary.Set(0, false);
                    FilterBinary.Set(1, true);
                    FilterBinary.Set(2, false);
                    break;
                case SGTINFilterValue.InnerPackTradeItemGrouping:
                    FilterBinary.Set(0, true);
                    FilterBinary.Set(1, false);
                    FilterBinary.Set(2, false);
                    break;
                case SGTINFilterValue.PointSale:
                    FilterBinary.Set(0, false);
                    FilterBinary.Set(1, false);
                    // For example, PointSale leaves bits false, false, true, so EPC indices 8, 9
                    // and 10 become 0, 0, 1.
                    FilterBinary.Set(2, true);
                    break;
                case SGTINFilterValue.UnitInsideTradeItem:
                    FilterBinary.Set(0, true);
                    FilterBinary.Set(1, true);
                    FilterBinary.Set(2, true);
                    break;
                case SGTINFilterValue.UnitLoad:
                    FilterBinary.Set(0, true);
                    FilterBinary.Set(1, true);
                    FilterBinary.Set(2, false);
                    break;
            }

            // Convert.ToUInt64 throws FormatException for an empty or non-digit string and
            // OverflowException above the ulong range. Leading zeros vanish in the number, so
            // "0614141" becomes 614141, but the field widths below still come from the string
            // length of 7.
            UInt64 Prefix_IntValue = Convert.ToUInt64(Prefix);
            // Indicator is placed in front of Item before parsing. For example, "0" plus "12345"
            // gives "012345" and the value 12345, and the joined digits must stay within ulong.
            UInt64 Indicator_Item_IntValue = Convert.ToUInt64(Indicator + Item);
            // The serial is parsed as one number, whose bits later go into the fixed 38-bit slot
            // starting at index 58.
            UInt64 Serial_IntValue = Convert.ToUInt64(Serial);

            // Partition, CompanyPrefix and ItemReference depend only on Prefix.Length. In every
            // case CompanyPrefix.Count plus ItemReference.Count is 44, so the item reference
            // always ends at index 57 and never overlaps the serial at 58.
            BitArray Partition = new BitArray(3);
            BitArray CompanyPrefix;
            BitArray ItemReference;
            int w = 0;

            BitArray Serial_BinaryValue;

            // Lengths 6 through 12 each pick their own widths. Any other length, shorter or
            // longer, falls into default, which reuses the 6-digit layout: partition true, true,
            // false with 20 and 24 bits.
            switch (Prefix.Length)
            {
                case 12:
                    Partition.Set(0, false);
                    Partition.Set(1, false);
                    Partition.Set(2, false);
                    CompanyPrefix = new BitArray(40);
                    ItemReference = new BitArray(4);
                    break;
                case 11:
                    Partition.Set(0, false);
                    Partition.Set(1, false);
                    Partition.Set(2, true);
                    CompanyPrefix = new BitArray(37);
                    ItemReference = new BitArray(7);
                    break;
                case 10:
                    Partition.Set(0, false);
                    Partition.Set(1, true);
                    Partition.Set(2, false);
                    CompanyPrefix = new BitArray(34);
                    ItemReference = new BitArray(10);
                    break;
                case 9:
                    Partition.Set(0, false);
                    Partition.Set(1, true);
                    Partition.Set(2, true);
                    CompanyPrefix = new BitArray(30);
                    ItemReference = new BitArray(14);
                    break;
                case 8:
                    Partition.Set(0, true);
                    Partition.Set(1, false);
                    Partition.Set(2, false);
                    CompanyPrefix = new BitArray(27);
                    ItemReference = new BitArray(17);
                    break;
                // Example: a 7-digit prefix gives partition true, false, true, with CompanyPrefix
                // at EPC indices 14–37 and ItemReference at 38–57.
                case 7:
                    Partition.Set(0, true);
                    Partition.Set(1, false);
                    Partition.Set(2, true);
                    CompanyPrefix = new BitArray(24);
                    ItemReference = new BitArray(20);
                    break;
                case 6:
                    Partition.Set(0, true);
                    Partition.Set(1, true);
                    Partition.Set(2, false);
                    CompanyPrefix = new BitArray(20);
                    ItemReference = new BitArray(24);
                    break;
                default:
                    Partition.Set(0, true);
                    Partition.Set(1, true);
                    Partition.Set(2, false);
                    CompanyPrefix = new BitArray(20);
                    ItemReference = new BitArray(24);
                    break;
            }

            // Numeric fields are copied from the last index of both arrays downward, so each value
            // lines up at the high-index end of its slot.
            BitArray Prefix_BinaryValue_Temp = RensaRelCommon.Long2BitArray(Prefix_IntValue);
            w = CompanyPrefix.Count - 1;
            // When the temporary array is at least as long as the slot, only its
            // CompanyPrefix.Count highest-index bits are kept. For example, if Long2BitArray
            // returns 64 bits, a 24-bit slot takes indices 63 down to 40. Otherwise the whole
            // array is copied and the slot's low indices stay false.
            if (CompanyPrefix.Count <= Prefix_BinaryValue_Temp.Count)
            {
                for (int i = Prefix_BinaryValue_Temp.Count - 1; i >= (Prefix_BinaryValue_Temp.Count - CompanyPrefix.Count); i--)
                {
                    CompanyPrefix.Set(w--, Prefix_BinaryValue_Temp.Get(i));
                }
            }
            else
            {
                for (int i = Prefix_BinaryValue_Temp.Count - 1; i >= 0; i--)
                {
                    CompanyPrefix.Set(w--, Prefix_BinaryValue_Temp.Get(i));
                }
            }

            // The combined indicator-and-item value gets the same end-aligned copy into
            // ItemReference, with the same truncation when the temporary array is longer.
            BitArray Indicator_Item_Temp = RensaRelCommon.Long2BitArray(Indicator_Item_IntValue);
            w = ItemReference.Count - 1;
            if (ItemReference.Count <= Indicator_Item_Temp.Count)
            {
                for (int i = Indicator_Item_Temp.Count - 1; i >= (Indicator_Item_Temp.Count - ItemReference.Count); i--)
                {
                    ItemReference.Set(w--, Indicator_Item_Temp.Get(i));
                }
            }
            else
            {
                for (int i = Indicator_Item_Temp.Count - 1; i >= 0; i--)
                {
                    ItemReference.Set(w--, Indicator_Item_Temp.Get(i));
                }
            }
            // The serial slot is 38 bits whatever the partition. Indicator_Item_Temp is reused to
            // hold the serial's bits, since ItemReference has already been filled from it.
            Serial_BinaryValue = new BitArray(38);
            Indicator_Item_Temp = RensaRelCommon.Long2BitArray(Serial_IntValue);
            w = Serial_BinaryValue.Count - 1;
            // Same rule as above: a longer temporary array contributes only its 38 highest-index
            // bits, and a shorter one leaves the slot's low indices false.
            if (Serial_BinaryValue.Count <= Indicator_Item_Temp.Count)
            {
                for (int i = Indicator_Item_Temp.Count - 1; i >= (Indicator_Item_Temp.Count - Serial_BinaryValue.Count); i--)
                {
                    Serial_BinaryValue.Set(w--, Indicator_Item_Temp.Get(i));
                }
            }
            else
            {
                for (int i = Indicator_Item_Temp.Count - 1; i >= 0; i--)
                {
                    Serial_BinaryValue.Set(w--, Indicator_Item_Temp.Get(i));
                }
            }

            // The widths 8+3+3+44+38 add up to 96, so each index matches exactly one of the ranges
            // below.
            for (int i = 0; i < 96; i++)
            {
                if (i >= 0 && i < 8)
                {
                    EPC.Set(i, HeaderBinary.Get(i));
                }
                if (i >= 8 && i < 11)
                {
                    EPC.Set(i, FilterBinary.Get(i - 8));
                }
                if (i >= 11 && i < 14)
                {
                    EPC.Set(i, Partition.Get(i - 11));
                }
                // With a 10-digit prefix, for example, CompanyPrefix fills 14–47 (34 bits) and
                // ItemReference fills 48–57 (10 bits).
                if (i >= 14 && i < 14 + CompanyPrefix.Count)
                {
                    EPC.Set(i, CompanyPrefix.Get(i - 14));
                }
                if (i >= 14 + CompanyPrefix.Count && i < 14 + CompanyPrefix.Count + ItemReference.Count)
                {
                    EPC.Set(i, ItemReference.Get(i - (14 + CompanyPrefix.Count)));
                }
                // The serial range is fixed at 58 rather than computed from the field counts. This
                // works because the two fields before it always total 44 bits.
                if (i >= 58 && i < 58 + 38)
                {
                    EPC.Set(i, Serial_BinaryValue.Get(i - 58));
                }
            }
            // Each call returns a newly built array; nothing is kept between calls.
            return EPC;
        }
        /// <summary>
        /// EPC数据段编码，SGTIN198编码
        /// </summary>
        /// <param name="Prefix"></param>
        /// <param name="Item"></param>
        /// <param name="Indicator"></param>
        /// <param name="Serial"></param>
        /// <param name="sGTINFilterValue"></param>
        /// <returns></returns>
        public BitArray SGTIN198ToBinary(string Prefix, string Item, string Indicator, string Serial, SGTINFilterValue sGTINFilterValue)
        {
            // Bits 0–57 are laid out as in SGTIN96ToBinary. The remaining 140 bits, 58–197, hold
            // the serial as characters rather than as a number.
            BitArray EPC = new BitArray(198);
            // This header byte goes through the same conversion as in SGTIN96ToBinary, so its bit
            // order in EPC is whatever BigEndingChange returns.
            BitArray HeaderBinary = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0x36));
            BitArray FilterBinary = RensaRelCommon.Inter2BitArray((byte)sGTINFilterValue, 3);
            // The filter table is the same as in SGTIN96ToBinary; enum values outside these cases
            // keep the bits from Inter2BitArray.
            switch (sGTINFilterValue)
            {
                case SGTINFilterValue.AllOthers:
                    FilterBinary.Set(0, false);
                    FilterBinary.Set(1, false);
                    FilterBinary.Set(2, false);
                    break;
                case SGTINFilterValue.FullCaseForTransport:
                    FilterBinary.Set(0, false);
                    FilterBinary.Set(1, true);
                    FilterBinary.Set(2, false);
                    break;
                case SGTINFilterValue.InnerPackTradeItemGrouping:
                    FilterBinary.Set(0, true);
                    FilterBinary.Set(1, false);
                    FilterBinary.Set(2, false);
                    break;
                case SGTINFilterValue.PointSale:
                    FilterBinary.Set(0, false);
                    FilterBinary.Set(1, false);
                    FilterBinary.Set(2, true);
                    break;
                case SGTINFilterValue.UnitInsideTradeItem:
                    FilterBinary.Set(0, true);
                    FilterBinary.Set(1, true);
                    FilterBinary.Set(2, true);
                    break;
                case SGTINFilterValue.UnitLoad:
                    FilterBinary.Set(0, true);
                    FilterBinary.Set(1, true);
                    FilterBinary.Set(2, false);
                    break;
            }

            // Prefix and indicator-plus-item are parsed as in SGTIN96ToBinary, with the same
            // FormatException and OverflowException cases.
            UInt64 Prefix_IntValue = Convert.ToUInt64(Prefix);
            UInt64 Indicator_Item_IntValue = Convert.ToUInt64(Indicator + Item);
            // The serial is not parsed as a number here, so it may contain non-digit characters.
            // CharArray2BitArray converts it character by character further down.
            char[] Serial_IntValue = Serial.ToCharArray();

            BitArray Partition = new BitArray(3);
            BitArray CompanyPrefix;
            BitArray ItemReference;
            int w = 0;

            BitArray Serial_BinaryValue;

            // Same partition table and default as SGTIN96ToBinary: any prefix length outside 6–12
            // uses the 20/24-bit split.
            switch (Prefix.Length)
            {
                case 12:
                    Partition.Set(0, false);
                    Partition.Set(1, false);
                    Partition.Set(2, false);
                    CompanyPrefix = new BitArray(40);
                    ItemReference = new BitArray(4);
                    break;
                case 11:
                    Partition.Set(0, false);
                    Partition.Set(1, false);
                    Partition.Set(2, true);
                    CompanyPrefix = new BitArray(37);
                    ItemReference = new BitArray(7);
                    break;
                case 10:
                    Partition.Set(0, false);
                    Partition.Set(1, true);
                    Partition.Set(2, false);
                    CompanyPrefix = new BitArray(34);
                    ItemReference = new BitArray(10);
                    break;
                case 9:
                    Partition.Set(0, false);
                    Partition.Set(1, true);
                    Partition.Set(2, true);
                    CompanyPrefix = new BitArray(30);
                    ItemReference = new BitArray(14);
                    break;
                case 8:
                    Partition.Set(0, true);
                    Partition.Set(1, false);
                    Partition.Set(2, false);
                    CompanyPrefix = new BitArray(27);
                    ItemReference = new BitArray(17);
                    break;
                case 7:
                    Partition.Set(0, true);
                    Partition.Set(1, false);
                    Partition.Set(2, true);
                    CompanyPrefix = new BitArray(24);
                    ItemReference = new BitArray(20);
                    break;
                case 6:
                    Partition.Set(0, true);
                    Partition.Set(1, true);
                    Partition.Set(2, false);
                    CompanyPrefix = new BitArray(20);
                    ItemReference = new BitArray(24);
                    break;
                default:
                    Partition.Set(0, true);
                    Partition.Set(1, true);
                    Partition.Set(2, false);
                    CompanyPrefix = new BitArray(20);
                    ItemReference = new BitArray(24);
                    break;
            }

            // End-aligned copy as in SGTIN96ToBinary: the top-index bits of the temporary array
            // fill the slot from its last index downward.
            BitArray Prefix_BinaryValue_Temp = RensaRelCommon.Long2BitArray(Prefix_IntValue);
            w = CompanyPrefix.Count - 1;
            if (CompanyPrefix.Count <= Prefix_BinaryValue_Temp.Count)
            {
                for (int i = Prefix_BinaryValue_Temp.Count - 1; i >= (Prefix_BinaryValue_Temp.Count - CompanyPrefix.Count); i--)
                {
                    CompanyPrefix.Set(w--, Prefix_BinaryValue_Temp.Get(i));
                }
            }
            else
            {
                for (int i = Prefix_BinaryValue_Temp.Count - 1; i >= 0; i--)
                {
                    CompanyPrefix.Set(w--, Prefix_BinaryValue_Temp.Get(i));
                }
            }

            BitArray Indicator_Item_Temp = RensaRelCommon.Long2BitArray(Indicator_Item_IntValue);
            w = ItemReference.Count - 1;
            if (ItemReference.Count <= Indicator_Item_Temp.Count)
            {
                for (int i = Indicator_Item_Temp.Count - 1; i >= (Indicator_Item_Temp.Count - ItemReference.Count); i--)
                {
                    ItemReference.Set(w--, Indicator_Item_Temp.Get(i));
                }
            }
            else
            {
                for (int i = Indicator_Item_Temp.Count - 1; i >= 0; i--)
                {
                    ItemReference.Set(w--, Indicator_Item_Temp.Get(i));
                }
            }
            // The slot is 140 bits. If CharArray2BitArray yields seven bits per character, as the
            // 7-bit ASCII sizing in SGTINPlusToBinary assumes, 20 characters fill it exactly.
            Serial_BinaryValue = new BitArray(140);
            Indicator_Item_Temp = RensaRelCommon.CharArray2BitArray(Serial_IntValue.ToArray());

            // Unlike the numeric fields, this copy starts at index 0 of both arrays, so the
            // characters line up at the low-index end. Bits beyond 140 are dropped, and a shorter
            // serial leaves the trailing bits false.
            if (Serial_BinaryValue.Count <= Indicator_Item_Temp.Count)
            {
                for (int i = 0; i < Serial_BinaryValue.Count; i++)
                {
                    Serial_BinaryValue.Set(i, Indicator_Item_Temp.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < Indicator_Item_Temp.Count; i++)
                {
                    Serial_BinaryValue.Set(i, Indicator_Item_Temp.Get(i));
                }
            }

            // The widths 8+3+3+44+140 add up to 198, so each index again matches exactly one
            // range.
            for (int i = 0; i < 198; i++)
            {
                if (i >= 0 && i < 8)
                {
                    EPC.Set(i, HeaderBinary.Get(i));
                }
                if (i >= 8 && i < 11)
                {
                    EPC.Set(i, FilterBinary.Get(i - 8));
                }
                if (i >= 11 && i < 14)
                {
                    EPC.Set(i, Partition.Get(i - 11));
                }
                if (i >= 14 && i < 14 + CompanyPrefix.Count)
                {
                    EPC.Set(i, CompanyPrefix.Get(i - 14));
                }
                if (i >= 14 + CompanyPrefix.Count && i < 14 + CompanyPrefix.Count + ItemReference.Count)
                {
                    EPC.Set(i, ItemReference.Get(i - (14 + CompanyPrefix.Count)));
                }
                // The serial starts at the fixed index 58, which matches because the partition
                // table always gives 44 bits to the two fields before it.
                if (i >= 58 && i < 58 + 140)
                {
                    EPC.Set(i, Serial_BinaryValue.Get(i - 58));
                }
            }
            return EPC;
        }
        /// <summary>
        /// EPC数据段编码，SGTIN64+编码
        /// </summary>
        /// <param name="Toggle"></param>
        /// <param name="Prefix"></param>
        /// <param name="Item"></param>
        /// <param name="checksum"></param>
        /// <param name="Indicator"></param>
        /// <param name="encodingIndicator"></param>
        /// <param name="Serial"></param>
        /// <param name="sGTINFilterValue"></param>
        /// <returns></returns>
        public BitArray SGTINPlusToBinary(bool Toggle, string Prefix, string Item, string checksum, string Indicator, EncodingIndicator encodingIndicator, string Serial, SGTINFilterValue sGTINFilterValue)
        {
            // SGTIN64+header标识 + Toggle  + SGTIN Key Qualifier+  Item Reference+ encoding indicator+ Message Length + Additional Data

            BitArray EPC;
            // This header byte starts a variable-length result. EPC is only created once all field
            // widths are known.
            BitArray HeaderBinary = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xF7));
            BitArray FilterBinary = RensaRelCommon.Inter2BitArray((byte)sGTINFilterValue, 3);
            // Same filter table as the fixed-length methods; the three bits are placed at 9–11
            // here because a toggle bit comes first.
            switch (sGTINFilterValue)
            {
                case SGTINFilterValue.AllOthers:
                    FilterBinary.Set(0, false);
                    FilterBinary.Set(1, false);
                    FilterBinary.Set(2, false);
                    break;
                case SGTINFilterValue.FullCaseForTransport:
                    FilterBinary.Set(0, false);
                    FilterBinary.Set(1, true);
                    FilterBinary.Set(2, false);
                    break;
                case SGTINFilterValue.InnerPackTradeItemGrouping:
                    FilterBinary.Set(0, true);
                    FilterBinary.Set(1, false);
                    FilterBinary.Set(2, false);
                    break;
                case SGTINFilterValue.PointSale:
                    FilterBinary.Set(0, false);
                    FilterBinary.Set(1, false);
                    FilterBinary.Set(2, true);
                    break;
                case SGTINFilterValue.UnitInsideTradeItem:
                    FilterBinary.Set(0, true);
                    FilterBinary.Set(1, true);
                    FilterBinary.Set(2, true);
                    break;
                case SGTINFilterValue.UnitLoad:
                    FilterBinary.Set(0, true);
                    FilterBinary.Set(1, true);
                    FilterBinary.Set(2, false);
                    break;
            }
            // Toggle becomes a single bit at index 8, directly after the header.
            BitArray ToggleBinary = new BitArray(1);
            if (Toggle)
            {
                ToggleBinary.Set(0, true);
            }
            else
            {
                ToggleBinary.Set(0, false);
            }
            // Key digits are joined in this order. For example, Indicator "0", Prefix "0614141",
            // Item "12345" and checksum "2" give "00614141123452". No partition is derived from
            // the prefix length here.
            string SGTIN = Indicator + Prefix + Item + checksum;
            char[] Serial_IntValue = Serial.ToCharArray();
            // Reserved is three false bits. It is used only in the length sum below, where its
            // count stands in for the three filter bits placed at 9–11.
            BitArray Reserved = new BitArray(3);
            BitArray SGTINKeyQualifier;
            BitArray encoding_Indicator_Binary = new BitArray(3);
            BitArray Message_Length_Binary = new BitArray(5);
            BitArray Message_Length_BinaryValue = new BitArray(1);

            Reserved.Set(0, false);
            Reserved.Set(1, false);
            Reserved.Set(2, false);

            // The qualifier's Count sets every later offset, so the whole layout shifts if
            // String2FixedLengthNumeric returns a width other than 56.
            SGTINKeyQualifier = RensaRelCommon.String2FixedLengthNumeric(SGTIN); //56bit
            // The enum's numeric value is written as a 3-bit encoding indicator.
            encoding_Indicator_Binary = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3); //3bit
            int Serial_Length = Serial.Length;
            // The message length field holds the serial's character count, not its bit count. A
            // 5-bit field can represent 0–31.
            Message_Length_Binary = RensaRelCommon.Inter2BitArray((byte)Serial_Length, 5);//5bit
            // Each case below replaces this one-bit placeholder with an array sized for the
            // encoded serial. Message_Length_BinaryValue receives the encoded bits themselves.
            BitArray Additional_Data_BinaryValue = new BitArray(1);

            switch (encodingIndicator)
            {
                case EncodingIndicator.VariableLengthInteger:
                    UInt64 Serial_IntValue_temp = Convert.ToUInt64(Serial);
                    // The bit width is ceil(digits × log2 10). For "12345" that is 5 × 3.3219 ≈
                    // 16.61, so 17 bits. Convert.ToUInt64 still requires only digits within the
                    // ulong range.
                    int Message_Length = (int)Math.Ceiling(Serial.Length * Math.Log(10) / Math.Log(2));
                    Message_Length_BinaryValue = RensaRelCommon.Long2BitArray(Serial_IntValue_temp, Message_Length);
                    Additional_Data_BinaryValue = new BitArray(Message_Length);
                    break;
                // Upper- and lower-case hexadecimal use the same conversion at four bits per
                // character, so "A1F" gets a 12-bit slot.
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    Message_Length_BinaryValue = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    Additional_Data_BinaryValue = new BitArray(Serial_Length * 4);
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    Message_Length_BinaryValue = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    Additional_Data_BinaryValue = new BitArray(Serial_Length * 4);
                    break;
                // The URI-safe encoding takes six bits per character; a 10-character serial gets a
                // 60-bit slot.
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    Message_Length_BinaryValue = RensaRelCommon.URISafeBase2BitArray(Serial, 6);
                    Additional_Data_BinaryValue = new BitArray(Serial_Length * 6);
                    break;
                // The 7-bit ASCII slot is seven bits per character; 8 characters give 56 bits.
                case EncodingIndicator.VariableLength7bitASCII:
                    Message_Length_BinaryValue = RensaRelCommon.CharArray2BitArray(Serial_IntValue.ToArray());
                    Additional_Data_BinaryValue = new BitArray(Serial_Length * 7);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    Message_Length_BinaryValue = RensaRelCommon.URNCode402BitArray(Serial);
                    // URN Code 40 rounds the character count up to whole groups of three, at 16
                    // bits per group. Seven characters give ceil(7/3) = 3 groups, so 48 bits.
                    Additional_Data_BinaryValue = new BitArray((int)(Math.Ceiling(Serial_Length / (decimal)3) * 16));
                    break;
                // Both arrays keep their one-bit initial values, so the data field becomes a
                // single false bit.
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                // Any other enum value uses the same character conversion and 7-bit sizing as
                // VariableLength7bitASCII.
                default:
                    Message_Length_BinaryValue = RensaRelCommon.CharArray2BitArray(Serial_IntValue.ToArray());
                    Additional_Data_BinaryValue = new BitArray(Serial_Length * 7);
                    break;
            }

            int Additional_Length = Additional_Data_BinaryValue.Count;
            // The encoded bits are copied from index 0, so the slot size chosen in the switch
            // decides the width. Surplus encoded bits are dropped, and a shortfall leaves trailing
            // false bits.
            if (Additional_Data_BinaryValue.Count <= Message_Length_BinaryValue.Count)
            {
                for (int i = 0; i < Additional_Data_BinaryValue.Count; i++)
                {
                    Additional_Data_BinaryValue.Set(i, Message_Length_BinaryValue.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < Message_Length_BinaryValue.Count; i++)
                {
                    Additional_Data_BinaryValue.Set(i, Message_Length_BinaryValue.Get(i));
                }

            }
            //合并二进制
            int length = HeaderBinary.Count + ToggleBinary.Count + Reserved.Count + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count + Message_Length_Binary.Count + Additional_Data_BinaryValue.Count;

            // Example: with a 56-bit qualifier and the integer serial "12345", the length is
            // 8+1+3+56+3+5+17 = 93 bits.
            EPC = new BitArray(length);
            // Fields are placed at running offsets: header 0–7, toggle 8, filter 9–11, qualifier
            // from 12, then encoding indicator, message length and data, each starting where the
            // previous one ended. In the example above these start at 68, 71 and 76.
            for (int i = 0; i < length; i++)
            {
                if (i >= 0 && i < 8)
                {
                    EPC.Set(i, HeaderBinary.Get(i));
                }
                if (i == 8)
                {
                    EPC.Set(i, ToggleBinary.Get(0));
                }
                if (i >= 9 && i < 9 + 3)
                {
                    EPC.Set(i, FilterBinary.Get(i - 9));
                }
                if (i >= 12 && i < 12 + SGTINKeyQualifier.Count)
                {
                    EPC.Set(i, SGTINKeyQualifier.Get(i - 12));
                }
                if (i >= 12 + SGTINKeyQualifier.Count && i < 12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count)
                {
                    EPC.Set(i, encoding_Indicator_Binary.Get(i - (12 + SGTINKeyQualifier.Count)));
                }
                if (i >= 12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count && i < 12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count + Message_Length_Binary.Count)
                {
                    EPC.Set(i, Message_Length_Binary.Get(i - (12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count)));
                }

                // For a BitArray, Length equals Count, so this lower bound is the same start
                // offset as the one subtracted in the index below.
                if (i >= (12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count + Message_Length_Binary.Length)
                    && i < 12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count + Message_Length_Binary.Count + Additional_Data_BinaryValue.Count)
                {
                    EPC.Set(i, Additional_Data_BinaryValue.Get(i - (12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count + Message_Length_Binary.Count)));
                }

            }
            // The returned array's length varies with the serial encoding, so callers must use its
            // Count rather than a fixed size.
            return EPC;
        }
        /// <summary>
        /// EPC数据段编码，SGTIN64++编码
        /// </summary>
        /// <param name="Toggle"></param>
        /// <param name="Prefix"></param>
        /// <param name="Item"></param>
        /// <param name="checksum"></param>
        /// <param name="Indicator"></param>
        /// <param name="encodingIndicator"></param>
        /// <param name="Serial"></param>
        /// <param name="sGTINFilterValue"></param>
        /// <param name="hostname"></param>
        /// <param name="hostNameEncodingIndicator"></param>
        /// <returns></returns>
        public BitArray SGTINPlusPlusToBinary(bool Toggle, string Prefix, string Item, string checksum, string Indicator, EncodingIndicator encodingIndicator, string Serial, SGTINFilterValue sGTINFilterValue, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator)
        {
            // SGTIN64++ header + Toggle  + SGTIN Key Qualifier+  Item Reference+ encoding indicator+ Message Length + Additional Data+Hostname Encoding Indicator+Hostname Character Count+Hostname Data


            BitArray EPC;
            // Fields up to the additional data are built exactly as in SGTINPlusToBinary, and a
            // hostname block is appended after them.
            BitArray HeaderBinary = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xFD));
            BitArray FilterBinary = RensaRelCommon.Inter2BitArray((byte)sGTINFilterValue, 3);
            #region header
            // Same six-case filter table; other enum values keep the Inter2BitArray bits.
            switch (sGTINFilterValue)
            {
                case SGTINFilterValue.AllOthers:
                    FilterBinary.Set(0, false);
                    FilterBinary.Set(1, false);
                    FilterBinary.Set(2, false);
                    break;
                case SGTINFilterValue.FullCaseForTransport:
                    FilterBinary.Set(0, false);
                    FilterBinary.Set(1, true);
                    FilterBinary.Set(2, false);
                    break;
                case SGTINFilterValue.InnerPackTradeItemGrouping:
                    FilterBinary.Set(0, true);
                    FilterBinary.Set(1, false);
                    FilterBinary.Set(2, false);
                    break;
                case SGTINFilterValue.PointSale:
                    FilterBinary.Set(0, false);
                    FilterBinary.Set(1, false);
                    FilterBinary.Set(2, true);
                    break;
                case SGTINFilterValue.UnitInsideTradeItem:
                    FilterBinary.Set(0, true);
                    FilterBinary.Set(1, true);
                    FilterBinary.Set(2, true);
                    break;
                case SGTINFilterValue.UnitLoad:
                    FilterBinary.Set(0, true);
                    FilterBinary.Set(1, true);
                    FilterBinary.Set(2, false);
                    break;
            }
            // As in SGTINPlusToBinary, the toggle bit goes at index 8 and the filter at 9–11.
            BitArray ToggleBinary = new BitArray(1);
            if (Toggle)
            {
                ToggleBinary.Set(0, true);
            }
            else
            {
                ToggleBinary.Set(0, false);
            }

            #endregion
            #region  前半段编码解析
            // Same key order as SGTINPlusToBinary: indicator, prefix, item, checksum.
            string SGTIN = Indicator + Prefix + Item + checksum;
            char[] Serial_IntValue = Serial.ToCharArray();
            BitArray Reserved = new BitArray(3);
            BitArray SGTINKeyQualifier;
            BitArray encoding_Indicator_Binary = new BitArray(3);
            BitArray Message_Length_Binary = new BitArray(5);
            BitArray Message_Length_BinaryValue = new BitArray(1);

            Reserved.Set(0, false);
            Reserved.Set(1, false);
            Reserved.Set(2, false);

            // The qualifier width sets every later offset, including the start of the hostname
            // block.
            SGTINKeyQualifier = RensaRelCommon.String2FixedLengthNumeric(SGTIN); //56bit
            encoding_Indicator_Binary = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3); //3bit
            int Serial_Length = Serial.Length;
            Message_Length_Binary = RensaRelCommon.Inter2BitArray((byte)Serial_Length, 5);//5bit
            BitArray Additional_Data_BinaryValue = new BitArray(1);

            // Serial encodings and slot sizes match SGTINPlusToBinary; for example, "12345" as an
            // integer takes 17 bits.
            switch (encodingIndicator)
            {
                case EncodingIndicator.VariableLengthInteger:
                    UInt64 Serial_IntValue_temp = Convert.ToUInt64(Serial);
                    int Message_Length = (int)Math.Ceiling(Serial.Length * Math.Log(10) / Math.Log(2));
                    Message_Length_BinaryValue = RensaRelCommon.Long2BitArray(Serial_IntValue_temp, Message_Length);
                    Additional_Data_BinaryValue = new BitArray(Message_Length);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    Message_Length_BinaryValue = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    Additional_Data_BinaryValue = new BitArray(Serial_Length * 4);
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    Message_Length_BinaryValue = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    Additional_Data_BinaryValue = new BitArray(Serial_Length * 4);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    Message_Length_BinaryValue = RensaRelCommon.URISafeBase2BitArray(Serial, 6);
                    Additional_Data_BinaryValue = new BitArray(Serial_Length * 6);
                    break;
                case EncodingIndicator.VariableLength7bitASCII:
                    Message_Length_BinaryValue = RensaRelCommon.CharArray2BitArray(Serial_IntValue.ToArray());
                    Additional_Data_BinaryValue = new BitArray(Serial_Length * 7);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    Message_Length_BinaryValue = RensaRelCommon.URNCode402BitArray(Serial);
                    Additional_Data_BinaryValue = new BitArray((int)(Math.Ceiling(Serial_Length / (decimal)3) * 16));
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    Message_Length_BinaryValue = RensaRelCommon.CharArray2BitArray(Serial_IntValue.ToArray());
                    Additional_Data_BinaryValue = new BitArray(Serial_Length * 7);
                    break;
            }

            int Additional_Length = Additional_Data_BinaryValue.Count;
            // This copy finishes before Message_Length_BinaryValue is reused for the hostname, so
            // the serial bits are already held in Additional_Data_BinaryValue.
            if (Additional_Data_BinaryValue.Count <= Message_Length_BinaryValue.Count)
            {
                for (int i = 0; i < Additional_Data_BinaryValue.Count; i++)
                {
                    Additional_Data_BinaryValue.Set(i, Message_Length_BinaryValue.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < Message_Length_BinaryValue.Count; i++)
                {
                    Additional_Data_BinaryValue.Set(i, Message_Length_BinaryValue.Get(i));
                }

            }
            #endregion

            #region  后半段编码解析
            BitArray HostnameEncoding_Indicator = new BitArray(1);
            // The one-bit array created above is replaced; the hostname encoding enum value is
            // written into a single bit.
            HostnameEncoding_Indicator = RensaRelCommon.Inter2BitArray((byte)hostNameEncodingIndicator, 1); //1bit
            int hostnameLength = hostname.Length;
            BitArray Hostname_Character_Count;
            Hostname_Character_Count = new BitArray(1);
            // The hostname's character count is stored in 6 bits, which can represent 0–63.
            Hostname_Character_Count = RensaRelCommon.Inter2BitArray((byte)hostnameLength, 6);//6bit
            BitArray Hostname_Data_BinaryValue = new BitArray(1);

            // URNCODE40 sizes the slot as ceil(length/3) × 16, so a 6-character hostname takes 32
            // bits. ASCII7BIT uses length × 7, so the same hostname takes 42 bits.
            switch (hostNameEncodingIndicator)
            {
                case HostNameEncodingIndicator.URNCODE40:
                    Message_Length_BinaryValue = RensaRelCommon.URNCode402BitArray(hostname);
                    Hostname_Data_BinaryValue = new BitArray(((int)(Math.Ceiling(hostnameLength / (decimal)3) * 16)));
                    break;
                case HostNameEncodingIndicator.ASCII7BIT:
                    Message_Length_BinaryValue = RensaRelCommon.CharArray2BitArray(hostname.ToCharArray());
                    Hostname_Data_BinaryValue = new BitArray(hostnameLength * 7);
                    break;
            }
            int Hostname_Length = Hostname_Data_BinaryValue.Count;
            // Same left-aligned copy as the serial data: the slot size wins, extra bits are
            // dropped and missing ones stay false.
            if (Hostname_Data_BinaryValue.Count <= Message_Length_BinaryValue.Count)
            {
                for (int i = 0; i < Hostname_Data_BinaryValue.Count; i++)
                {
                    Hostname_Data_BinaryValue.Set(i, Message_Length_BinaryValue.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < Message_Length_BinaryValue.Count; i++)
                {
                    Hostname_Data_BinaryValue.Set(i, Message_Length_BinaryValue.Get(i));
                }

            }
            // hostname_value joins the indicator, count and data in that order through the running
            // index j. A 6-character 7-bit hostname gives 1+6+42 = 49 bits.
            BitArray hostname_value = new BitArray(HostnameEncoding_Indicator.Count + Hostname_Character_Count.Count + Hostname_Data_BinaryValue.Count);
            int j = 0;
            for (int i = 0; i < HostnameEncoding_Indicator.Count; i++)
            {
                hostname_value.Set(j++, HostnameEncoding_Indicator.Get(i));
            }
            for (int i = 0; i < Hostname_Character_Count.Count; i++)
            {
                hostname_value.Set(j++, Hostname_Character_Count.Get(i));
            }

            for (int i = 0; i < Hostname_Data_BinaryValue.Count; i++)
            {
                hostname_value.Set(j++, Hostname_Data_BinaryValue.Get(i));
            }
            #endregion
            //合并二进制
            int length = HeaderBinary.Count + ToggleBinary.Count + Reserved.Count + SGTINKeyQualifier.Count
                + encoding_Indicator_Binary.Count + Message_Length_Binary.Count + Additional_Data_BinaryValue.Count + hostname_value.Count;

            // The total adds hostname_value to the SGTINPlusToBinary sum. Continuing the earlier
            // example, that is 93+49 = 142 bits.
            EPC = new BitArray(length);
            // Offsets match SGTINPlusToBinary up to the additional data; the hostname block
            // follows it directly.
            for (int i = 0; i < length; i++)
            {
                if (i < 8)
                {
                    EPC.Set(i, HeaderBinary.Get(i));
                }
                if (i == 8)
                {
                    EPC.Set(i, ToggleBinary.Get(0));
                }
                if (i >= 9 && i < 9 + 3)
                {
                    EPC.Set(i, FilterBinary.Get(i - 9));
                }
                if (i >= 12 && i < 12 + SGTINKeyQualifier.Count)
                {
                    EPC.Set(i, SGTINKeyQualifier.Get(i - 12));
                }
                if (i >= 12 + SGTINKeyQualifier.Count && i < 12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count)
                {
                    EPC.Set(i, encoding_Indicator_Binary.Get(i - (12 + SGTINKeyQualifier.Count)));
                }
                if (i >= 12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count && i < 12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count + Message_Length_Binary.Count)
                {
                    EPC.Set(i, Message_Length_Binary.Get(i - (12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count)));
                }
                if (i >= (12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count + Message_Length_Binary.Length)
                    && i < 12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count + Message_Length_Binary.Count + Additional_Data_BinaryValue.Count)
                {
                    EPC.Set(i, Additional_Data_BinaryValue.Get(i - (12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count + Message_Length_Binary.Count)));
                }
                // The hostname block starts right after the additional data. In the example, with
                // the 17-bit serial at 76–92, it starts at 93.
                if (i >= (12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count + Message_Length_Binary.Length + Additional_Data_BinaryValue.Length)
                    && i < 12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count + Message_Length_Binary.Count + Additional_Data_BinaryValue.Count + hostname_value.Count)
                {
                    EPC.Set(i, hostname_value.Get(i - (12 + SGTINKeyQualifier.Count + encoding_Indicator_Binary.Count + Message_Length_Binary.Count + Additional_Data_BinaryValue.Count)));
                }
            }
            // As with SGTINPlusToBinary, the returned length varies, here with both the serial and
            // the hostname.
            return EPC;
        }

    }
}
