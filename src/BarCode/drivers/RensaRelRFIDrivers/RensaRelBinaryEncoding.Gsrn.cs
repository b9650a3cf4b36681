/*
 * Builds RFID tag bit layouts as BitArray values for GIAI++ and for the GSRN and GSRN-P forms in
 * their 96-bit, plus and plus-plus variants; none of the methods reads or writes instance state.
 * Each method turns a fixed header byte into 8 bits through RensaRelCommon helpers. It then adds a
 * 3-bit filter, with a toggle bit ahead of it in the plus and plus-plus forms, and then the
 * encoded key. The 96-bit forms split a numeric company prefix and item into partition-sized
 * fields and end with 24 zero bits; the plus forms pack prefix, item and check digit as
 * fixed-length numeric digits; the plus-plus forms then append a host-name block of flag, 6-bit
 * length and encoded characters. Fields are built separately and copied into one array by index
 * ranges, so each range depends on the field lengths computed before it.
 */
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using System;
using System.Collections;
using System.Linq;

// RensaRelBinaryEncoding
namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryEncoding
    {
        #region GIAI Binary method Begin

        /// <summary>
        /// Builds a GIAI++ bit string. When Prefix followed by Item is all digits, the pair is
        /// packed as fixed-length numeric and followed by a 4-bit all-ones marker. Otherwise only
        /// Prefix is packed numerically, and Item follows as a 4-bit marker (1110), a 3-bit
        /// encoding code, a 5-bit length and the bits produced by the chosen encoder. Both branches
        /// end with the host-name block, and the returned array's length is the sum of its fields.
        /// </summary>
        public BitArray GIAIPlusPlusToBinary(bool Toggle, String Prefix, EncodingIndicator encodingIndicator, String Item, String Serial, GIAIFilterValue gIAIFilterValue, String hostname, HostNameEncodingIndicator hostNameEncodingIndicator)
        {
            BitArray bitArray = new BitArray(80);
            // The header byte 0xEE is turned into bits and reordered by BigEndingChange; the
            // assembly loops below copy its first 8 bits to positions 0 to 7.
            BitArray HeaderBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xEE));
            // The filter starts as the 3-bit form of the enum value; the switch then overwrites it
            // explicitly for two values and leaves any other value as converted.
            BitArray FilterBitArray = RensaRelCommon.Inter2BitArray((byte)gIAIFilterValue, 3);//Filter value

            switch (gIAIFilterValue)
            {
                // AllOthers is forced to 000 regardless of what the converter produced.
                case GIAIFilterValue.AllOthers:
                    FilterBitArray.Set(0, false);
                    FilterBitArray.Set(1, false);
                    FilterBitArray.Set(2, false);
                    break;
                // RailVehicle sets only index 2, so the field reads 0, 0, 1 in array order.
                case GIAIFilterValue.RailVehicle:
                    FilterBitArray.Set(0, false);
                    FilterBitArray.Set(1, false);
                    FilterBitArray.Set(2, true);
                    break;
                default:
                    break;
            }

            // One-bit toggle, written at position 8 between the header and the filter.
            BitArray TogBitArray = new BitArray(1);
            if (Toggle)
            {
                TogBitArray.Set(0, true);
            }
            else
            {
                TogBitArray.Set(0, false);
            }

            BitArray CodeItemBitArray = new BitArray(56);
            BitArray OutEncodingBitArray = new BitArray(3);
            BitArray VariableLenBitArray = new BitArray(5);
            // Scratch array, used first for the encoded Item in the non-numeric branch and then
            // for the encoded host name. If the host-name switch matches no case,
            // HostNameValueBitArray stays one bit wide and takes the first bit of whatever this
            // array holds at that moment.
            BitArray HostNameIndicatorBitArray = new BitArray(1);
            BitArray pBitArray = new BitArray(4);
            BitArray aiEncodingsBitArray = new BitArray(4);

            // pBitArray holds 1, 1, 1, 0 at indexes 0 to 3 and precedes the encoding code in the
            // non-numeric branch; aiEncodingsBitArray holds four ones and follows the numeric code
            // in the all-digit branch.
            pBitArray.Set(0, true);
            pBitArray.Set(1, true);
            pBitArray.Set(2, true);
            pBitArray.Set(3, false);
            aiEncodingsBitArray.Set(0, true);
            aiEncodingsBitArray.Set(1, true);
            aiEncodingsBitArray.Set(2, true);
            aiEncodingsBitArray.Set(3, true);

            // The branch test uses the concatenation, so a single non-digit character in either
            // Prefix or Item sends the call down the variable-length path.
            String codeItem = Prefix + Item;

            if (RensaRelGS1DigitalLinkComm.IsAllDigits(codeItem))
            {
                // The whole digit string is packed by String2FixedLengthNumeric; the length it
                // returns sets where every later field begins, because the later ranges are
                // offsets from 12 plus this count.
                CodeItemBitArray = RensaRelCommon.String2FixedLengthNumeric(codeItem);
                BitArray LongIndicatorBitArray = new BitArray(1);
                // The host-name encoding indicator is converted to a 1-bit flag that opens the
                // host-name block.
                LongIndicatorBitArray = RensaRelCommon.Inter2BitArray((byte)hostNameEncodingIndicator, 1);//长度为1
                int HostNameLen = hostname.Length;
                BitArray HostNameValueBitArray = new BitArray(1);
                // The character count, cast to byte, goes in a 6-bit field ahead of the encoded
                // characters; it counts characters, not bits.
                BitArray HostNameLenBitArray = RensaRelCommon.Inter2BitArray((byte)HostNameLen, 6);//长度为6
                switch (hostNameEncodingIndicator)
                {
                    case HostNameEncodingIndicator.URNCODE40:
                        HostNameIndicatorBitArray = RensaRelCommon.URNCode402BitArray(hostname);
                        // URN Code 40 reserves 16 bits for each started group of three characters.
                        // The decimal cast keeps the division fractional so Ceiling can round up:
                        // 7 characters give ceil(2.33) = 3 groups, which is 48 bits, whereas
                        // integer division would give 2.
                        HostNameValueBitArray = new BitArray((int)Math.Ceiling(HostNameLen / (decimal)3) * 16);
                        break;
                    case HostNameEncodingIndicator.ASCII7BIT:
                        HostNameIndicatorBitArray = RensaRelCommon.CharArray2BitArray(hostname.ToArray());
                        // 7-bit ASCII reserves exactly 7 bits per character, so 10 characters give
                        // 70 bits.
                        HostNameValueBitArray = new BitArray(HostNameLen * 7);
                        break;
                    default:
                        break;
                }
                // Copies the encoder's bits from the front into the reserved field, taking the
                // shorter of the two lengths. Extra encoder bits are dropped and a short encoding
                // leaves trailing zero bits, so the field width always comes from the sizing
                // formula above, not from the encoder.
                if (HostNameValueBitArray.Count <= HostNameIndicatorBitArray.Count)
                {
                    for (int i = 0; i < HostNameValueBitArray.Count; i++)
                    {
                        HostNameValueBitArray.Set(i, HostNameIndicatorBitArray.Get(i));
                    }
                }
                else
                {
                    for (int i = 0; i < HostNameIndicatorBitArray.Count; i++)
                    {
                        HostNameValueBitArray.Set(i, HostNameIndicatorBitArray.Get(i));
                    }
                }
                // The host-name block is the indicator, then the 6-bit length, then the value
                // bits, written back to back with a running index; a 7-character URN Code 40 name
                // makes 1 + 6 + 48 = 55 bits.
                BitArray HostNameBitArray = new BitArray(LongIndicatorBitArray.Count + HostNameLenBitArray.Count + HostNameValueBitArray.Count);
                int HostNameLenOfCount = 0;
                for (int i = 0; i < LongIndicatorBitArray.Count; i++)
                {
                    HostNameBitArray.Set(HostNameLenOfCount++, LongIndicatorBitArray.Get(i));
                }
                for (int i = 0; i < HostNameLenBitArray.Count; i++)
                {
                    HostNameBitArray.Set(HostNameLenOfCount++, HostNameLenBitArray.Get(i));
                }
                for (int i = 0; i < HostNameValueBitArray.Count; i++)
                {
                    HostNameBitArray.Set(HostNameLenOfCount++, HostNameValueBitArray.Get(i));
                }
                // Total size for the all-digit layout: 8 header, 1 toggle, 3 filter, the numeric
                // code, 4 marker bits and the host-name block. The fixed offsets 8, 9 and 12 below
                // assume an 8-bit header and a 3-bit filter.
                int totalCount = HeaderBitArray.Count + TogBitArray.Count + FilterBitArray.Count + CodeItemBitArray.Count + aiEncodingsBitArray.Count + HostNameBitArray.Count;
                bitArray = new BitArray(totalCount);
                // Each position is tested against every field range in turn; the ranges are
                // contiguous and do not overlap, so exactly one test writes each bit.
                for (int i = 0; i < totalCount; i++)
                {
                    if (i < 8)
                    {
                        bitArray.Set(i, HeaderBitArray.Get(i));
                    }
                    if (i == 8)
                    {
                        bitArray.Set(i, TogBitArray.Get(0));
                    }
                    if (i >= 9 && i < 12)
                    {
                        bitArray.Set(i, FilterBitArray.Get(i - 9));
                    }
                    if (i >= 12 && i < 12 + CodeItemBitArray.Count)
                    {
                        bitArray.Set(i, CodeItemBitArray.Get(i - 12));
                    }
                    if (i >= 12 + CodeItemBitArray.Count && i < 12 + CodeItemBitArray.Count + aiEncodingsBitArray.Count)
                    {
                        bitArray.Set(i, aiEncodingsBitArray.Get(i - (12 + CodeItemBitArray.Count)));
                    }
                    if (i >= 12 + CodeItemBitArray.Count + aiEncodingsBitArray.Count && i < 12 + CodeItemBitArray.Count + aiEncodingsBitArray.Count + HostNameBitArray.Count)
                    {
                        bitArray.Set(i, HostNameBitArray.Get(i - (12 + CodeItemBitArray.Count + aiEncodingsBitArray.Count)));
                    }
                }
            }
            else
            {
                // Non-numeric path: only Prefix goes through the fixed-length numeric packer, and
                // Item is carried in a field that states its own encoding and length.
                CodeItemBitArray = RensaRelCommon.String2FixedLengthNumeric(Prefix);
                // The 3-bit encoding code comes straight from the enum value; the switch below
                // picks the item encoder from the same value, so the code written and the encoding
                // used stay in step.
                OutEncodingBitArray = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3);//长度为3，编码位
                int ItemLen = Item.Length;
                // The item length in characters, cast to byte, goes in a 5-bit field.
                VariableLenBitArray = RensaRelCommon.Inter2BitArray((byte)ItemLen, 5);//长度为5,值为长度
                // Default item width is 210 minus the prefix field, the 4 marker bits and 8. Only
                // the ReservedForFutureUse case keeps this width, and there the field is all zero
                // bits.
                BitArray itemBitArray = new BitArray(210 - CodeItemBitArray.Count - aiEncodingsBitArray.Count - 8);//预制长度
                switch (encodingIndicator)
                {
                    case EncodingIndicator.VariableLengthInteger:
                        // Convert.ToUInt64 throws for text that is not an unsigned integer or that
                        // exceeds the ulong range, so Item must be plain digits in this case.
                        ulong itemValue = Convert.ToUInt64(Item);
                        // Bits needed for ItemLen decimal digits are ceil(ItemLen × log2 10): 5
                        // digits give ceil(16.61) = 17 bits, and 20 digits give ceil(66.44) = 67.
                        int numBits = (int)Math.Ceiling(ItemLen * Math.Log(10) / Math.Log(2));
                        HostNameIndicatorBitArray = RensaRelCommon.Long2BitArray(itemValue, numBits);
                        itemBitArray = new BitArray(numBits);
                        break;
                    case EncodingIndicator.VariableLengthUpperHexadecimal:
                        // Upper and lower hexadecimal both use HexString2BitArray at 4 bits per
                        // character; only the 3-bit code written earlier tells them apart.
                        HostNameIndicatorBitArray = RensaRelCommon.HexString2BitArray(Item.ToCharArray(), 4);
                        itemBitArray = new BitArray(ItemLen * 4);
                        break;
                    case EncodingIndicator.VariableLengthLowerHexadecimal:
                        HostNameIndicatorBitArray = RensaRelCommon.HexString2BitArray(Item.ToCharArray(), 4);
                        itemBitArray = new BitArray(ItemLen * 4);
                        break;
                    case EncodingIndicator.VariableLengthFileSafeURISafe:
                        // File-safe, URI-safe text takes 6 bits per character.
                        HostNameIndicatorBitArray = RensaRelCommon.URISafeBase2BitArray(Item, 6);
                        itemBitArray = new BitArray(ItemLen * 6);
                        break;
                    case EncodingIndicator.VariableLength7bitASCII:
                        HostNameIndicatorBitArray = RensaRelCommon.CharArray2BitArray(Item.ToArray());
                        itemBitArray = new BitArray(ItemLen * 7);
                        break;
                    case EncodingIndicator.VariableLengthURNCode:
                        HostNameIndicatorBitArray = RensaRelCommon.URNCode402BitArray(Item);
                        // URN Code 40 for the item uses the same 16-bits-per-three-characters
                        // sizing as the host name.
                        itemBitArray = new BitArray((int)Math.Ceiling(ItemLen / (decimal)3) * 16);
                        break;
                    // Neither array changes here, so the item field keeps its default width and
                    // receives only the single false bit from the scratch array.
                    case EncodingIndicator.ReservedForFutureUse:
                        //不做任何事件存储
                        break;
                    default:
                        // Any other code value falls back to 7-bit ASCII sizing and encoding.
                        HostNameIndicatorBitArray = RensaRelCommon.CharArray2BitArray(Item.ToArray());
                        itemBitArray = new BitArray(ItemLen * 7);
                        break;
                }
                // Same truncate-or-zero-fill copy as for the host name: the switch fixes the item
                // field width, not the encoder output.
                if (itemBitArray.Count <= HostNameIndicatorBitArray.Count)
                {
                    for (int i = 0; i < itemBitArray.Count; i++)
                    {
                        itemBitArray.Set(i, HostNameIndicatorBitArray.Get(i));
                    }
                }
                else
                {
                    for (int i = 0; i < HostNameIndicatorBitArray.Count; i++)
                    {
                        itemBitArray.Set(i, HostNameIndicatorBitArray.Get(i));
                    }
                }
                // The host-name block is built exactly as in the all-digit branch. Because the
                // scratch array is overwritten next, the item bits must already have been copied
                // into itemBitArray above.
                BitArray LongIndicatorBitArray = new BitArray(1);
                LongIndicatorBitArray = RensaRelCommon.Inter2BitArray((byte)hostNameEncodingIndicator, 1);//长度为1
                int HostNameLen = hostname.Length;
                BitArray HostNameValueBitArray = new BitArray(1);
                BitArray HostNameLenBitArray = RensaRelCommon.Inter2BitArray((byte)HostNameLen, 6);//长度为6
                switch (hostNameEncodingIndicator)
                {
                    case HostNameEncodingIndicator.URNCODE40:
                        HostNameIndicatorBitArray = RensaRelCommon.URNCode402BitArray(hostname);
                        HostNameValueBitArray = new BitArray((int)Math.Ceiling(HostNameLen / (decimal)3) * 16);
                        break;
                    case HostNameEncodingIndicator.ASCII7BIT:
                        HostNameIndicatorBitArray = RensaRelCommon.CharArray2BitArray(hostname.ToArray());
                        HostNameValueBitArray = new BitArray(HostNameLen * 7);
                        break;
                    default:
                        break;
                }
                if (HostNameValueBitArray.Count <= HostNameIndicatorBitArray.Count)
                {
                    for (int i = 0; i < HostNameValueBitArray.Count; i++)
                    {
                        HostNameValueBitArray.Set(i, HostNameIndicatorBitArray.Get(i));
                    }
                }
                else
                {
                    for (int i = 0; i < HostNameIndicatorBitArray.Count; i++)
                    {
                        HostNameValueBitArray.Set(i, HostNameIndicatorBitArray.Get(i));
                    }
                }
                BitArray HostNameBitArray = new BitArray(LongIndicatorBitArray.Count + HostNameLenBitArray.Count + HostNameValueBitArray.Count);
                int HostNameLenOfCount = 0;
                for (int i = 0; i < LongIndicatorBitArray.Count; i++)
                {
                    HostNameBitArray.Set(HostNameLenOfCount++, LongIndicatorBitArray.Get(i));
                }
                for (int i = 0; i < HostNameLenBitArray.Count; i++)
                {
                    HostNameBitArray.Set(HostNameLenOfCount++, HostNameLenBitArray.Get(i));
                }
                for (int i = 0; i < HostNameValueBitArray.Count; i++)
                {
                    HostNameBitArray.Set(HostNameLenOfCount++, HostNameValueBitArray.Get(i));
                }
                // Non-numeric layout: 8 header, 1 toggle, 3 filter, prefix code, 4 marker bits
                // (1110), 3-bit encoding, 5-bit length, item bits, then the host-name block; the
                // all-ones marker of the other branch is not used here.
                int totalCount = HeaderBitArray.Count + TogBitArray.Count + FilterBitArray.Count + CodeItemBitArray.Count + pBitArray.Count + OutEncodingBitArray.Count + VariableLenBitArray.Count + itemBitArray.Count + HostNameBitArray.Count;
                bitArray = new BitArray(totalCount);
                for (int i = 0; i < totalCount; i++)
                {
                    if (i < 8)
                    {
                        bitArray.Set(i, HeaderBitArray.Get(i));
                    }
                    if (i == 8)
                    {
                        bitArray.Set(i, TogBitArray.Get(0));
                    }
                    if (i >= 9 && i < 12)
                    {
                        bitArray.Set(i, FilterBitArray.Get(i - 9));
                    }
                    if (i >= 12 && i < 12 + CodeItemBitArray.Count)
                    {
                        bitArray.Set(i, CodeItemBitArray.Get(i - 12));
                    }
                    if (i >= 12 + CodeItemBitArray.Count && i < 12 + CodeItemBitArray.Count + pBitArray.Count)
                    {
                        bitArray.Set(i, pBitArray.Get(i - (12 + CodeItemBitArray.Count)));
                    }
                    if (i >= 12 + CodeItemBitArray.Count + pBitArray.Count && i < 12 + CodeItemBitArray.Count + pBitArray.Count + OutEncodingBitArray.Count)
                    {
                        bitArray.Set(i, OutEncodingBitArray.Get(i - (12 + CodeItemBitArray.Count + pBitArray.Count)));
                    }
                    if (i >= 12 + CodeItemBitArray.Count + pBitArray.Count + OutEncodingBitArray.Count && i < 12 + CodeItemBitArray.Count + pBitArray.Count + OutEncodingBitArray.Count + VariableLenBitArray.Count)
                    {
                        bitArray.Set(i, VariableLenBitArray.Get(i - (12 + CodeItemBitArray.Count + pBitArray.Count + OutEncodingBitArray.Count)));
                    }
                    // This lower bound uses Length where the other bounds use Count; for a
                    // BitArray the two are equal, so the range still starts right after the length
                    // field.
                    if (i >= 12 + CodeItemBitArray.Count + pBitArray.Count + OutEncodingBitArray.Length + VariableLenBitArray.Count && i < 12 + CodeItemBitArray.Count + pBitArray.Count + OutEncodingBitArray.Count + VariableLenBitArray.Count + itemBitArray.Count)
                    {
                        bitArray.Set(i, itemBitArray.Get(i - (12 + CodeItemBitArray.Count + pBitArray.Count + OutEncodingBitArray.Count + VariableLenBitArray.Count)));
                    }
                    // The host-name block begins where the item bits end, so any change to the
                    // item width moves it.
                    if (i >= 12 + CodeItemBitArray.Count + pBitArray.Count + OutEncodingBitArray.Count + VariableLenBitArray.Count + itemBitArray.Count && i < 12 + CodeItemBitArray.Count + pBitArray.Count + OutEncodingBitArray.Count + VariableLenBitArray.Count + itemBitArray.Count + HostNameBitArray.Count)
                    {
                        bitArray.Set(i, HostNameBitArray.Get(i - (12 + CodeItemBitArray.Count + pBitArray.Count + OutEncodingBitArray.Count + VariableLenBitArray.Count + itemBitArray.Count)));
                    }
                }
            }
            return bitArray;
        }
        #endregion
        #region GSRN-96 Binary method Begin
        /// <summary>
        /// Builds a 96-bit GSRN-96 layout: 8-bit header from 0x2D, 3-bit filter at 8 to 10, 3-bit
        /// partition at 11 to 13, then company prefix and item fields whose widths always sum to 58
        /// bits, and 24 zero bits at 72 to 95. The length of Prefix chooses the partition. Prefix
        /// and Item are parsed as unsigned integers, so non-numeric or oversized text throws from
        /// Convert.ToUInt64.
        /// </summary>
        public BitArray GSRN96ToBinary(String Prefix, String Item, String Serial, GSRNFilterValue gSRNFilterValue)
        {
            BitArray bitArray = new BitArray(96);
            BitArray HeaderBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0x2D));
            // The filter starts from the enum's 3-bit form; AllOthers is forced to 000 and any
            // other value keeps its converted bits.
            BitArray FilterBitArray = RensaRelCommon.Inter2BitArray((byte)gSRNFilterValue, 3);//Filter value

            switch (gSRNFilterValue)
            {
                case GSRNFilterValue.AllOthers:
                    FilterBitArray.Set(0, false);
                    FilterBitArray.Set(1, false);
                    FilterBitArray.Set(2, false);
                    break;
                default:
                    break;
            }
            /*主码字符计数*/
            ulong EPrefix = Convert.ToUInt64(Prefix);
            // Both strings become numbers here, so leading zeros in Item vanish; the partition is
            // still chosen from the character count of Prefix, which counts its leading zeros.
            ulong EItem = Convert.ToUInt64(Item);
            BitArray PartitionBitArray = new BitArray(3);
            BitArray CompanyPrefixBitArray;
            BitArray ItemBitArray;
            BitArray aInterBitArray;
            BitArray fitBitArray;
            // Shared index, used first to fill the fields right to left and later as the position
            // in the 96-bit assembly loop.
            int i = 0;
            BitArray ReserveBitArray;
            /*选择不同的分区，来选择不同的数字编码存放阶段与编码偏移量*/
            int count = Prefix.Length;
            // Prefix length picks the partition (index 0 written first) and the two widths: 12
            // digits give 000 with 40/18 bits, 11 give 001 with 37/21, 10 give 010 with 34/24, 9
            // give 011 with 30/28, 8 give 100 with 27/31, 7 give 101 with 24/34, and 6 give 110
            // with 20/38.
            switch (count)
            {
                case 12:
                    PartitionBitArray.Set(0, false);
                    PartitionBitArray.Set(1, false);
                    PartitionBitArray.Set(2, false);
                    CompanyPrefixBitArray = new BitArray(40);
                    ItemBitArray = new BitArray(18);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
                case 11:
                    PartitionBitArray.Set(0, false);
                    PartitionBitArray.Set(1, false);
                    PartitionBitArray.Set(2, true);
                    CompanyPrefixBitArray = new BitArray(37);
                    ItemBitArray = new BitArray(21);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
                case 10:
                    PartitionBitArray.Set(0, false);
                    PartitionBitArray.Set(1, true);
                    PartitionBitArray.Set(2, false);
                    CompanyPrefixBitArray = new BitArray(34);
                    ItemBitArray = new BitArray(24);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
                case 9:
                    PartitionBitArray.Set(0, false);
                    PartitionBitArray.Set(1, true);
                    PartitionBitArray.Set(2, true);
                    CompanyPrefixBitArray = new BitArray(30);
                    ItemBitArray = new BitArray(28);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
                case 8:
                    PartitionBitArray.Set(0, true);
                    PartitionBitArray.Set(1, false);
                    PartitionBitArray.Set(2, false);
                    CompanyPrefixBitArray = new BitArray(27);
                    ItemBitArray = new BitArray(31);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
                case 7:
                    PartitionBitArray.Set(0, true);
                    PartitionBitArray.Set(1, false);
                    PartitionBitArray.Set(2, true);
                    CompanyPrefixBitArray = new BitArray(24);
                    ItemBitArray = new BitArray(34);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
                case 6:
                    PartitionBitArray.Set(0, true);
                    PartitionBitArray.Set(1, true);
                    PartitionBitArray.Set(2, false);
                    CompanyPrefixBitArray = new BitArray(20);
                    ItemBitArray = new BitArray(38);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
                // Any length outside 6 to 12 reuses the 6-digit row, so the prefix field is 20
                // bits and the copy below keeps only the trailing 20 bits of the converted value.
                default:
                    PartitionBitArray.Set(0, true);
                    PartitionBitArray.Set(1, true);
                    PartitionBitArray.Set(2, false);
                    CompanyPrefixBitArray = new BitArray(20);
                    ItemBitArray = new BitArray(38);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
            }
            /*将公司前缀，编码值分别写进Company和Item*/
            i = CompanyPrefixBitArray.Count - 1;
            // Right-aligned copy: both indexes walk down from their last positions, so the
            // trailing bits of the converted number land in the field's trailing bits. With a
            // 64-bit source and a 24-bit field, source bits 63 down to 40 are copied; with a
            // source shorter than the field, the field's leading bits stay zero.
            if (CompanyPrefixBitArray.Count <= aInterBitArray.Count)
            {
                for (int j = aInterBitArray.Count - 1; j >= aInterBitArray.Count - CompanyPrefixBitArray.Count; j--)
                {
                    CompanyPrefixBitArray.Set(i--, aInterBitArray.Get(j));
                }
            }
            else
            {
                for (int j = aInterBitArray.Count - 1; j >= 0; j--)
                {
                    CompanyPrefixBitArray.Set(i--, aInterBitArray.Get(j));
                }
            }
            // The item field is filled by the same right-aligned rule.
            i = ItemBitArray.Count - 1;
            if (ItemBitArray.Count <= fitBitArray.Count)
            {
                for (int j = fitBitArray.Count - 1; j >= fitBitArray.Count - ItemBitArray.Count; j--)
                {
                    ItemBitArray.Set(i--, fitBitArray.Get(j));
                }
            }
            else
            {
                for (int j = fitBitArray.Count - 1; j >= 0; j--)
                {
                    ItemBitArray.Set(i--, fitBitArray.Get(j));
                }
            }
            // The last 24 bits of the layout are all zero.
            ReserveBitArray = new BitArray(24);
            ReserveBitArray.SetAll(false);
            // Fixed offsets: header 0 to 7, filter 8 to 10 (this layout has no toggle), partition
            // 11 to 13, prefix from 14 and item after it. Because the two widths sum to 58, the
            // item ends at 72, where the zero bits start.
            for (i = 0; i < 96; i++)
            {
                if (i < 8)
                {
                    bitArray.Set(i, HeaderBitArray.Get(i));
                }
                if (i >= 8 && i < 11)
                {
                    bitArray.Set(i, FilterBitArray.Get(i - 8));
                }
                if (i >= 11 && i < 14)
                {
                    bitArray.Set(i, PartitionBitArray.Get(i - 11));
                }
                if (i >= 14 && i < 14 + CompanyPrefixBitArray.Count)
                {
                    bitArray.Set(i, CompanyPrefixBitArray.Get(i - 14));
                }
                if (i >= 14 + CompanyPrefixBitArray.Count && i < 14 + CompanyPrefixBitArray.Count + ItemBitArray.Count)
                {
                    bitArray.Set(i, ItemBitArray.Get(i - (14 + CompanyPrefixBitArray.Count)));
                }
                if (i >= 72 && i < 96)
                {
                    bitArray.Set(i, ReserveBitArray.Get(i - 72));
                }
            }
            return bitArray;
        }
        #endregion

        #region GSRN Plus Binary method Begin
        /// <summary>
        /// Builds a GSRN+ bit string of a fixed 84 bits: header from 0xF4 at 0 to 7, toggle at 8,
        /// filter at 9 to 11, then Prefix, Item and checksum joined and packed by
        /// String2FixedLengthNumeric from position 12. The packed digits must fit in 72 bits:
        /// BitArray.Set past index 83 throws, and a shorter result leaves trailing zeros.
        /// </summary>
        public BitArray GSRNPlusToBinary(bool Toggle, String Prefix, String Item,String checksum,String Serial, GSRNFilterValue gSRNFilterValue)
        {
            BitArray bitArray = new BitArray(84);
            BitArray HeaderBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xF4));
            BitArray FilterBitArray = RensaRelCommon.Inter2BitArray((byte)gSRNFilterValue, 3);//Filter value

            switch (gSRNFilterValue)
            {
                case GSRNFilterValue.AllOthers:
                    FilterBitArray.Set(0, false);
                    FilterBitArray.Set(1, false);
                    FilterBitArray.Set(2, false);
                    break;
                default:
                    break;
            }

            // Toggle bit at position 8; in the 96-bit forms this position belongs to the filter
            // instead.
            BitArray TogBitArray = new BitArray(1);
            if (Toggle)
            {
                TogBitArray.Set(0, true);
            }
            else
            {
                TogBitArray.Set(0, false);
            }

            // The three strings are joined with no separators or padding, so the digit count
            // depends entirely on the caller's inputs.
            String temp = String.Format("{0}{1}{2}", Prefix, Item, checksum);
            BitArray CodeItemBitArray = new BitArray(18 * 4);

            CodeItemBitArray = RensaRelCommon.String2FixedLengthNumeric(temp);
            // The loop runs to the field total rather than to 84, so the fixed array size and the
            // packed length must agree.
            int totalCount = HeaderBitArray.Count + TogBitArray.Count + FilterBitArray.Count + CodeItemBitArray.Count;
            for (int i = 0; i < totalCount; i++)
            {

                if (i < 8)
                {
                    bitArray.Set(i, HeaderBitArray.Get(i));
                }
                if (i == 8)
                {
                    bitArray.Set(i, TogBitArray.Get(0));
                }
                if (i >= 9 && i < 12)
                {
                    bitArray.Set(i, FilterBitArray.Get(i - 9));//长度为3，	滤波值
                }
                if (i >= 12 && i < 12 + CodeItemBitArray.Count)//公司前缀偏移12
                {
                    bitArray.Set(i, CodeItemBitArray.Get(i - 12));
                }
               
            }
            return bitArray;
        }
        /// <summary>
        /// Builds a GSRN++ bit string: header from 0xE7, toggle, filter, an 18-character numeric
        /// code and a host-name block; the result length is the sum of all field lengths.
        /// </summary>
        public BitArray GSRNPlusPlusToBinary(bool Toggle, String Prefix, String Item, String checksum, String Serial, GSRNFilterValue gSRNFilterValue,String hostname, HostNameEncodingIndicator hostNameEncodingIndicator)
        {
            BitArray bitArray = new BitArray(84);
            BitArray HeaderBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xE7));
            BitArray FilterBitArray = RensaRelCommon.Inter2BitArray((byte)gSRNFilterValue, 3);//Filter value

            switch (gSRNFilterValue)
            {
                case GSRNFilterValue.AllOthers:
                    FilterBitArray.Set(0, false);
                    FilterBitArray.Set(1, false);
                    FilterBitArray.Set(2, false);
                    break;
                default:
                    break;
            }

            BitArray TogBitArray = new BitArray(1);
            if (Toggle)
            {
                TogBitArray.Set(0, true);
            }
            else
            {
                TogBitArray.Set(0, false);
            }
           
            String codeItem = Prefix + Item + checksum;
            // The joined code is forced to exactly 18 characters: longer input keeps its first 18,
            // and shorter input is left-padded with zeros, so a 13-character join gets 5 leading
            // zeros.
            if (codeItem.Length > 18)
            {
                codeItem = codeItem.Substring(0, 18);
            }
            else
            {
                codeItem = codeItem.PadLeft(18, '0');
            }

            BitArray CodeItemBitArray = new BitArray(18*4);
            // Holds the encoded host name; if the indicator matches neither case below, it stays
            // one false bit.
            BitArray aiCodingsBitArray = new BitArray(1);

            CodeItemBitArray = RensaRelCommon.String2FixedLengthNumeric(codeItem);
            BitArray LongIndicatorBitArray = new BitArray(1);
            LongIndicatorBitArray = RensaRelCommon.Inter2BitArray((byte)hostNameEncodingIndicator, 1);//长度为1
            int HostNameLen = hostname.Length;
            BitArray HostNameValueBitArray = new BitArray(1);
            BitArray HostNameLenBitArray = RensaRelCommon.Inter2BitArray((byte)HostNameLen, 6);//长度为6
            // Host-name sizing follows GIAIPlusPlusToBinary: URN Code 40 uses 16 bits per started
            // group of three characters, and 7-bit ASCII uses 7 bits per character.
            switch (hostNameEncodingIndicator)
            {
                case HostNameEncodingIndicator.URNCODE40:
                    aiCodingsBitArray = RensaRelCommon.URNCode402BitArray(hostname);
                    HostNameValueBitArray = new BitArray((int)Math.Ceiling(HostNameLen / (decimal)3) * 16);
                    break;
                case HostNameEncodingIndicator.ASCII7BIT:
                    aiCodingsBitArray = RensaRelCommon.CharArray2BitArray(hostname.ToArray());
                    HostNameValueBitArray = new BitArray(HostNameLen * 7);
                    break;
                default:
                    break;
            }
            // Copies the shorter of the reserved and encoded lengths from the front; encoder bits
            // beyond the field are dropped, and a shorter encoding leaves trailing zeros.
            if (HostNameValueBitArray.Count <= aiCodingsBitArray.Count)
            {
                for (int i = 0; i < HostNameValueBitArray.Count; i++)
                {
                    HostNameValueBitArray.Set(i, aiCodingsBitArray.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < aiCodingsBitArray.Count; i++)
                {
                    HostNameValueBitArray.Set(i, aiCodingsBitArray.Get(i));
                }
            }
            // The block is the indicator bit, then the 6-bit length, then the value bits, placed
            // with a running write index.
            BitArray HostNameBitArray = new BitArray(LongIndicatorBitArray.Count + HostNameLenBitArray.Count + HostNameValueBitArray.Count);
            int HostNameLenOfCount = 0;
            for (int i = 0; i < LongIndicatorBitArray.Count; i++)
            {
                HostNameBitArray.Set(HostNameLenOfCount++, LongIndicatorBitArray.Get(i));
            }
            for (int i = 0; i < HostNameLenBitArray.Count; i++)
            {
                HostNameBitArray.Set(HostNameLenOfCount++, HostNameLenBitArray.Get(i));
            }
            for (int i = 0; i < HostNameValueBitArray.Count; i++)
            {
                HostNameBitArray.Set(HostNameLenOfCount++, HostNameValueBitArray.Get(i));
            }
            // Layout: 8 header, 1 toggle, 3 filter, packed code, host-name block; unlike GIAI++,
            // no 4-bit marker sits between the code and the host name.
            int totalCount = HeaderBitArray.Count + TogBitArray.Count + FilterBitArray.Count + CodeItemBitArray.Count + HostNameBitArray.Count;
            bitArray = new BitArray(totalCount);
            for (int i = 0; i < totalCount; i++)
            {
                if (i < 8)
                {
                    bitArray.Set(i, HeaderBitArray.Get(i));
                }
                if (i == 8)
                {
                    bitArray.Set(i, TogBitArray.Get(0));
                }
                if (i >= 9 && i < 12)
                {
                    bitArray.Set(i, FilterBitArray.Get(i - 9));
                }
                if (i >= 12 && i < 12 + CodeItemBitArray.Count)
                {
                    bitArray.Set(i, CodeItemBitArray.Get(i - 12));
                }
                if (i >= 12 + CodeItemBitArray.Count && i < 12 + CodeItemBitArray.Count + HostNameBitArray.Count)
                {
                    bitArray.Set(i, HostNameBitArray.Get(i - (12 + CodeItemBitArray.Count)));
                }
                
            }
            return bitArray;
        }
            #endregion
            #region GSRN-P Binary method Begin
            /// <summary>
            /// Produces the same 96-bit layout as GSRN96ToBinary, with the GSRNP-96 header 0x2E.
            /// </summary>
            public BitArray GSRNPToBinary(String Prefix, String Item, String Serial, GSRNFilterValue gSRNFilterValue)
        {
            BitArray bitArray = new BitArray(96);
            BitArray HeaderBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0x2E));
            BitArray FilterBitArray = RensaRelCommon.Inter2BitArray((byte)gSRNFilterValue, 3);//Filter value
            switch (gSRNFilterValue)
            {
                case GSRNFilterValue.AllOthers:
                    FilterBitArray.Set(0, false);
                    FilterBitArray.Set(1, false);
                    FilterBitArray.Set(2, false);
                    break;
                default:
                    break;
            }
            /*主码字符计数*/
            ulong EPrefix = Convert.ToUInt64(Prefix);//前缀
            // Prefix and Item are parsed as unsigned numbers, so non-numeric text throws and
            // Item's leading zeros are lost; the character count of Prefix, taken next, still
            // drives the partition.
            ulong EItem = Convert.ToUInt64(Item);//产品
            BitArray PartitionBitArray = new BitArray(3);//公司前缀
            BitArray CompanyPrefixBitArray;
            BitArray ItemBitArray;//item内容
            BitArray aInterBitArray;//前缀类型
            BitArray fitBitArray;//item内容
            int i = 0;
            BitArray ReserveBitArray;
            /*选择不同的分区，来选择不同的数字编码存放阶段与编码偏移量*/
            int count = Prefix.Length;
            // Same table as GSRN96ToBinary: prefixes of 12 down to 6 digits map to partitions 000
            // to 110, the prefix and item widths always total 58 bits, and any other length uses
            // the 6-digit row.
            switch (count)
            {
                case 12:
                    PartitionBitArray.Set(0, false);
                    PartitionBitArray.Set(1, false);
                    PartitionBitArray.Set(2, false);
                    CompanyPrefixBitArray = new BitArray(40);
                    ItemBitArray = new BitArray(18);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
                case 11:
                    PartitionBitArray.Set(0, false);
                    PartitionBitArray.Set(1, false);
                    PartitionBitArray.Set(2, true);
                    CompanyPrefixBitArray = new BitArray(37);
                    ItemBitArray = new BitArray(21);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
                case 10:
                    PartitionBitArray.Set(0, false);
                    PartitionBitArray.Set(1, true);
                    PartitionBitArray.Set(2, false);
                    CompanyPrefixBitArray = new BitArray(34);
                    ItemBitArray = new BitArray(24);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
                case 9:
                    PartitionBitArray.Set(0, false);
                    PartitionBitArray.Set(1, true);
                    PartitionBitArray.Set(2, true);
                    CompanyPrefixBitArray = new BitArray(30);
                    ItemBitArray = new BitArray(28);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
                case 8:
                    PartitionBitArray.Set(0, true);
                    PartitionBitArray.Set(1, false);
                    PartitionBitArray.Set(2, false);
                    CompanyPrefixBitArray = new BitArray(27);
                    ItemBitArray = new BitArray(31);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
                case 7:
                    PartitionBitArray.Set(0, true);
                    PartitionBitArray.Set(1, false);
                    PartitionBitArray.Set(2, true);
                    CompanyPrefixBitArray = new BitArray(24);
                    ItemBitArray = new BitArray(34);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
                case 6:
                    PartitionBitArray.Set(0, true);
                    PartitionBitArray.Set(1, true);
                    PartitionBitArray.Set(2, false);
                    CompanyPrefixBitArray = new BitArray(20);
                    ItemBitArray = new BitArray(38);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
                default:
                    PartitionBitArray.Set(0, true);
                    PartitionBitArray.Set(1, true);
                    PartitionBitArray.Set(2, false);
                    CompanyPrefixBitArray = new BitArray(20);
                    ItemBitArray = new BitArray(38);
                    aInterBitArray = RensaRelCommon.Long2BitArray(EPrefix);
                    fitBitArray = RensaRelCommon.Long2BitArray(EItem);
                    break;
            }
            /*将公司前缀，编码值分别写进Company和Item*/
            i = CompanyPrefixBitArray.Count - 1;
            // Right-aligned copy: a converted value wider than the field keeps only its trailing
            // bits, and a narrower one leaves leading zeros.
            if (CompanyPrefixBitArray.Count <= aInterBitArray.Count)
            {
                for (int j = aInterBitArray.Count - 1; j >= aInterBitArray.Count - CompanyPrefixBitArray.Count; j--)
                {
                    CompanyPrefixBitArray.Set(i--, aInterBitArray.Get(j));
                }
            }
            else
            {
                for (int j = aInterBitArray.Count - 1; j >= 0; j--)
                {
                    CompanyPrefixBitArray.Set(i--, aInterBitArray.Get(j));
                }
            }
            i = ItemBitArray.Count - 1;
            if (ItemBitArray.Count <= fitBitArray.Count)
            {
                for (int j = fitBitArray.Count - 1; j >= fitBitArray.Count - ItemBitArray.Count; j--)
                {
                    ItemBitArray.Set(i--, fitBitArray.Get(j));
                }
            }
            else
            {
                for (int j = fitBitArray.Count - 1; j >= 0; j--)
                {
                    ItemBitArray.Set(i--, fitBitArray.Get(j));
                }
            }
            // Bits 72 to 95 stay zero, as in the GSRN-96 form.
            ReserveBitArray = new BitArray(24);
            ReserveBitArray.SetAll(false);
            for (i = 0; i < 96; i++)
            {
                if (i < 8)
                {
                    bitArray.Set(i, HeaderBitArray.Get(i));
                }
                if (i >= 8 && i < 11)
                {
                    bitArray.Set(i, FilterBitArray.Get(i - 8));
                }
                if (i >= 11 && i < 14)
                {
                    bitArray.Set(i, PartitionBitArray.Get(i - 11));
                }
                if (i >= 14 && i < 14 + CompanyPrefixBitArray.Count)
                {
                    bitArray.Set(i, CompanyPrefixBitArray.Get(i - 14));
                }
                if (i >= 14 + CompanyPrefixBitArray.Count && i < 14 + CompanyPrefixBitArray.Count + ItemBitArray.Count)
                {
                    bitArray.Set(i, ItemBitArray.Get(i - (14 + CompanyPrefixBitArray.Count)));
                }
                if (i >= 72 && i < 96)
                {
                    bitArray.Set(i, ReserveBitArray.Get(i - 72));
                }
            }
            return bitArray;
        }
        #endregion

        #region GSRN-P Plus Binary method Begin
        /// <summary>
        /// GSRN-P+ form: same fixed 84-bit layout and size rule as GSRNPlusToBinary, with header
        /// byte 0xF5.
        /// </summary>
        public BitArray GSRNPPlusToBinary(bool Toggle, String Prefix, String Item, String checksum, String Serial, GSRNFilterValue gSRNFilterValue)
        {
            BitArray bitArray = new BitArray(84);
            BitArray HeaderBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xF5));
            BitArray FilterBitArray = RensaRelCommon.Inter2BitArray((byte)gSRNFilterValue, 3);//Filter value

            switch (gSRNFilterValue)
            {
                case GSRNFilterValue.AllOthers:
                    FilterBitArray.Set(0, false);
                    FilterBitArray.Set(1, false);
                    FilterBitArray.Set(2, false);
                    break;
                default:
                    break;
            }

            BitArray TogBitArray = new BitArray(1);
            if (Toggle)
            {
                TogBitArray.Set(0, true);
            }
            else
            {
                TogBitArray.Set(0, false);
            }

            // The join is neither padded nor truncated, so the packed field must stay within the
            // 72 bits left after the header, toggle and filter.
            String temp = String.Format("{0}{1}{2}", Prefix, Item, checksum);
            BitArray CodeItemBitArray = new BitArray(18 * 4);

            CodeItemBitArray = RensaRelCommon.String2FixedLengthNumeric(temp);
            int totalCount = HeaderBitArray.Count + TogBitArray.Count + FilterBitArray.Count + CodeItemBitArray.Count;
            for (int i = 0; i < totalCount; i++)
            {

                if (i < 8)
                {
                    bitArray.Set(i, HeaderBitArray.Get(i));
                }
                if (i == 8)
                {
                    bitArray.Set(i, TogBitArray.Get(0));
                }
                if (i >= 9 && i < 12)
                {
                    bitArray.Set(i, FilterBitArray.Get(i - 9));//长度为3，	滤波值
                }
                if (i >= 12 && i < 12 + CodeItemBitArray.Count)//公司前缀偏移12
                {
                    bitArray.Set(i, CodeItemBitArray.Get(i - 12));
                }
               
            }

            return bitArray;
        }
        /// <summary>
        /// GSRN-P++ form with header byte 0xE8, using the same field order and host-name block as
        /// GSRNPlusPlusToBinary.
        /// </summary>
        public BitArray GSRNPPlusPlusToBinary(bool Toggle, String Prefix, String Item, String checksum, String Serial, GSRNFilterValue gSRNFilterValue, String hostname, HostNameEncodingIndicator hostNameEncodingIndicator)
        {
            BitArray bitArray = new BitArray(84);
            BitArray HeaderBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xE8));
            BitArray FilterBitArray = RensaRelCommon.Inter2BitArray((byte)gSRNFilterValue, 3);//Filter value

            switch (gSRNFilterValue)
            {
                case GSRNFilterValue.AllOthers:
                    FilterBitArray.Set(0, false);
                    FilterBitArray.Set(1, false);
                    FilterBitArray.Set(2, false);
                    break;
                default:
                    break;
            }

            BitArray TogBitArray = new BitArray(1);
            if (Toggle)
            {
                TogBitArray.Set(0, true);
            }
            else
            {
                TogBitArray.Set(0, false);
            }

            // Unlike GSRNPlusPlusToBinary, this join is not forced to 18 characters, so the code
            // field takes whatever width String2FixedLengthNumeric returns for it, and the
            // host-name block moves with it.
            String codeItem = Prefix + Item + checksum;

            BitArray CodeItemBitArray = new BitArray(18 * 4);
            BitArray aiCodingsBitArray = new BitArray(1);
            CodeItemBitArray = RensaRelCommon.String2FixedLengthNumeric(codeItem);
            BitArray LongIndicatorBitArray = new BitArray(1);
            LongIndicatorBitArray = RensaRelCommon.Inter2BitArray((byte)hostNameEncodingIndicator, 1);//长度为1
            int HostNameLen = hostname.Length;
            BitArray HostNameValueBitArray = new BitArray(1);
            BitArray HostNameLenBitArray = RensaRelCommon.Inter2BitArray((byte)HostNameLen, 6);//长度为6
            // Same host-name encoders and widths as the other plus-plus builders; an unmatched
            // indicator leaves a one-bit value field.
            switch (hostNameEncodingIndicator)
            {
                case HostNameEncodingIndicator.URNCODE40:
                    aiCodingsBitArray = RensaRelCommon.URNCode402BitArray(hostname);
                    HostNameValueBitArray = new BitArray((int)Math.Ceiling(HostNameLen / (decimal)3) * 16);
                    break;
                case HostNameEncodingIndicator.ASCII7BIT:
                    aiCodingsBitArray = RensaRelCommon.CharArray2BitArray(hostname.ToArray());
                    HostNameValueBitArray = new BitArray(HostNameLen * 7);
                    break;
                default:
                    break;
            }
            if (HostNameValueBitArray.Count <= aiCodingsBitArray.Count)
            {
                for (int i = 0; i < HostNameValueBitArray.Count; i++)
                {
                    HostNameValueBitArray.Set(i, aiCodingsBitArray.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < aiCodingsBitArray.Count; i++)
                {
                    HostNameValueBitArray.Set(i, aiCodingsBitArray.Get(i));
                }
            }
            BitArray HostNameBitArray = new BitArray(LongIndicatorBitArray.Count + HostNameLenBitArray.Count + HostNameValueBitArray.Count);
            int HostNameLenOfCount = 0;
            for (int i = 0; i < LongIndicatorBitArray.Count; i++)
            {
                HostNameBitArray.Set(HostNameLenOfCount++, LongIndicatorBitArray.Get(i));
            }
            for (int i = 0; i < HostNameLenBitArray.Count; i++)
            {
                HostNameBitArray.Set(HostNameLenOfCount++, HostNameLenBitArray.Get(i));
            }
            for (int i = 0; i < HostNameValueBitArray.Count; i++)
            {
                HostNameBitArray.Set(HostNameLenOfCount++, HostNameValueBitArray.Get(i));
            }
            // The total length is the sum of the fields, and the host-name block starts right
            // after the packed code.
            int totalCount = HeaderBitArray.Count + TogBitArray.Count + FilterBitArray.Count + CodeItemBitArray.Count + HostNameBitArray.Count;
            bitArray = new BitArray(totalCount);
            for (int i = 0; i < totalCount; i++)
            {

                if (i < 8)
                {
                    bitArray.Set(i, HeaderBitArray.Get(i));
                }
                if (i == 8)
                {
                    bitArray.Set(i, TogBitArray.Get(0));
                }
                if (i >= 9 && i < 12)
                {
                    bitArray.Set(i, FilterBitArray.Get(i - 9));
                }
                if (i >= 12 && i < 12 + CodeItemBitArray.Count)
                {
                    bitArray.Set(i, CodeItemBitArray.Get(i - 12));
                }
                if (i >= 12 + CodeItemBitArray.Count && i < 12 + CodeItemBitArray.Count + HostNameBitArray.Count)
                {
                    bitArray.Set(i, HostNameBitArray.Get(i - (12 + CodeItemBitArray.Count)));
                }
                
            }

            return bitArray;
        }
        #endregion

    }
}
