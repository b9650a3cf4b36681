/*
 * Builds EPC binary encodings as BitArray values for five tag layouts: a fixed 96-bit layout with
 * prefix, item and serial; a variable-length form whose item is character-encoded; two
 * variable-length forms that treat an all-digit prefix and item differently from mixed text and
 * carry a length-prefixed serial, the second also appending a host name; and a fixed 96-bit coupon
 * layout. Each method follows the same path. It builds every field as its own BitArray with
 * RensaRelCommon helpers, then fits numeric fields to their widths with a right-aligned copy loop.
 * Finally it concatenates the fields bit by bit into a new result array in field order. The
 * methods read no instance state and return a fresh array, so they can be called in any order.
 */
using System;
using System.Collections;
using System.Linq;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    /// <summary>
    /// 有关产品射频识别标签上的 EPC 编码标准
    /// 类名：RensaRelBinaryEncoding
    /// 类功能：二进制数与比特数组转化的编码方式类，包含GS1EPC中的核心类型：CPI96、CPI-var、CPI-plus、CPI-plus-plus、SGCN-96
    /// 创建时间：2021年9月8日
    /// </summary>
    public partial class RensaRelBinaryEncoding
    {
        /// <summary>
        /// 96位二进制EPC
        /// </summary>
        /// <param name="Prefix">Company Prefix</param>
        /// <param name="Item">Item Reference</param>
        /// <param name="Indicator">Indicator</param>
        /// <param name="Serial">Serial Number</param>
        /// <param name="cPIFilterValue">过滤值</param>
        /// <returns></returns>
        public BitArray CPI96ToBinary(string Prefix,string Item,string Indicator,string Serial,CPIFilterValue cPIFilterValue)
        {
            // The result is always 96 bits: 8 header, 3 filter, 3 partition, 51 for prefix and
            // item together, and 31 serial. Every partition case below splits exactly 51 bits
            // between prefix and item (40+11, 37+14, 34+17, 30+21, 27+24, 24+27, 20+31), which is
            // why the serial can start at the fixed index 65.
            BitArray Tempa = new BitArray(96);
            // Header built from the value 60. The merge loop copies only indices 0 to 7 from it,
            // so this array must hold at least 8 bits.
            BitArray EPCHeaders = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(60));
            // Filter value in 3 bits. The merge loop copies Filter indices 0 to 2 into result
            // indices 8 to 10 in that order.
            BitArray Filter = RensaRelCommon.Inter2BitArray((byte)cPIFilterValue, 3);
            // Intetnal_Use overrides whatever Inter2BitArray produced and writes an all-false
            // filter.
            if (cPIFilterValue == CPIFilterValue.Intetnal_Use)
            {
                //internal
                Filter.Set(0, false);
                Filter.Set(1, false);
                Filter.Set(2, false);
            }
            //Partition
            ulong ints = Convert.ToUInt64(Prefix);
            // Indicator and Item are joined as text before parsing, so the indicator becomes the
            // leading digit of one number: Indicator "1" and Item "23456" give 123456.
            // Convert.ToUInt64 throws FormatException for empty or non-digit text and
            // OverflowException above 18446744073709551615.
            ulong intitem = Convert.ToUInt64(Indicator + Item);
            // Leading zeros vanish in the parse, so serials "007" and "7" produce the same bits.
            ulong intserial = Convert.ToUInt64(Serial);
            // Partition bits are written to result indices 11 to 13 in array order. Read from
            // index 0, each case gives 12 minus the prefix length: 12 digits give 000, 11 give
            // 001, and so on down to 6 digits giving 110.
            BitArray cpiPartition = new BitArray(3);
            BitArray intbinary;
            BitArray itembinary;
            BitArray intRefs;
            int count = 0;
            BitArray ti2EPCSerial;
            // The number of prefix characters, not the prefix value, chooses both the partition
            // and the split of the 51 bits. Leading zeros therefore count: "0012345" is a 7-digit
            // prefix.
            switch (Prefix.Length)
            {
                case 12:
                    cpiPartition.Set(0, false);
                    cpiPartition.Set(1, false);
                    cpiPartition.Set(2, false);
                    intbinary = new BitArray(40);
                    itembinary = new BitArray(11);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    ti2EPCSerial = RensaRelCommon.Long2BitArray(intitem);

                    break;
                case 11:
                    cpiPartition.Set(0, false);
                    cpiPartition.Set(1, false);
                    cpiPartition.Set(2, true);
                    intbinary = new BitArray(37);
                    itembinary = new BitArray(14);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    ti2EPCSerial = RensaRelCommon.Long2BitArray(intitem);

                    break;
                case 10:
                    cpiPartition.Set(0, false);
                    cpiPartition.Set(1, true);
                    cpiPartition.Set(2, false);
                    intbinary = new BitArray(34);
                    itembinary = new BitArray(17);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    ti2EPCSerial = RensaRelCommon.Long2BitArray(intitem);

                    break;
                case 9:
                    cpiPartition.Set(0, false);
                    cpiPartition.Set(1, true);
                    cpiPartition.Set(2, true);
                    intbinary = new BitArray(30);
                    itembinary = new BitArray(21);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    ti2EPCSerial = RensaRelCommon.Long2BitArray(intitem);

                    break;
                case 8:
                    cpiPartition.Set(0, true);
                    cpiPartition.Set(1, false);
                    cpiPartition.Set(2, false);
                    intbinary = new BitArray(27);
                    itembinary = new BitArray(24);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    ti2EPCSerial = RensaRelCommon.Long2BitArray(intitem);

                    break;
                case 7:
                    cpiPartition.Set(0, true);
                    cpiPartition.Set(1, false);
                    cpiPartition.Set(2, true);
                    intbinary = new BitArray(24);
                    itembinary = new BitArray(27);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    ti2EPCSerial = RensaRelCommon.Long2BitArray(intitem);

                    break;
                case 6:
                    cpiPartition.Set(0, true);
                    cpiPartition.Set(1, true);
                    cpiPartition.Set(2, false);
                    intbinary = new BitArray(20);
                    itembinary = new BitArray(31);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    ti2EPCSerial = RensaRelCommon.Long2BitArray(intitem);

                    break;

                // Any other prefix length, above 12 or below 6 characters, is encoded like a
                // 6-digit prefix. It gets partition 110 and a 20-bit prefix field, and the copy
                // below keeps only the last 20 bits of the converted prefix array.
                default:
                    cpiPartition.Set(0, true);
                    cpiPartition.Set(1, true);
                    cpiPartition.Set(2, false);
                    intbinary = new BitArray(20);
                    itembinary = new BitArray(31);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    ti2EPCSerial = RensaRelCommon.Long2BitArray(intitem);
                    break;
            }
            // This is a right-aligned copy: count walks back from the field's last index while i
            // walks back from the source's last index. A source at least as long as the field
            // gives up only its last intbinary.Count bits. A shorter source lands at the end of
            // the field, and the leading positions stay false. For example, a 64-bit source copied
            // into a 24-bit field puts source bits 40 to 63 into field bits 0 to 23.
            count = intbinary.Count - 1;
            if (intbinary.Count <= intRefs.Count)
            {
                for (int i = intRefs.Count - 1; i >= intRefs.Count - intbinary.Count; i--)
                {
                    intbinary.Set(count--, intRefs.Get(i));
                }

            }
            else
            {
                for (int i = intRefs.Count - 1; i >= 0; i--)
                {
                    intbinary.Set(count--, intRefs.Get(i));
                }
            }

            // Same right-aligned copy for the item field. The source is the number built from the
            // indicator and item text joined together.
            count = itembinary.Count - 1;
            if (itembinary.Count <= ti2EPCSerial.Count)
            {
                for (int i = ti2EPCSerial.Count - 1; i >= ti2EPCSerial.Count - itembinary.Count; i--)
                {
                    itembinary.Set(count--, ti2EPCSerial.Get(i));
                }

            }
            else
            {
                for (int i = ti2EPCSerial.Count - 1; i >= 0; i--)
                {
                    itembinary.Set(count--, ti2EPCSerial.Get(i));
                }
            }

            // The serial field is 31 bits for every partition. Only the last 31 bits of the
            // converted serial array are kept.
            BitArray sgtin96Serial = new BitArray(31);
            // ti2EPCSerial now switches from item bits to serial bits. This reassignment must stay
            // after the item copy above, or the item field would receive serial bits.
            ti2EPCSerial = RensaRelCommon.Long2BitArray(intserial);
            count = sgtin96Serial.Count - 1;
            if (sgtin96Serial.Count <= ti2EPCSerial.Count)
            {
                for (int i = ti2EPCSerial.Count - 1; i >= ti2EPCSerial.Count - sgtin96Serial.Count; i--)
                {
                    sgtin96Serial.Set(count--, ti2EPCSerial.Get(i));
                }
            }
            else
            {
                for (int i = ti2EPCSerial.Count - 1; i >= 0; i--)
                {
                    sgtin96Serial.Set(count--, ti2EPCSerial.Get(i));
                }
            }

            // Each index is tested against every field range and copied from the one it falls in.
            // Header, filter and partition use the fixed offsets 0, 8 and 11. The prefix starts at
            // 14 and the item right after it, so a 7-digit prefix fills 14 to 37 and the item
            // fills 38 to 64.
            for (int i = 0; i < 96; i++)
            {
                //set EPC headers，8bit
                if (i < 8)
                {
                    Tempa.Set(i, EPCHeaders.Get(i));
                }
                //set filter,3bit
                if (i >= 8 && i < 11)
                {
                    Tempa.Set(i, Filter.Get(i - 8));
                }
                //set partition,3bit
                if (i >= 11 && i < 14)
                {
                    Tempa.Set(i, cpiPartition.Get(i - 11));
                }
                //set intbinary field
                if (i >= 14 && i < 14 + intbinary.Count)
                {
                    Tempa.Set(i, intbinary.Get(i - 14));
                }
                //set item field
                if (i >= 14 + intbinary.Count && i < 14 + intbinary.Count + itembinary.Count)
                {
                    Tempa.Set(i, itembinary.Get(i - (14 + intbinary.Count)));
                }
                //set serial number field,31bit
                if (i >= 65 && i < 96)
                {
                    // The serial occupies 65 to 95. This lines up with the end of the item field
                    // only because every partition case sums prefix and item to 51 bits.
                    Tempa.Set(i, sgtin96Serial.Get(i - 65));
                }
            }
            // Index 0 of the returned array holds the first header bit, and index 95 holds the
            // last serial bit.
            return Tempa;

        }

        /// <summary>
        /// 可变编码EPC
        /// 对应Binary_for_the_URI-encodable_subset里的Table 14-7
        /// </summary>
        /// <param name="Prefix"></param>
        /// <param name="Item"></param>
        /// <param name="Serial"></param>
        /// <param name="cPIFilterValue"></param>
        /// <returns></returns>
        public BitArray CPI_varToBinary(string Prefix, string Item, string Serial, CPIFilterValue cPIFilterValue)
        {
            // Tempa is created only after all fields are built, because the item field's width
            // depends on the item text.
            BitArray Tempa;
            // Header built from 61 rather than 60. The merge loop again copies only indices 0 to
            // 7, so it relies on an 8-bit header.
            BitArray EPCHeaders = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(61));
            // Intetnal_Use forces the filter to 000, as in the 96-bit method.
            BitArray Filter = RensaRelCommon.Inter2BitArray((byte)cPIFilterValue, 3);
            if (cPIFilterValue == CPIFilterValue.Intetnal_Use)
            {
                //internal
                Filter.Set(0, false);
                Filter.Set(1, false);
                Filter.Set(2, false);
            }

            //Partition
            ulong ints = Convert.ToUInt64(Prefix);
            char[] itemsChar;
            // The item is kept as characters rather than parsed as a number, so it may contain
            // non-digits. Each character takes 6 bits, and six zero bits end the item.
            itemsChar = Item.ToCharArray();
            // The serial must still parse as an unsigned number, even though the item may hold
            // letters. Empty or non-digit serial text throws FormatException.
            ulong intserial = Convert.ToUInt64(Serial);
            BitArray cpiPartition = new BitArray(3);
            BitArray intbinary;
            BitArray itembinary;
            BitArray serialbinary;
            BitArray intRefs;
            BitArray itemChars;
            BitArray sgtin96Serial;
            int count = 0;
            // Partition codes and prefix widths are the same as in the 96-bit method. The item
            // field's maximum width grows by 6 bits per step, from 114 bits for a 12-digit prefix
            // to 150 for 6 digits. The serial field is 40 bits in every case.
            switch (Prefix.Length)
            {
                case 12:
                    cpiPartition.Set(0, false);
                    cpiPartition.Set(1, false);
                    cpiPartition.Set(2, false);
                    intbinary = new BitArray(40);
                    itembinary = new BitArray(114);
                    serialbinary = new BitArray(40);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    // The appended "\0" supplies the end-of-item marker, so the encoded item is
                    // one character longer than Item itself.
                    itemChars = RensaRelCommon.Characters6bitAlphanumeric2BitArray(Item + "\0", 6);
                    sgtin96Serial = RensaRelCommon.Long2BitArray(intserial);
                    break;
                case 11:
                    cpiPartition.Set(0, false);
                    cpiPartition.Set(1, false);
                    cpiPartition.Set(2, true);
                    intbinary = new BitArray(37);
                    itembinary = new BitArray(120);
                    serialbinary = new BitArray(40);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemChars = RensaRelCommon.Characters6bitAlphanumeric2BitArray(Item + "\0", 6);
                    sgtin96Serial = RensaRelCommon.Long2BitArray(intserial);
                    break;
                case 10:
                    cpiPartition.Set(0, false);
                    cpiPartition.Set(1, true);
                    cpiPartition.Set(2, false);
                    intbinary = new BitArray(34);
                    itembinary = new BitArray(126);
                    serialbinary = new BitArray(40);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemChars = RensaRelCommon.Characters6bitAlphanumeric2BitArray(Item + "\0", 6);
                    sgtin96Serial = RensaRelCommon.Long2BitArray(intserial);
                    break;
                case 9:
                    cpiPartition.Set(0, false);
                    cpiPartition.Set(1, true);
                    cpiPartition.Set(2, true);
                    intbinary = new BitArray(30);
                    itembinary = new BitArray(132);
                    serialbinary = new BitArray(40);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemChars = RensaRelCommon.Characters6bitAlphanumeric2BitArray(Item + "\0", 6);
                    sgtin96Serial = RensaRelCommon.Long2BitArray(intserial);
                    break;
                case 8:
                    cpiPartition.Set(0, true);
                    cpiPartition.Set(1, false);
                    cpiPartition.Set(2, false);
                    intbinary = new BitArray(27);
                    itembinary = new BitArray(138);
                    serialbinary = new BitArray(40);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemChars = RensaRelCommon.Characters6bitAlphanumeric2BitArray(Item + "\0", 6);
                    sgtin96Serial = RensaRelCommon.Long2BitArray(intserial);
                    break;
                case 7:
                    cpiPartition.Set(0, true);
                    cpiPartition.Set(1, false);
                    cpiPartition.Set(2, true);
                    intbinary = new BitArray(24);
                    itembinary = new BitArray(144);
                    serialbinary = new BitArray(40);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemChars = RensaRelCommon.Characters6bitAlphanumeric2BitArray(Item + "\0", 6);
                    sgtin96Serial = RensaRelCommon.Long2BitArray(intserial);

                    break;
                case 6:
                    cpiPartition.Set(0, true);
                    cpiPartition.Set(1, true);
                    cpiPartition.Set(2, false);
                    intbinary = new BitArray(20);
                    itembinary = new BitArray(150);
                    serialbinary = new BitArray(40);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemChars = RensaRelCommon.Characters6bitAlphanumeric2BitArray(Item + "\0", 6);
                    sgtin96Serial = RensaRelCommon.Long2BitArray(intserial);
                    break;

                // Prefix lengths outside 6 to 12 fall back to the 6-digit layout: partition 110, a
                // 20-bit prefix and a 150-bit item cap.
                default:
                    cpiPartition.Set(0, true);
                    cpiPartition.Set(1, true);
                    cpiPartition.Set(2, false);
                    intbinary = new BitArray(20);
                    itembinary = new BitArray(150);
                    serialbinary = new BitArray(40);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemChars = RensaRelCommon.Characters6bitAlphanumeric2BitArray(Item + "\0", 6);
                    sgtin96Serial = RensaRelCommon.Long2BitArray(intserial);

                    break;
            }
            // Right-aligned prefix copy, as in the 96-bit method. A longer source is cut to its
            // last intbinary.Count bits, and a shorter one is padded with false at the front.
            count = intbinary.Count - 1;
            if (intbinary.Count <= intRefs.Count)
            {
                for (int i = intRefs.Count - 1; i >= intRefs.Count - intbinary.Count; i--)
                {
                    intbinary.Set(count--, intRefs.Get(i));
                }

            }
            else
            {
                for (int i = intRefs.Count - 1; i >= 0; i--)
                {
                    intbinary.Set(count--, intRefs.Get(i));
                }
            }

            // The width set by the switch is only a cap on the item field, not its final size.
            count = itembinary.Count - 1;
            // If the encoded item is at least as long as the cap, only its last itembinary.Count
            // bits are kept, so characters at the front of the item are dropped.
            if (itembinary.Count <= itemChars.Count)
            {
                for (int i = itemChars.Count - 1; i >= itemChars.Count - itembinary.Count; i--)
                {
                    itembinary.Set(count--, itemChars.Get(i));
                }

            }
            else
            {
                // A shorter encoded item replaces the preset array with one of exactly its own
                // length, so no padding is added and the EPC gets shorter. For example, if "AB"
                // plus "\0" comes back as 18 bits, the item field is 18 bits.
                itembinary = new BitArray(itemChars.Count);
                count = itembinary.Count - 1;
                for (int i = itemChars.Count - 1; i >= 0; i--)
                {
                    itembinary.Set(count--, itemChars.Get(i));
                }
            }
            // Both serial arrays are rebuilt here with the values the switch already gave them.
            // Either way the serial field is 40 bits.
            serialbinary = new BitArray(40);
            sgtin96Serial = RensaRelCommon.Long2BitArray(intserial);
            count = serialbinary.Count - 1;
            // Right-aligned copy of the serial into its 40 bits. A longer source keeps only its
            // last 40 bits, and a shorter one leaves leading false bits.
            if (serialbinary.Count <= sgtin96Serial.Count)
            {
                for (int i = sgtin96Serial.Count - 1; i >= sgtin96Serial.Count - serialbinary.Count; i--)
                {
                    serialbinary.Set(count--, sgtin96Serial.Get(i));
                }
            }
            else
            {
                for (int i = sgtin96Serial.Count - 1; i >= 0; i--)
                {
                    serialbinary.Set(count--, sgtin96Serial.Get(i));
                }
            }

            // The total length comes from the actual field sizes. With an 8-bit header, a 7-digit
            // prefix (24 bits) and an 18-bit item it is 8 + 3 + 3 + 24 + 18 + 40 = 96 bits. A
            // longer item makes the EPC longer, up to the partition's cap.
            int EPCSize = EPCHeaders.Count + Filter.Count + cpiPartition.Count + intbinary.Count + itembinary.Count + serialbinary.Count;
            Tempa = new BitArray(EPCSize);
            // Header, filter and partition sit at the fixed offsets 0, 8 and 11. The item and
            // serial starts shift with intbinary.Count and itembinary.Count.
            for (int i = 0; i < EPCSize; i++)
            {
                //set EPC headers
                if (i < 8)
                {
                    Tempa.Set(i, EPCHeaders.Get(i));
                }
                //set filter
                if (i >= 8 && i < 11)
                {
                    Tempa.Set(i, Filter.Get(i - 8));
                }
                //set partition
                if (i >= 11 && i < 14)
                {
                    Tempa.Set(i, cpiPartition.Get(i - 11));
                }
                //set intbinary field
                if (i >= 14 && i < 14 + intbinary.Count)
                {
                    Tempa.Set(i, intbinary.Get(i - 14));
                }
                //set item field
                if (i >= 14 + intbinary.Count && i < 14 + intbinary.Count + itembinary.Count)
                {
                    Tempa.Set(i, itembinary.Get(i - (14 + intbinary.Count)));
                }
                //set serial number field
                if (i >= 14 + intbinary.Count + itembinary.Count && i < 14 + intbinary.Count + itembinary.Count + serialbinary.Count)
                {
                    Tempa.Set(i, serialbinary.Get(i - (14 + intbinary.Count + itembinary.Count)));
                }
            }

            // The returned length varies with the item, so callers must read the Count property
            // rather than assume 96 bits.
            return Tempa;

        }

        /// <summary>
        /// GS1通用设备识别码EPC，产生Element URL
        /// CPIPlus的二进制化
        /// </summary>
        /// <param name="Item">非Digital Link </param>
        /// <param name="Serial"></param>
        /// <returns></returns>
        public BitArray CPIPlusToBinary(bool Toggle, string Prefix, EncodingIndicator encodingIndicator, string Item, string Serial, CPIFilterValue cPIFilterValue)
        {
            //EPC Header
            BitArray EPCHeaders = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(240));
            //filter
            BitArray Filter = RensaRelCommon.Inter2BitArray((byte)cPIFilterValue, 3);
            // Intetnal_Use forces an all-false filter. In this layout the header is built from
            // 240, and a one-bit toggle sits between header and filter, so the filter moves to
            // indices 9 to 11.
            if (cPIFilterValue == CPIFilterValue.Intetnal_Use)
            {
                //internal
                Filter.Set(0, false);
                Filter.Set(1, false);
                Filter.Set(2, false);
            }

            //Toggle
            BitArray toggleBit = new BitArray(1);
            // Toggle maps directly to the single bit written at result index 8.
            if (Toggle)
            {
                toggleBit.Set(0, true);
            }
            else
            {
                toggleBit.Set(0, false);
            }

            //mode Serial number https://ref.gs1.cn/tdspdf/gslf/120.html

            ulong intserial = Convert.ToUInt64(Serial);
            int count = 0;


            BitArray cpiPrefix = new BitArray(4 * Prefix.Length);//4位一个prefix
            BitArray cpiPartition = new BitArray(3);
            BitArray first5CharEPCMode = new BitArray(5);
            BitArray indicator = new BitArray(1);
            BitArray mode = new BitArray(1);
            BitArray fourBitsOf10 = new BitArray(4);
            BitArray fourBitsOf11 = new BitArray(4);
            BitArray fs = new BitArray(1);
            // fourBitsOf10 holds 1,1,1,0 and is written after the prefix digits in the mixed
            // branch. fourBitsOf11 holds 1,1,1,1 and is written after all digits in the all-digit
            // branch. The two patterns differ only in their last bit.
            fourBitsOf10.Set(0, true);
            fourBitsOf10.Set(1, true);
            fourBitsOf10.Set(2, true);
            fourBitsOf10.Set(3, false);

            fourBitsOf11.Set(0, true);
            fourBitsOf11.Set(1, true);
            fourBitsOf11.Set(2, true);
            fourBitsOf11.Set(3, true);

            BitArray first5CharEPC3;
            BitArray first5CharEPCVariableLengthInteger;

            // There are two layouts. When Prefix and Item together are all digits, they are
            // encoded as one digit string followed by 1111. Otherwise the block holds the prefix
            // digits, then 1110, a 3-bit encoding indicator, a 5-bit item length, and the item
            // bits in the chosen encoding, in that order.
            if (RensaRelGS1DigitalLinkComm.IsAllDigits(Prefix + Item))
            {
                //prefix转化为1001格式的样子,001238,array shape(24,)
                first5CharEPC3 = RensaRelCommon.String2FixedLengthNumeric(Prefix + Item);
                // The block size is the digit bits plus the four marker bits. The loop copies the
                // digits first and puts 1111 after them.
                first5CharEPCVariableLengthInteger = new BitArray(first5CharEPC3.Count + fourBitsOf11.Count);
                for (int i = 0; i < first5CharEPCVariableLengthInteger.Count; i++)
                {
                    if (i < first5CharEPC3.Count)
                    {
                        first5CharEPCVariableLengthInteger.Set(i, first5CharEPC3.Get(i));
                    }
                    if (i >= first5CharEPC3.Count && i < first5CharEPC3.Count + fourBitsOf11.Count)
                    {
                        first5CharEPCVariableLengthInteger.Set(i, fourBitsOf11.Get(i - first5CharEPC3.Count));
                    }
                }
            }
            else
            {
                //Prefix
                cpiPrefix = RensaRelCommon.String2FixedLengthNumeric(Prefix);

                //Encoding Indicator Prefix
                cpiPartition = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3);
                //Encoding Indicator Item Reference
                int ItemLength = Item.Length;
                // first5CharEPCMode holds Item.Length in 5 bits, so only lengths up to 31 fit. The
                // 3-bit encoding indicator written just before it is kept in cpiPartition.
                first5CharEPCMode = RensaRelCommon.Inter2BitArray((byte)ItemLength, 5);
                // The encoding indicator decides how the item text becomes bits. The length of the
                // array each helper returns becomes mode.Count and so sets the item field's width.
                switch (encodingIndicator)
                {
                    case EncodingIndicator.VariableLengthInteger:
                        // Integer mode parses Item as a number and sizes it to ceil(length × log2
                        // 10) bits. A 4-digit item gets ceil(4 × 3.3219) = ceil(13.29) = 14 bits,
                        // which is enough for 9999. Non-digit Item text throws FormatException
                        // here.
                        mode = RensaRelCommon.Long2BitArray(Convert.ToUInt64(Item), (int)Math.Ceiling(ItemLength * Math.Log(10) / Math.Log(2)));
                        break;
                    // Upper and lower hexadecimal make the same helper call with 4 bits per
                    // character. Only the indicator value written before the item differs between
                    // them.
                    case EncodingIndicator.VariableLengthUpperHexadecimal:
                        mode = RensaRelCommon.HexString2BitArray(Item.ToCharArray(), 4);
                        break;
                    case EncodingIndicator.VariableLengthLowerHexadecimal:
                        mode = RensaRelCommon.HexString2BitArray(Item.ToCharArray(), 4);
                        break;
                    case EncodingIndicator.VariableLengthFileSafeURISafe:
                        mode = RensaRelCommon.URISafeBase2BitArray(Item, 6);
                        break;
                    case EncodingIndicator.VariableLength7bitASCII:
                        mode = RensaRelCommon.CharArray2BitArray(Item.Select(x => x).ToArray());
                        break;
                    case EncodingIndicator.VariableLengthURNCode:
                        mode = RensaRelCommon.URNCode402BitArray(Item);
                        break;
                    // Reserved leaves mode as the one-bit array it was created as, so a single
                    // false bit is written as the item.
                    case EncodingIndicator.ReservedForFutureUse:
                        break;

                    // Any indicator value not listed above is encoded the same way as 7-bit ASCII.
                    default:
                        mode = RensaRelCommon.CharArray2BitArray(Item.Select(x => x).ToArray());
                        break;
                }
                //Item合并开始
                first5CharEPCVariableLengthInteger = new BitArray(cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count + first5CharEPCMode.Count + mode.Count);
                for (int i = 0; i < first5CharEPCVariableLengthInteger.Count; i++)
                {
                    if (i < cpiPrefix.Count)
                    {
                        first5CharEPCVariableLengthInteger.Set(i, cpiPrefix.Get(i));
                    }
                    if (i >= cpiPrefix.Count && i < cpiPrefix.Count + fourBitsOf10.Count)
                    {
                        first5CharEPCVariableLengthInteger.Set(i, fourBitsOf10.Get(i - cpiPrefix.Count));
                    }
                    if (i >= cpiPrefix.Count + fourBitsOf10.Count && i < cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count)
                    {
                        first5CharEPCVariableLengthInteger.Set(i, cpiPartition.Get(i - (cpiPrefix.Count + fourBitsOf10.Count)));
                    }
                    if (i >= cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count && i < cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count + first5CharEPCMode.Count)
                    {
                        first5CharEPCVariableLengthInteger.Set(i, first5CharEPCMode.Get(i - (cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count)));
                    }
                    if (i >= cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count + first5CharEPCMode.Count && i < cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count + first5CharEPCMode.Count + mode.Count)
                    {
                        first5CharEPCVariableLengthInteger.Set(i, mode.Get(i - (cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count + first5CharEPCMode.Count)));
                    }
                }
            }
            //比特数量
            int c3tempbits = RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(Serial);
            // The serial field's width comes from a helper applied to the serial text. The value
            // is converted at that width and then copied right-aligned, so a source longer than
            // the width keeps only its last c3tempbits bits.
            BitArray cpiSerialInt = new BitArray(c3tempbits);
            // CPIS01 stores Serial.Length, the character count, in 4 bits, so serials longer than
            // 15 characters do not fit. It is written right before the serial bits. Since Serial
            // was parsed with Convert.ToUInt64 above, it must be all digits.
            BitArray CPIS01 = RensaRelCommon.Inter2BitArray((byte)Serial.Length, 4);
            fs = RensaRelCommon.Long2BitArray(intserial, c3tempbits);
            count = cpiSerialInt.Count - 1;

            if (cpiSerialInt.Count <= fs.Count)
            {
                for (int i = fs.Count - 1; i >= fs.Count - cpiSerialInt.Count; i--)
                {
                    cpiSerialInt.Set(count--, fs.Get(i));
                }
            }
            else
            {
                for (int i = fs.Count - 1; i >= 0; i--)
                {
                    cpiSerialInt.Set(count--, fs.Get(i));
                }
            }

            // Total size is 8 header + 1 toggle + 3 filter + block + 4 length + serial width. With
            // the 52-bit all-digit block above and, for example, a 20-bit serial, the result is 8
            // + 1 + 3 + 52 + 4 + 20 = 88 bits.
            int encodingSize = EPCHeaders.Count + toggleBit.Count + Filter.Count + first5CharEPCVariableLengthInteger.Count + CPIS01.Count + cpiSerialInt.Count;
            BitArray Tempa = new BitArray(encodingSize);
            // Offsets are fixed only up to index 11: header 0 to 7, toggle 8, filter 9 to 11.
            // Everything after starts at 12 and shifts with the size of the block.
            for (int i = 0; i < encodingSize; i++)
            {
                //set EPC headers，8位
                if (i < 8)
                {
                    Tempa.Set(i, EPCHeaders.Get(i));
                }
                //set first seperater，1位
                if (i == 8)
                {
                    Tempa.Set(i, toggleBit.Get(0));
                }
                //set filter，3位
                if (i >= 9 && i < 12)
                {
                    Tempa.Set(i, Filter.Get(i - 9));
                }
                //set first5CharEPCVariableLengthInteger
                if (i >= 12 && i < 12 + first5CharEPCVariableLengthInteger.Count)
                {
                    Tempa.Set(i, first5CharEPCVariableLengthInteger.Get(i - 12));
                }
                //set CPI S01，4位，是Serial的字节数
                if (i >= 12 + first5CharEPCVariableLengthInteger.Count && i < 12 + first5CharEPCVariableLengthInteger.Count + CPIS01.Count)
                {
                    Tempa.Set(i, CPIS01.Get(i - (12 + first5CharEPCVariableLengthInteger.Count)));
                }
                //set cpiSerialInt，后续serial
                if (i >= 12 + first5CharEPCVariableLengthInteger.Count + CPIS01.Count && i < 12 + first5CharEPCVariableLengthInteger.Count + CPIS01.Count + cpiSerialInt.Count)
                {
                    Tempa.Set(i, cpiSerialInt.Get(i - (12 + first5CharEPCVariableLengthInteger.Count + CPIS01.Count)));
                }
            }
            // Index 0 holds the first header bit. The last bits are the serial, so the length
            // varies with the identifier and serial.
            return Tempa;
        }

        /// <summary>
        /// GS1通用设备识别码EPC，产生Element URL
        /// CPIPlusPlus的二进制化
        /// </summary>
        /// <param name="hostname">http://host 这个一定要拆分出去,url参数部分也拆分出去</param>
        /// <returns></returns>
        public BitArray CPIPlusPlusToBinary(bool Toggle, string Prefix, EncodingIndicator encodingIndicator, string Item, string Serial, CPIFilterValue cPIFilterValue,string hostname, HostNameEncodingIndicator hostNameEncodingIndicator)
        {
            //EPC Header
            BitArray EPCHeaders = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(230));
            //filter
            BitArray Filter = RensaRelCommon.Inter2BitArray((byte)cPIFilterValue, 3);
            // The filter is handled as in the CPI-plus method, and the header is built from 230.
            // Everything up to the serial is built the same way as there, and a host name
            // extension is appended after it.
            if (cPIFilterValue == CPIFilterValue.Intetnal_Use)
            {
                //internal
                Filter.Set(0, false);
                Filter.Set(1, false);
                Filter.Set(2, false);
            }

            //Toggle
            BitArray toggleBit = new BitArray(1);
            // Toggle maps directly to the single bit written at result index 8, ahead of the
            // filter at 9 to 11.
            if (Toggle)
            {
                toggleBit.Set(0, true);
            }
            else
            {
                toggleBit.Set(0, false);
            }

            //mode Serial number https://ref.gs1.cn/tdspdf/gslf/120.html

            ulong intserial = Convert.ToUInt64(Serial);
            int count = 0;


            BitArray cpiPrefix = new BitArray(4 * Prefix.Length);//4位一个prefix
            BitArray cpiPartition = new BitArray(3);
            BitArray first5CharEPCMode = new BitArray(5);
            BitArray indicator = new BitArray(1);
            BitArray mode = new BitArray(1);
            BitArray fourBitsOf10 = new BitArray(4);
            BitArray fourBitsOf11 = new BitArray(4);
            BitArray fs = new BitArray(1);
            fourBitsOf10.Set(0, true);
            fourBitsOf10.Set(1, true);
            fourBitsOf10.Set(2, true);
            fourBitsOf10.Set(3, false);

            fourBitsOf11.Set(0, true);
            fourBitsOf11.Set(1, true);
            fourBitsOf11.Set(2, true);
            fourBitsOf11.Set(3, true);

            BitArray first5CharEPC3;
            BitArray first5CharEPCVariableLengthInteger;

            // Same two layouts as the CPI-plus method. An all-digit Prefix plus Item gets the
            // digits plus 1111. Anything else gets the prefix, 1110, the indicator, the length and
            // the item bits.
            if (RensaRelGS1DigitalLinkComm.IsAllDigits(Prefix + Item))
            {
                //prefix转化为1001格式的样子,001238,array shape(24,)
                first5CharEPC3 = RensaRelCommon.String2FixedLengthNumeric(Prefix + Item);
                first5CharEPCVariableLengthInteger = new BitArray(first5CharEPC3.Count + fourBitsOf11.Count);
                for (int i = 0; i < first5CharEPCVariableLengthInteger.Count; i++)
                {
                    if (i < first5CharEPC3.Count)
                    {
                        first5CharEPCVariableLengthInteger.Set(i, first5CharEPC3.Get(i));
                    }
                    if (i >= first5CharEPC3.Count && i < first5CharEPC3.Count + fourBitsOf11.Count)
                    {
                        first5CharEPCVariableLengthInteger.Set(i, fourBitsOf11.Get(i - first5CharEPC3.Count));
                    }
                }
            }
            else
            {
                //Prefix
                cpiPrefix = RensaRelCommon.String2FixedLengthNumeric(Prefix);

                //Encoding Indicator Prefix
                cpiPartition = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3);
                //Encoding Indicator Item Reference
                int ItemLength = Item.Length;
                // The item's character count in 5 bits, so items longer than 31 characters do not
                // fit.
                first5CharEPCMode = RensaRelCommon.Inter2BitArray((byte)ItemLength, 5);
                switch (encodingIndicator)
                {
                    case EncodingIndicator.VariableLengthInteger:
                        // Integer mode sizes the item to ceil(length × log2 10) bits. A 6-digit
                        // item gets ceil(6 × 3.3219) = ceil(19.93) = 20 bits, enough for 999999.
                        mode = RensaRelCommon.Long2BitArray(Convert.ToUInt64(Item), (int)Math.Ceiling(ItemLength * Math.Log(10) / Math.Log(2)));
                        break;
                    case EncodingIndicator.VariableLengthUpperHexadecimal:
                        mode = RensaRelCommon.HexString2BitArray(Item.ToCharArray(), 4);
                        break;
                    case EncodingIndicator.VariableLengthLowerHexadecimal:
                        mode = RensaRelCommon.HexString2BitArray(Item.ToCharArray(), 4);
                        break;
                    case EncodingIndicator.VariableLengthFileSafeURISafe:
                        mode = RensaRelCommon.URISafeBase2BitArray(Item, 6);
                        break;
                    case EncodingIndicator.VariableLength7bitASCII:
                        mode = RensaRelCommon.CharArray2BitArray(Item.Select(x => x).ToArray());
                        break;
                    case EncodingIndicator.VariableLengthURNCode:
                        mode = RensaRelCommon.URNCode402BitArray(Item);
                        break;
                    // Reserved leaves mode as its initial one-bit array, so one false bit stands
                    // for the item.
                    case EncodingIndicator.ReservedForFutureUse:
                        break;

                    default:
                        mode = RensaRelCommon.CharArray2BitArray(Item.Select(x => x).ToArray());
                        break;
                }
                //Item合并开始
                first5CharEPCVariableLengthInteger = new BitArray(cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count + first5CharEPCMode.Count + mode.Count);
                for (int i = 0; i < first5CharEPCVariableLengthInteger.Count; i++)
                {
                    if (i < cpiPrefix.Count)
                    {
                        first5CharEPCVariableLengthInteger.Set(i, cpiPrefix.Get(i));
                    }
                    if (i >= cpiPrefix.Count && i < cpiPrefix.Count + fourBitsOf10.Count)
                    {
                        first5CharEPCVariableLengthInteger.Set(i, fourBitsOf10.Get(i - cpiPrefix.Count));
                    }
                    if (i >= cpiPrefix.Count + fourBitsOf10.Count && i < cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count)
                    {
                        first5CharEPCVariableLengthInteger.Set(i, cpiPartition.Get(i - (cpiPrefix.Count + fourBitsOf10.Count)));
                    }
                    if (i >= cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count && i < cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count + first5CharEPCMode.Count)
                    {
                        first5CharEPCVariableLengthInteger.Set(i, first5CharEPCMode.Get(i - (cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count)));
                    }
                    if (i >= cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count + first5CharEPCMode.Count && i < cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count + first5CharEPCMode.Count + mode.Count)
                    {
                        first5CharEPCVariableLengthInteger.Set(i, mode.Get(i - (cpiPrefix.Count + fourBitsOf10.Count + cpiPartition.Count + first5CharEPCMode.Count)));
                    }
                }
            }
            //比特数量
            int c3tempbits = RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(Serial);
            // As in the CPI-plus method, the serial width comes from the helper and the converted
            // value is copied right-aligned into it.
            BitArray cpiSerialInt = new BitArray(c3tempbits);
            // Character count of Serial in 4 bits, written before the serial bits.
            BitArray CPIS01 = RensaRelCommon.Inter2BitArray((byte)Serial.Length, 4);
            fs = RensaRelCommon.Long2BitArray(intserial, c3tempbits);
            count = cpiSerialInt.Count - 1;

            if (cpiSerialInt.Count <= fs.Count)
            {
                for (int i = fs.Count - 1; i >= fs.Count - cpiSerialInt.Count; i--)
                {
                    cpiSerialInt.Set(count--, fs.Get(i));
                }
            }
            else
            {
                for (int i = fs.Count - 1; i >= 0; i--)
                {
                    cpiSerialInt.Set(count--, fs.Get(i));
                }
            }
            //URI Extension组装
            BitArray hostNameEncodingIndicatorBitArray = new BitArray(1);
            // The host name extension is a 1-bit encoding indicator, then the host name's
            // character count in 6 bits (so up to 63 characters), then the encoded characters.
            hostNameEncodingIndicatorBitArray = RensaRelCommon.Inter2BitArray((byte)hostNameEncodingIndicator, 1);
            int hostNameLength = hostname.Length;
            BitArray hostDataBitArray = new BitArray(1);
            BitArray hostCountLengthBitArray = RensaRelCommon.Inter2BitArray((byte)hostNameLength, 6);
            // Data width depends on the encoding. URN Code 40 uses 16 bits for each started group
            // of three characters, and 7-bit ASCII uses 7 bits per character. A 7-character host
            // name gets ceil(7/3) × 16 = 48 bits or 7 × 7 = 49 bits.
            switch (hostNameEncodingIndicator)
            {
                case HostNameEncodingIndicator.URNCODE40:
                    // fs is reused here. It held the serial bits, which were already copied into
                    // cpiSerialInt above, so this must stay after that copy.
                    fs = RensaRelCommon.URNCode402BitArray(hostname);
                    // The division is done in decimal so that Math.Ceiling rounds a partial group
                    // of characters up; integer division would discard it.
                    hostDataBitArray = new BitArray((int)Math.Ceiling((decimal)hostNameLength / 3) * 16);
                    break;
                case HostNameEncodingIndicator.ASCII7BIT:
                    fs = RensaRelCommon.CharArray2BitArray(hostname.Select(x => x).ToArray());
                    hostDataBitArray = new BitArray(hostNameLength*7);
                    break;
                default:
                    break;
            }

            count = hostDataBitArray.Count - 1;

            // This copy is left-aligned, unlike the other copies: bits are taken from index 0. A
            // longer encoding loses its trailing bits, and a shorter one leaves the trailing
            // positions false.
            if (hostDataBitArray.Count <= fs.Count)
            {
                for (int i = 0; i < hostDataBitArray.Count; i++)
                {
                    hostDataBitArray.Set( i, fs.Get( i));
                }
            }
            else
            {
                for (int i = 0; i < fs.Count; i++)
                {
                    hostDataBitArray.Set( i, fs.Get( i));
                }
            }
            // The indicator, length and data are joined in that order, with tempcount as the
            // running write position.
            BitArray hostnameBitArray = new BitArray(hostNameEncodingIndicatorBitArray.Count + hostCountLengthBitArray.Count + hostDataBitArray.Count);
            var tempcount = 0;
            for (int i = 0; i < hostNameEncodingIndicatorBitArray.Count; i++)
            {
                hostnameBitArray.Set(tempcount++, hostNameEncodingIndicatorBitArray.Get(i));
            }
            for (int i = 0; i < hostCountLengthBitArray.Count; i++)
            {
                hostnameBitArray.Set(tempcount++, hostCountLengthBitArray.Get(i));
            }
            for (int i = 0; i < hostDataBitArray.Count; i++)
            {
                hostnameBitArray.Set(tempcount++, hostDataBitArray.Get(i));
            }

            // The size is the CPI-plus total plus the extension of 1 + 6 + data bits. Continuing
            // the earlier example, a 7-character URN Code 40 host name adds 1 + 6 + 48 = 55 bits.
            int encodingSize = EPCHeaders.Count + toggleBit.Count + Filter.Count + first5CharEPCVariableLengthInteger.Count + CPIS01.Count + cpiSerialInt.Count + hostnameBitArray.Count;
            BitArray Tempa = new BitArray(encodingSize);
            for (int i = 0; i < encodingSize; i++)
            {
                //set EPC headers，8位
                if (i < 8)
                {
                    Tempa.Set(i, EPCHeaders.Get(i));
                }
                //set first seperater，1位
                if (i == 8)
                {
                    Tempa.Set(i, toggleBit.Get(0));
                }
                //set filter，3位
                if (i >= 9 && i < 12)
                {
                    Tempa.Set(i, Filter.Get(i - 9));
                }
                //set first5CharEPCVariableLengthInteger
                if (i >= 12 && i < 12 + first5CharEPCVariableLengthInteger.Count)
                {
                    Tempa.Set(i, first5CharEPCVariableLengthInteger.Get(i - 12));
                }
                //set CPI S01，4位，是Serial的字节数
                if (i >= 12 + first5CharEPCVariableLengthInteger.Count && i < 12 + first5CharEPCVariableLengthInteger.Count + CPIS01.Count)
                {
                    Tempa.Set(i, CPIS01.Get(i - (12 + first5CharEPCVariableLengthInteger.Count)));
                }
                //set cpiSerialInt，后续serial
                if (i >= 12 + first5CharEPCVariableLengthInteger.Count + CPIS01.Count && i < 12 + first5CharEPCVariableLengthInteger.Count + CPIS01.Count + cpiSerialInt.Count)
                {
                    Tempa.Set(i, cpiSerialInt.Get(i - (12 + first5CharEPCVariableLengthInteger.Count + CPIS01.Count)));
                }
                // The host name bits follow directly after the serial field and end the encoding.
                if (i >= 12 + first5CharEPCVariableLengthInteger.Count + CPIS01.Count + cpiSerialInt.Count&&i<12+ first5CharEPCVariableLengthInteger.Count + CPIS01.Count + cpiSerialInt.Count+ hostnameBitArray.Count)
                {
                    Tempa.Set(i, hostnameBitArray.Get(i - (12 + first5CharEPCVariableLengthInteger.Count + CPIS01.Count + cpiSerialInt.Count)));
                }

            }
            // The returned length varies with the identifier, the serial and the host name, so
            // callers must read the Count property.
            return Tempa;
        }

        /// <summary>
        /// 96位二进制SGCN
        /// </summary>
        /// <param name="Prefix">Company Prefix</param>
        /// <param name="Item">Coupon Reference</param>
        /// <param name="Serial">Serial Component</param>
        /// <param name="sGCNFilterValue">过滤值</param>
        /// <returns></returns>
        public BitArray SGCN96ToBinary(string Prefix, string Item, string Serial, SGCNFilterValue sGCNFilterValue)
        {
            // The result is always 96 bits: 8 header, 3 filter, 3 partition, 41 for prefix and
            // coupon reference together, and 41 serial. Every case splits exactly 41 bits (40+1,
            // 37+4, 34+7, 30+11, 27+14, 24+17, 20+21), so the serial always starts at index 55.
            BitArray Tempa = new BitArray(96);
            // Header built from 63. The merge loop copies indices 0 to 7, so it relies on an 8-bit
            // header.
            BitArray EPCHeaders = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(63));
            BitArray Filter = RensaRelCommon.Inter2BitArray((byte)sGCNFilterValue, 3);
            // All_Others writes an all-false filter, whatever Inter2BitArray produced.
            if (sGCNFilterValue == SGCNFilterValue.All_Others)
            {
                Filter.Set(0, false);
                Filter.Set(1, false);
                Filter.Set(2, false);
            }
            //Partition
            ulong ints = Convert.ToUInt64(Prefix);
            // Item is parsed even when its field is only 1 bit wide. An empty Item therefore
            // throws FormatException for a 12-digit prefix, just as for any other.
            ulong intitem = Convert.ToUInt64(Item);
            // A "1" is put in front of the serial text before parsing, so leading zeros change the
            // value: "007" gives 1007 while "7" gives 17. Twelve serial digits give at most
            // 1999999999999, which is below 2^41 = 2199023255552 and so fits the 41-bit field.
            ulong intserial = Convert.ToUInt64("1" + Serial);
            BitArray sgcnPartition = new BitArray(3);
            BitArray intbinary;
            BitArray itembinary;
            BitArray intRefs;
            int count = 0;
            BitArray itemRefs;
            // Partition codes are the same as in the CPI-96 method (12 minus the prefix length).
            // Prefix widths run from 40 down to 20 bits, and coupon reference widths run 1, 4, 7,
            // 11, 14, 17, 21 for prefix lengths 12 down to 6.
            switch (Prefix.Length)
            {
                case 12:
                    sgcnPartition.Set(0, false);
                    sgcnPartition.Set(1, false);
                    sgcnPartition.Set(2, false);
                    intbinary = new BitArray(40);
                    itembinary = new BitArray(1);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemRefs = RensaRelCommon.Long2BitArray(intitem);
                    break;
                case 11:
                    sgcnPartition.Set(0, false);
                    sgcnPartition.Set(1, false);
                    sgcnPartition.Set(2, true);
                    intbinary = new BitArray(37);
                    itembinary = new BitArray(4);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemRefs = RensaRelCommon.Long2BitArray(intitem);
                    break;
                case 10:
                    sgcnPartition.Set(0, false);
                    sgcnPartition.Set(1, true);
                    sgcnPartition.Set(2, false);
                    intbinary = new BitArray(34);
                    itembinary = new BitArray(7);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemRefs = RensaRelCommon.Long2BitArray(intitem);
                    break;
                case 9:
                    sgcnPartition.Set(0, false);
                    sgcnPartition.Set(1, true);
                    sgcnPartition.Set(2, true);
                    intbinary = new BitArray(30);
                    itembinary = new BitArray(11);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemRefs = RensaRelCommon.Long2BitArray(intitem);
                    break;
                case 8:
                    sgcnPartition.Set(0, true);
                    sgcnPartition.Set(1, false);
                    sgcnPartition.Set(2, false);
                    intbinary = new BitArray(27);
                    itembinary = new BitArray(14);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemRefs = RensaRelCommon.Long2BitArray(intitem);
                    break;
                case 7:
                    sgcnPartition.Set(0, true);
                    sgcnPartition.Set(1, false);
                    sgcnPartition.Set(2, true);
                    intbinary = new BitArray(24);
                    itembinary = new BitArray(17);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemRefs = RensaRelCommon.Long2BitArray(intitem);
                    break;
                case 6:
                    sgcnPartition.Set(0, true);
                    sgcnPartition.Set(1, true);
                    sgcnPartition.Set(2, false);
                    intbinary = new BitArray(20);
                    itembinary = new BitArray(21);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemRefs = RensaRelCommon.Long2BitArray(intitem);
                    break;

                // Other prefix lengths use the 6-digit layout: partition 110, a 20-bit prefix and
                // a 21-bit coupon reference.
                default:
                    sgcnPartition.Set(0, true);
                    sgcnPartition.Set(1, true);
                    sgcnPartition.Set(2, false);
                    intbinary = new BitArray(20);
                    itembinary = new BitArray(21);
                    intRefs = RensaRelCommon.Long2BitArray(ints);
                    itemRefs = RensaRelCommon.Long2BitArray(intitem);
                    break;
            }
            // Right-aligned copy. A longer source keeps only its last intbinary.Count bits, and a
            // shorter one leaves false bits at the front of the field.
            count = intbinary.Count - 1;
            if (intbinary.Count <= intRefs.Count)
            {
                for (int i = intRefs.Count - 1; i >= intRefs.Count - intbinary.Count; i--)
                {
                    intbinary.Set(count--, intRefs.Get(i));
                }
            }
            else
            {
                for (int i = intRefs.Count - 1; i >= 0; i--)
                {
                    intbinary.Set(count--, intRefs.Get(i));
                }
            }

            // Same right-aligned copy for the coupon reference. For a 12-digit prefix the single
            // bit receives only the last bit of the converted item array.
            count = itembinary.Count - 1;
            if (itembinary.Count <= itemRefs.Count)
            {
                for (int i = itemRefs.Count - 1; i >= itemRefs.Count - itembinary.Count; i--)
                {
                    itembinary.Set(count--, itemRefs.Get(i));
                }
            }
            else
            {
                for (int i = itemRefs.Count - 1; i >= 0; i--)
                {
                    itembinary.Set(count--, itemRefs.Get(i));
                }
            }

            // The serial component takes 41 bits. intRefs is reused for it, so the prefix copy
            // above must run first.
            BitArray sgcn96Serial = new BitArray(41);
            intRefs = RensaRelCommon.Long2BitArray(intserial);
            count = sgcn96Serial.Count - 1;
            // Right-aligned copy into the 41-bit field. The leading "1" added before parsing sits
            // among the copied bits as long as the serial value fits in 41 bits.
            if (sgcn96Serial.Count <= intRefs.Count)
            {
                for (int i = intRefs.Count - 1; i >= intRefs.Count - sgcn96Serial.Count; i--)
                {
                    sgcn96Serial.Set(count--, intRefs.Get(i));
                }
            }
            else
            {
                for (int i = intRefs.Count - 1; i >= 0; i--)
                {
                    sgcn96Serial.Set(count--, intRefs.Get(i));
                }
            }

            // The merge uses fixed offsets. With a 7-digit prefix, the prefix fills 14 to 37 and
            // the coupon reference fills 38 to 54.
            for (int i = 0; i < 96; i++)
            {
                //set EPC headers，8bit
                if (i < 8)
                {
                    Tempa.Set(i, EPCHeaders.Get(i));
                }
                //set filter,3bit
                if (i >= 8 && i < 11)
                {
                    Tempa.Set(i, Filter.Get(i - 8));
                }
                //set partition,3bit
                if (i >= 11 && i < 14)
                {
                    Tempa.Set(i, sgcnPartition.Get(i - 11));
                }
                //set intbinary field
                if (i >= 14 && i < 14 + intbinary.Count)
                {
                    Tempa.Set(i, intbinary.Get(i - 14));
                }
                //set coupon reference field
                if (i >= 14 + intbinary.Count && i < 14 + intbinary.Count + itembinary.Count)
                {
                    Tempa.Set(i, itembinary.Get(i - (14 + intbinary.Count)));
                }
                //set serial component field,41bit
                if (i >= 55 && i < 96)
                {
                    // The serial component occupies 55 to 95. This matches the end of the coupon
                    // reference only because every case sums prefix and reference to 41 bits.
                    Tempa.Set(i, sgcn96Serial.Get(i - 55));
                }
            }
            // Index 0 holds the first header bit, and index 95 holds the last serial bit.
            return Tempa;
        }
    }
}
