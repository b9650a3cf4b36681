/*
 * Decodes raw EPC tag bytes into GS1 identifiers: an SGTIN-198 URN string, or GS1 Digital Link
 * URLs for the SGTIN+, SGTIN++ and DSGTIN+ layouts, each returned as a string or filled into a
 * result struct. Each method builds a BitArray from the bytes with RensaRelCommon helpers. It then
 * calls LeftShift with 1 up to eight times until a fixed 8-bit header pattern sits at bits 0-7,
 * and reads every field at bit offsets counted from there. Fields of varying width are read after
 * the values that size them (partition, character count, host name length), so each later offset
 * is the sum of the widths before it. The struct variants repeat the bit layout of their string
 * twins and also store the raw header, filter, indicator and length values; no state is kept
 * between calls.
 */
using System;
using System.Collections;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    /// <summary>
    /// EPC二进制解码类，当前支持的二进制EPC格式有SGTIN-198，SGTIN+，SGTIN++，DSGTIN+
    /// </summary>
    public partial class RensaRelBinaryDecoding
    {        
        /// <summary>
        /// SGTIN-198二进制解码
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public string DeCodingSGTIN198(byte[] EpcData)
        {
            // Bits are read by index from here on, so every offset below counts from the start of
            // this array; SGTIN-198 builds it with Bytes2BitArray, while the other decoders use
            // Bytes2BitArrayFull.
            BitArray allBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            int Command = 0;
            BitArray CommandBitArray;
            BitArray SerialBitArray;
            BitArray GtinBitArray;
            byte[] GtinByte;
            byte[] SerialByte;
            byte[] ToUlong_byte;
            byte Filter = 0;
            byte BitCount = 0;
            ulong Gtin;
            ulong Serial;
            string GtinSerialData;
            int t1 = 0;//计数变量
            // Looks for the header pattern 0,0,1,1,0,1,1,0 (0x36) at bits 0-7, calling LeftShift
            // with 1 after each miss; after eight misses the loop ends without any error and
            // decoding goes on with the array as last shifted.
            for (int i = 0; i < 8; i++)
            {
                if (!allBitArray.Get(0) && !allBitArray.Get(1) && allBitArray.Get(2) && allBitArray.Get(3) && !allBitArray.Get(4) && allBitArray.Get(5) && allBitArray.Get(6) && !allBitArray.Get(7))
                {
                    break;
                }
                allBitArray = RensaRelCommon.LeftShift(1, allBitArray);
                Command ++;
            }
            for(int i = 0;i<3;i++)
            {
                if (allBitArray.Get(8 + i))
                {
                    // `1 << 2 - i` parses as 1 << (2 - i) because subtraction binds tighter than
                    // shift, so bits 8, 9 and 10 carry weights 4, 2 and 1; bits 1,0,1 give Filter
                    // 5.
                    Filter |= (byte)(1 << 2 - i);
                }
            }
            // Bits 11-13 form the partition value 0-7, stored in BitCount and read most
            // significant bit first in the same way; it decides how the 44 bits after bit 13 are
            // split between the two numeric fields.
            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(11 + i))
                {
                    BitCount |= (byte)(1 << 2 - i);
                }
            }
            t1 = 0;
            // Each case makes the first two widths sum to 44 and keeps the last field at 140 bits,
            // so the layout is always 14 + 44 + 140 = 198 bits; for BitCount 3 the fields are bits
            // 14-43, 44-57 and 58-197. The value 7 falls to default and is split like 6.
            switch (BitCount)
            {
                case 0:
                    CommandBitArray = new BitArray(40);
                    GtinBitArray = new BitArray(4);
                    SerialBitArray = new BitArray(140);
                    break;
                case 1:
                    CommandBitArray = new BitArray(37);
                    GtinBitArray = new BitArray(7);
                    SerialBitArray = new BitArray(140);
                    break;
                case 2:
                    CommandBitArray = new BitArray(34);
                    GtinBitArray = new BitArray(10);
                    SerialBitArray = new BitArray(140);                    
                    break;
                case 3:
                    CommandBitArray = new BitArray(30);
                    GtinBitArray = new BitArray(14);
                    SerialBitArray = new BitArray(140);
                    break;
                case 4:
                    CommandBitArray = new BitArray(27);
                    GtinBitArray = new BitArray(17);
                    SerialBitArray = new BitArray(140);
                    break;
                case 5:
                    CommandBitArray = new BitArray(24);
                    GtinBitArray = new BitArray(20);
                    SerialBitArray = new BitArray(140);
                    break;
                case 6:
                    CommandBitArray = new BitArray(20);
                    GtinBitArray = new BitArray(24);
                    SerialBitArray = new BitArray(140);
                    break;
                default:
                    CommandBitArray = new BitArray(20);
                    GtinBitArray = new BitArray(24);
                    SerialBitArray = new BitArray(140);
                    break;
            }
            // The first field starts right after the 14 bits of header, filter and partition.
            for (int i = 0; i < CommandBitArray.Count; i++)
            {
                CommandBitArray.Set(i, allBitArray.Get(i + 14));
            }
            ToUlong_byte = RensaRelCommon.BitArray2Bytes(CommandBitArray);
            // The helper's bytes are copied right-aligned into an 8-byte buffer, so a shorter
            // result gets leading zero bytes. Array.Reverse then puts the helper's last byte at
            // index 0, where BitConverter.ToUInt64 reads it as the least significant byte on a
            // little-endian host.
            SerialByte = new byte[8];
            t1 = SerialByte.Length - 1;//计数
            if (SerialByte.Length >= ToUlong_byte.Length)
            {
                for (int i = ToUlong_byte.Length - 1; i >= 0; i--)
                {
                    SerialByte[t1--] = ToUlong_byte[i];
                }
            }
            else
            {
                // When the helper returns more than eight bytes, only its last eight are copied
                // and the higher bytes are dropped.
                for (int i = ToUlong_byte.Length - 1; i >= ToUlong_byte.Length - SerialByte.Length; i--)
                {
                    SerialByte[t1--] = ToUlong_byte[i];
                }
            }
            Array.Reverse(SerialByte);
            // Serial here holds the numeric value of the first field, not the serial; it becomes
            // the first dotted segment of the URN.
            Serial = BitConverter.ToUInt64(SerialByte, 0);
            for (int i = 0; i < GtinBitArray.Count; i++)
            {
                // The second field begins where the first ends, at 14 + CommandBitArray.Count, and
                // always ends at bit 57; for partition 5 it covers bits 38-57.
                GtinBitArray.Set(i, allBitArray.Get(i + 14 + CommandBitArray.Count));
            }
            GtinByte = RensaRelCommon.BitArray2Bytes(GtinBitArray);
            // The same right-aligned, reversed copy as above, reusing the SerialByte buffer name
            // for the second field's bytes.
            SerialByte = new byte[8];
            t1 = SerialByte.Length - 1;//计数
            if (SerialByte.Length >= GtinByte.Length)
            {
                for (int i = GtinByte.Length - 1; i >= 0; i--)
                {
                    SerialByte[t1--] = GtinByte[i];
                }
            }
            else
            {
                for (int i = GtinByte.Length - 1; i >= GtinByte.Length - SerialByte.Length; i--)
                {
                    SerialByte[t1--] = GtinByte[i];
                }
            }
            Array.Reverse(SerialByte);
            Gtin = BitConverter.ToUInt64(SerialByte, 0);
            // The last 140 bits start at bit 58 for every partition and are turned into text by
            // the two RensaRelCommon helpers instead of being read as a number.
            for (int i = 0; i < SerialBitArray.Count; i++)
            {
                SerialBitArray.Set(i, allBitArray.Get(i + 14 + CommandBitArray.Count + GtinBitArray.Count));
            }
            GtinSerialData = RensaRelCommon.CharArray2String(RensaRelCommon.BitArray2CharArray(SerialBitArray));
            // The pad widths 12 - BitCount and BitCount + 1 always total 13 digits; with BitCount
            // 5, values 1234567 and 89 become "1234567.000089". PadLeft never truncates, so a
            // value with more digits than its width is printed in full.
            return "urn:epc:id:sgtin:" + Serial.ToString().PadLeft(12 - BitCount, '0') + "." + Gtin.ToString().PadLeft(BitCount+1, '0') + "."+GtinSerialData.ToString();
        }
        /// <summary>
        /// SGTIN+二进制解码
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public string DeCodingSGTINPlus(byte[] EpcData)
        {
            // The same alignment step as SGTIN-198, built with Bytes2BitArrayFull. After it, the
            // layout is bit 8 data toggle, bits 9-11 filter value, bits 12-67 the 56-bit GTIN
            // field, bits 68-70 encoding indicator, bits 71-75 length, and the serial data from
            // bit 76.
            BitArray allBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int Command = 0;
            BitArray CommandBitArray;
            BitArray dataBitArray;
            byte FilterValue = 0;
            byte Filter = 0;
            byte BitCount = 0;
            string Gtin;
            string Serial;
            // The header pattern here is 1,1,1,1,0,1,1,1 (0xF7, 247), the same value the struct
            // variant stores as EPCHeader.
            for (int i = 0; i < 8; i++)
            {
                if (allBitArray.Get(0) && allBitArray.Get(1) && allBitArray.Get(2) && allBitArray.Get(3) && !allBitArray.Get(4) && allBitArray.Get(5) && allBitArray.Get(6) && allBitArray.Get(7))
                {
                    break;
                }
                allBitArray = RensaRelCommon.LeftShift(1, allBitArray);
                Command++;
            }

            BitArray DataTtoggle_bitary = new BitArray(1);
            CommandBitArray = new BitArray(56);
            // This one-bit placeholder stays in place when the indicator is ReservedForFutureUse,
            // because that switch case assigns nothing; one bit is then copied and passed to the
            // serial helper.
            dataBitArray = new BitArray(1);

            DataTtoggle_bitary.Set(0, allBitArray.Get(8));

            // Bits 9-11 form the filter value with weights 4, 2 and 1, read as in
            // DeCodingSGTIN198.
            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(9 + i))
                {
                    FilterValue |= (byte)(1 << 2 - i);
                }
            }


            // The encoding indicator sits after the 56-bit GTIN field (12 + 56 = 68). Filter holds
            // this indicator, not the filter value.
            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(68 + i))
                {
                    Filter |= (byte)(1 << 2 - i);
                }
            }
            // Five bits at 71-75 give the serial length in characters, 0-31, with weights 16 down
            // to 1; bits 1,0,1,0,0 give 20.
            for (int i = 0; i < 5; i++)
            {
                if (allBitArray.Get(71 + i))
                {
                    BitCount |= (byte)(1 << 4 - i);
                }
            }
            // Bits 12-67 are copied whole; turning them into a GTIN digit string is left to
            // BitArray_FixedLengthNumeric2GTINString.
            for (int i = 0; i < CommandBitArray.Count; i++)
            {
                CommandBitArray.Set(i, allBitArray.Get(i + 12));
            }
            // The indicator turns the character count into a bit count, and that count fixes where
            // the serial ends. For 10 characters: 7-bit ASCII takes 70 bits, URI-safe 60, integer
            // 34, either hex case 40, and URN code 64. Any unmatched value falls to default at 7
            // bits per character.
            switch ((EncodingIndicator)Filter)
            {
                case EncodingIndicator.VariableLength7bitASCII://001
                    dataBitArray = new BitArray(BitCount * 7); //按UHF Gen2 6B Tag Data Coding计算
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe://010
                    dataBitArray = new BitArray(BitCount * 6);
                    break;
                case EncodingIndicator.VariableLengthInteger://011
                    // log(10)/log(2) is about 3.3219 bits per decimal digit, and the product is
                    // rounded up: 3 digits give ceil(9.97) = 10 bits and 10 digits give
                    // ceil(33.22) = 34.
                    dataBitArray = new BitArray((int)Math.Ceiling(BitCount * (Math.Log(10) / Math.Log(2))));//按integer计算位数
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal://100
                    dataBitArray = new BitArray(BitCount * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal://101
                    dataBitArray = new BitArray(BitCount * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode://110 接入点域名编码
                    // Each 16-bit unit holds three characters, so the count is rounded up to whole
                    // units. The divisor 3m makes the division decimal: 7 characters give
                    // ceil(2.33) = 3 units, 48 bits, where int division 7 / 3 would give 2 and
                    // lose the partial unit.
                    dataBitArray = new BitArray((int)Math.Ceiling(BitCount / 3m) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    dataBitArray = new BitArray(BitCount * 7); //按7bit计算
                    break;
            }
            // BitArray.Get throws ArgumentOutOfRangeException when an index passes the converted
            // array's end, so the input must hold all 76 + dataBitArray.Count bits.
            for (int i = 0; i < dataBitArray.Count; i++)
            {
                // Serial data begins at bit 76, that is 12 + 56 + the 8 bits of indicator and
                // length.
                dataBitArray.Set(i, allBitArray.Get(i + 12 + CommandBitArray.Count + 8));
            }
            Gtin = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(CommandBitArray);
            // The helper receives the raw indicator and character count as well as the bits, since
            // the same bits mean different text under each encoding.
            Serial = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(dataBitArray, (EncodingIndicator)Filter, BitCount);
            return "https://id.gs1.org/01/" + Gtin + "/" + "21/" + Serial + ""; 
        }
        /// <summary>
        /// 同DeCodingSGTINPlus,返回值为结构体
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public SGTINPuls DeCodingSGTINPlusStruct(byte[] EpcData)
        {
            // Decodes the same bit layout as DeCodingSGTINPlus, step by step, and also records the
            // header, toggle, filter value, indicator and length in the returned SGTINPuls.
            SGTINPuls ResultData = new SGTINPuls(); //结构体对像
            BitArray allBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int Command = 0;
            BitArray CommandBitArray;
            BitArray dataBitArray;
            byte FilterValue = 0;
            byte Filter = 0;
            byte BitCount = 0;
            string Gtin;
            string Serial;
            // Set to 247 outright rather than read from the tag; it equals the header pattern
            // 1,1,1,1,0,1,1,1 (0xF7) that the loop below searches for.
            ResultData.EPCHeader = 247;//EPC编码头
            for (int i = 0; i < 8; i++)
            {
                if (allBitArray.Get(0) && allBitArray.Get(1) && allBitArray.Get(2) && allBitArray.Get(3) && !allBitArray.Get(4) && allBitArray.Get(5) && allBitArray.Get(6) && allBitArray.Get(7))
                {
                    break;
                }
                allBitArray = RensaRelCommon.LeftShift(1, allBitArray);
                Command++;
            }

            BitArray DataTtoggle_bitary = new BitArray(1);
            CommandBitArray = new BitArray(56);
            dataBitArray = new BitArray(1);

            DataTtoggle_bitary.Set(0, allBitArray.Get(8));
            ResultData.DataToggle = DataTtoggle_bitary.Get(0);//DataTrogle

            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(9 + i))
                {
                    FilterValue |= (byte)(1 << 2 - i);
                }
            }
            // The enum cast does not check the value, so a 3-bit value that no member names is
            // stored as a plain number of the enum type.
            ResultData.sGTINFilterValue = (SGTINFilterValue)FilterValue;

            // Filter again holds the encoding indicator from bits 68-70. It is stored raw in
            // encodingIndicator and also drives the width switch below.
            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(68 + i))
                {
                    Filter |= (byte)(1 << 2 - i);
                }
            }
            ResultData.encodingIndicator = (EncodingIndicator)Filter;//EncodingIndicator
            for (int i = 0; i < 5; i++)
            {
                if (allBitArray.Get(71 + i))
                {
                    BitCount |= (byte)(1 << 4 - i);
                }
            }
            // Length keeps the character count from bits 71-75, not the bit width of the serial
            // data.
            ResultData.Length = BitCount;
            for (int i = 0; i < CommandBitArray.Count; i++)
            {
                CommandBitArray.Set(i, allBitArray.Get(i + 12));
            }
            // Uses the same width per indicator as DeCodingSGTINPlus; the two switches must stay
            // equal or the struct and string results would read different serial bits.
            switch ((EncodingIndicator)Filter)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    dataBitArray = new BitArray(BitCount * 7);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    dataBitArray = new BitArray(BitCount * 6);
                    break;
                case EncodingIndicator.VariableLengthInteger:
                    dataBitArray = new BitArray((int)Math.Ceiling(BitCount * (Math.Log(10) / Math.Log(2))));
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    dataBitArray = new BitArray(BitCount * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    dataBitArray = new BitArray(BitCount * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    dataBitArray = new BitArray((int)Math.Ceiling(BitCount / 3m) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    dataBitArray = new BitArray(BitCount * 7);
                    break;
            }
            // The serial data starts at offset 76, as in the string variant.
            for (int i = 0; i < dataBitArray.Count; i++)
            {
                dataBitArray.Set(i, allBitArray.Get(i + 12 + CommandBitArray.Count + 8));
            }
            Gtin = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(CommandBitArray);
            Serial = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(dataBitArray, (EncodingIndicator)Filter, BitCount);
            // The GTIN string is split into 1 + 9 + 3 + 1 digits at indices 0, 1, 10 and 13, so it
            // needs at least 14 characters or Substring throws ArgumentOutOfRangeException.
            // "01234567890128" gives indicator "0", prefix "123456789", item "012" and check "8".
            ResultData.Indicator = Gtin.Substring(0, 1);
            ResultData.Prefx = Gtin.Substring(1, 9);
            ResultData.Item = Gtin.Substring(10, 3);
            ResultData.CheckNum = Gtin.Substring(13, 1);
            ResultData.SerialNumber = Serial;
            // Builds the same link text that DeCodingSGTINPlus returns.
            string signData= "https://id.gs1.org/01/";
            signData =signData+Gtin+"/";
            signData+= "21/";
            signData += Serial;
            ResultData.Gs1DigitalLink= signData;
            return ResultData;
        }
        /// <summary>
        /// SGTIN++二进制解码,预留区可高达1440位
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public string DeCodingSGTINPlusPlus(byte[] EpcData)
        {
            // Follows DeCodingSGTINPlus up to the serial, then reads a host name block right after
            // the serial data: one encoding bit, a 6-bit length and the host name bits. The
            // offsets of all three depend on dataBitArray.Count.
            BitArray allBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int Command = 0;
            BitArray CommandBitArray;
            BitArray dataBitArray;
            byte FilterValue = 0;
            byte Filter = 0;
            byte BitCount = 0;
            string Gtin;
            string Serial;
            // The header pattern here is 1,1,1,1,1,1,0,1 (0xFD, 253).
            for (int i = 0; i < 8; i++)
            {
                if (allBitArray.Get(0) && allBitArray.Get(1) && allBitArray.Get(2) && allBitArray.Get(3) && allBitArray.Get(4) && allBitArray.Get(5) && !allBitArray.Get(6) && allBitArray.Get(7))
                {
                    break;
                }
                allBitArray = RensaRelCommon.LeftShift(1, allBitArray);
                Command++;
            }

            BitArray DataTtoggle_bitary = new BitArray(1);
            CommandBitArray = new BitArray(56);
            dataBitArray = new BitArray(1);

            DataTtoggle_bitary.Set(0, allBitArray.Get(8));  

            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(9 + i))
                {
                    FilterValue |= (byte)(1 << 2 - i);
                }
            }

            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(68 + i))
                {
                    Filter |= (byte)(1 << 2 - i);
                }
            }
            for (int i = 0; i < 5; i++)
            {
                if (allBitArray.Get(71 + i))
                {
                    BitCount |= (byte)(1 << 4 - i);
                }
            }
            for (int i = 0; i < CommandBitArray.Count; i++)
            {
                CommandBitArray.Set(i, allBitArray.Get(i + 12));
            }
            // The host name block is located by adding dataBitArray.Count, so the width chosen
            // here moves every later field; for ReservedForFutureUse the one-bit placeholder
            // counts as one bit.
            switch ((EncodingIndicator)Filter)
            {
                case EncodingIndicator.VariableLength7bitASCII://001
                    dataBitArray = new BitArray(BitCount * 7); //按UHF Gen2 6B Tag Data Coding计算
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe://010
                    dataBitArray = new BitArray(BitCount * 6);
                    break;
                case EncodingIndicator.VariableLengthInteger://011
                    dataBitArray = new BitArray((int)Math.Ceiling(BitCount * (Math.Log(10) / Math.Log(2))));//按integer计算位数
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal://100
                    dataBitArray = new BitArray(BitCount * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal://101
                    dataBitArray = new BitArray(BitCount * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode://110 接入点域名编码
                    dataBitArray = new BitArray((int)Math.Ceiling(BitCount / 3m) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    dataBitArray = new BitArray(BitCount * 7); //按7bit计算
                    break;
            }
            for (int i = 0; i < dataBitArray.Count; i++)
            {
                dataBitArray.Set(i, allBitArray.Get(i + 12 + CommandBitArray.Count + 8));
            }
            Gtin = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(CommandBitArray);
            Serial = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(dataBitArray, (EncodingIndicator)Filter, BitCount);//序列号
            BitArray DataTtoggle1_bitary = new BitArray(1);//域名头
            BitArray dataBitArray1;
            BitArray BitCountBitArray;
            string data = "";
            int BitCount1 =0;
            // The host encoding bit sits right after the serial data, at 76 + dataBitArray.Count;
            // for a 20-character 7-bit ASCII serial that is bit 76 + 140 = 216.
            DataTtoggle1_bitary.Set(0, allBitArray.Get(12 + CommandBitArray.Count + 8 + dataBitArray.Count));
            BitCountBitArray = new BitArray(6);
            
            for (int i = 0; i < BitCountBitArray.Count; i++)
            {
                // The six bits after the encoding bit give the host name length, 0-63, which
                // BitArray2Int turns into the character count.
                BitCountBitArray.Set(i, allBitArray.Get(i + 12 + CommandBitArray.Count + 8 + dataBitArray.Count + DataTtoggle1_bitary.Count));
            }
            BitCount1= RensaRelCommon.BitArray2Int(BitCountBitArray);
            //EncodingIndicator
            if(!DataTtoggle1_bitary.Get(0))
            {
                // A clear bit selects URN code at ceil(n / 3) × 16 bits, so 11 characters take 64
                // bits. A set bit selects 7 bits per character, so 11 characters take 77 bits.
                dataBitArray1 = new BitArray((int)Math.Ceiling(BitCount1 / 3m) * 16);
            }
            else
            {
                dataBitArray1 = new BitArray(BitCount1 * 7);
            }
            for (int i = 0; i < dataBitArray1.Count; i++)
            {
                // The host name bits start after the serial data, the encoding bit and the 6
                // length bits, at 76 + dataBitArray.Count + 7.
                dataBitArray1.Set(i, allBitArray.Get(i + 12 + CommandBitArray.Count + 8 + dataBitArray.Count  + DataTtoggle1_bitary.Count + BitCountBitArray.Count));
            }
            // With a clear bit, BitArray2URNCode40 turns the bits into text. With a set bit, they
            // go through the serial helper, forced to 7-bit ASCII with the host length as the
            // count.
            if(!DataTtoggle1_bitary.Get(0))
            {
                data = RensaRelCommon.BitArray2URNCode40(dataBitArray1);
            }
            else
            {
                data = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(dataBitArray1, EncodingIndicator.VariableLength7bitASCII, BitCount1);
            }
            // The decoded host name replaces the fixed id.gs1.org host that the SGTIN+ methods
            // use.
            return "https://"+data+"/01/" + Gtin + "/" + "21/" + Serial + "";
        }
        /// <summary>
        /// 同DeCodingSGTINPlusPlus,返回值为结构体
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public SGTINPulsPuls DeCodingSGTINPlusPlusStruct(byte[] EpcData)
        {
            // Reads the same layout as DeCodingSGTINPlusPlus and copies each field into
            // SGTINPulsPuls, including the host name's encoding, length and text.
            SGTINPulsPuls ResultData = new SGTINPulsPuls();
            BitArray allBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int Command = 0;
            BitArray CommandBitArray;
            BitArray dataBitArray;
            byte FilterValue = 0;
            byte Filter = 0;
            byte BitCount = 0;
            string Gtin;
            string Serial;
            // Assigned as 253, the value of the header pattern the loop below searches for.
            ResultData.EPCHeader = 253;
            for (int i = 0; i < 8; i++)
            {
                if (allBitArray.Get(0) && allBitArray.Get(1) && allBitArray.Get(2) && allBitArray.Get(3) && allBitArray.Get(4) && allBitArray.Get(5) && !allBitArray.Get(6) && allBitArray.Get(7))
                {
                    break;
                }
                allBitArray = RensaRelCommon.LeftShift(1, allBitArray);
                Command++;
            }

            BitArray DataTtoggle_bitary = new BitArray(1);
            CommandBitArray = new BitArray(56);
            dataBitArray = new BitArray(1);

            DataTtoggle_bitary.Set(0, allBitArray.Get(8));
            ResultData.DataToggle = DataTtoggle_bitary.Get(0);

            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(9 + i))
                {
                    FilterValue |= (byte)(1 << 2 - i);
                }
            }
            ResultData.sGTINFilterValue = (SGTINFilterValue)FilterValue;

            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(68 + i))
                {
                    Filter |= (byte)(1 << 2 - i);
                }
            }
            ResultData.encodingIndicator = (EncodingIndicator)Filter;
            for (int i = 0; i < 5; i++)
            {
                if (allBitArray.Get(71 + i))
                {
                    BitCount |= (byte)(1 << 4 - i);
                }
            }
            ResultData.Length = BitCount;
            for (int i = 0; i < CommandBitArray.Count; i++)
            {
                CommandBitArray.Set(i, allBitArray.Get(i + 12));
            }
            switch ((EncodingIndicator)Filter)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    dataBitArray = new BitArray(BitCount * 7);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    dataBitArray = new BitArray(BitCount * 6);
                    break;
                case EncodingIndicator.VariableLengthInteger:
                    dataBitArray = new BitArray((int)Math.Ceiling(BitCount * (Math.Log(10) / Math.Log(2))));
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    dataBitArray = new BitArray(BitCount * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    dataBitArray = new BitArray(BitCount * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    dataBitArray = new BitArray((int)Math.Ceiling(BitCount / 3m) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    dataBitArray = new BitArray(BitCount * 7); //按7bit计算
                    break;
            }
            for (int i = 0; i < dataBitArray.Count; i++)
            {
                dataBitArray.Set(i, allBitArray.Get(i + 12 + CommandBitArray.Count + 8));
            }
            // The GTIN and the serial are decoded before the host block because that block's
            // offset depends on dataBitArray.Count.
            Gtin = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(CommandBitArray);
            Serial = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(dataBitArray, (EncodingIndicator)Filter, BitCount);//序列号
            ResultData.Indicator = Gtin.Substring(0, 1);
            ResultData.Prefx = Gtin.Substring(1, 9);
            ResultData.Item = Gtin.Substring(10, 3);
            ResultData.CheckNum = Gtin.Substring(13, 1);
            ResultData.SerialNumber = Serial;
            BitArray DataTtoggle1_bitary = new BitArray(1);//域名头
            BitArray dataBitArray1;
            BitArray BitCountBitArray;
            string data = "";
            int BitCount1 = 0;
            DataTtoggle1_bitary.Set(0, allBitArray.Get(12 + CommandBitArray.Count + 8 + dataBitArray.Count));
            // The enum is set from the same bit that picks the decoding branch below: set means
            // ASCII7BIT and clear means URNCODE40, matching the 7-bit and URN code widths.
            if(DataTtoggle1_bitary.Get(0))
            {
                ResultData.hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;//域名编码指示器
            }
            else
            {
                ResultData.hostNameEncodingIndicator = HostNameEncodingIndicator.URNCODE40;//域名编码指示器
            }
            BitCountBitArray = new BitArray(6);
            
            for (int i = 0; i < BitCountBitArray.Count; i++)
            {
                BitCountBitArray.Set(i, allBitArray.Get(i + 12 + CommandBitArray.Count + 8 + dataBitArray.Count + DataTtoggle1_bitary.Count));
            }
            BitCount1= RensaRelCommon.BitArray2Int(BitCountBitArray);
            // hostNameLength is the character count from the 6 bits, not the bit width of the host
            // name data.
            ResultData.hostNameLength = BitCount1;//域名长度
            if(!DataTtoggle1_bitary.Get(0))
            {
                dataBitArray1 = new BitArray((int)Math.Ceiling(BitCount1 / 3m) * 16);
            }
            else
            {
                dataBitArray1 = new BitArray(BitCount1 * 7);
            }
            for (int i = 0; i < dataBitArray1.Count; i++)
            {
                dataBitArray1.Set(i, allBitArray.Get(i + 12 + CommandBitArray.Count + 8 + dataBitArray.Count + DataTtoggle1_bitary.Count + BitCountBitArray.Count));
            }
            if(!DataTtoggle1_bitary.Get(0))
            {
                data = RensaRelCommon.BitArray2URNCode40(dataBitArray1);
            }
            else
            {
                data = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(dataBitArray1, EncodingIndicator.VariableLength7bitASCII, BitCount1);
            }
            ResultData.hostName = data;//域名
            // The link uses the decoded host name, as the string variant does.
            string signData = "https://" + data + "/01/";
            signData = signData + Gtin + "/";
            signData += "21/";
            signData += Serial;
            ResultData.Gs1DigitalLink = signData;
            return ResultData;
        }
        /// <summary>
        /// DSGTIN+二进制解码
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public string DeCodingDSGTINPlus(byte[] EpcData)
        {
            // After alignment the layout is bit 8 toggle, bits 9-11 filter value (read only by the
            // struct variant), bits 12-15 date type, bits 16-31 date value, bits 32-87 the 56-bit
            // GTIN field, bits 88-90 encoding indicator, bits 91-95 length, and the serial data
            // from bit 96.
            BitArray allBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int Command = 0;
            BitArray CommandBitArray;
            BitArray dataBitArray;
            BitArray DataTtoggle_bitary;
            BitArray typeIndicatorBitArray;
            BitArray dateValueBitArray;
            byte Filter = 0;
            byte BitCount = 0;
            string Gtin;
            string Serial;
            byte[] t1;
            string DateType;
            byte[] t2;
            string t11, t22, t33;
            // The header pattern here is 1,1,1,1,1,0,1,1 (0xFB, 251).
            for (int i = 0; i < 8; i++)
            {
                if (allBitArray.Get(0) && allBitArray.Get(1) && allBitArray.Get(2) && allBitArray.Get(3) && allBitArray.Get(4) && !allBitArray.Get(5) && allBitArray.Get(6) && allBitArray.Get(7))
                {
                    break;
                }
                allBitArray = RensaRelCommon.LeftShift(1, allBitArray);
                Command++;
            }

            DataTtoggle_bitary = new BitArray(1);
            CommandBitArray = new BitArray(56);
            dataBitArray = new BitArray(1);
            typeIndicatorBitArray = new BitArray(4);
            dateValueBitArray = new BitArray(16);

            DataTtoggle_bitary.Set(0, allBitArray.Get(8));
            byte t4 = EpcData[1];
            
            // The indicator and length come after the GTIN field here, at bits 88 and 91, so the
            // serial data starts at 96 rather than 76.
            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(88 + i))
                {
                    Filter |= (byte)(1 << 2 - i);
                }
            }
            for (int i = 0; i < 5; i++)
            {
                if (allBitArray.Get(91 + i))
                {
                    BitCount |= (byte)(1 << 4 - i);
                }
            }
            // The GTIN field moves to bit 32 because the 4-bit date type and the 16-bit date value
            // come before it.
            for (int i = 0; i < CommandBitArray.Count; i++)
            {
                CommandBitArray.Set(i, allBitArray.Get(i + 32));
            }
            for (int i = 0; i < 4; i++)
            {
                typeIndicatorBitArray.Set(i, allBitArray.Get(i + 12));
            }
            for (int i = 0; i <16; i++)
            {
                dateValueBitArray.Set(i, allBitArray.Get(i + 16));
            }
            // The 4 date type bits become a byte array, and its first byte is cast to
            // DateTypeIndicator. A value matching none of the cases leaves DateType empty, so the
            // query then reads ?= followed by the date digits.
            t1 = RensaRelCommon.BitArray2Bytes(typeIndicatorBitArray);
            DateType = "";
            // Each date type maps to the application identifier string that goes before '=' in the
            // link.
            switch ((DateTypeIndicator)t1[0])
            {
                case DateTypeIndicator.BestBeforeDate:
                    DateType = "15";
                    break;
                case DateTypeIndicator.ExpirationDate:
                    DateType = "17";
                    break;
                case DateTypeIndicator.FirstFreezeDate:
                    DateType = "7006";
                    break;
                case DateTypeIndicator.HarvestDate:
                    DateType = "7007";
                    break;
                case DateTypeIndicator.PackagingDate:
                    DateType = "13";
                    break;
                case DateTypeIndicator.ProductionDate:
                    DateType = "11";
                    break;
                case DateTypeIndicator.SellByDate:
                    DateType = "16";
                    break;
            }
            // The 16 date bits split into 7 bits year, 4 bits month and 5 bits day. t11 is t2[0]
            // >> 1, t22 joins the low bit of t2[0] (weight 8) with the top three bits of t2[1],
            // and t33 is the low five bits of t2[1]. With t2 = {0x32, 0x2F} this gives 25, 01 and
            // 15.
            t2 = RensaRelCommon.BitArray2Bytes(dateValueBitArray);
            // ToString("00") pads single digits with a leading zero; a 7-bit year above 99 prints
            // as three digits.
            t11 = Convert.ToInt16(((byte)((t2[0])>>(1)))).ToString("00");
            t22 = Convert.ToInt16(((byte)((((byte)(t2[0] & 1)) << 3) | (t2[1] >> 5)))).ToString("00");
            t33 = Convert.ToInt16((t2[1] & 0x1F)).ToString("00");
            // Uses the same width per indicator as DeCodingSGTINPlus.
            switch ((EncodingIndicator)Filter)
            {
                case EncodingIndicator.VariableLength7bitASCII://001
                    dataBitArray = new BitArray(BitCount * 7); //按UHF Gen2 6B Tag Data Coding计算
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe://010
                    dataBitArray = new BitArray(BitCount * 6);
                    break;
                case EncodingIndicator.VariableLengthInteger://011
                    dataBitArray = new BitArray((int)Math.Ceiling(BitCount * (Math.Log(10) / Math.Log(2))));//按integer计算位数
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal://100
                    dataBitArray = new BitArray(BitCount * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal://101
                    dataBitArray = new BitArray(BitCount * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode://110 接入点域名编码
                    dataBitArray = new BitArray((int)Math.Ceiling(BitCount / 3m) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    dataBitArray = new BitArray(BitCount * 7); //按7bit计算
                    break;
            }
            for (int i = 0; i < dataBitArray.Count; i++)
            {
                // Serial bits start at bit 96, right after the 5 length bits.
                dataBitArray.Set(i, allBitArray.Get(i + 96));
            }
            Gtin = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(CommandBitArray);
            // The GTIN and serial helpers are called as in the SGTIN+ decoders; only the field
            // offsets differ.
            Serial = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(dataBitArray, (EncodingIndicator)Filter, BitCount);
            // The date follows as ?{AI}={YYMMDD}, as in the struct variant.
            return "https://id.gs1.org/01/" + Gtin + "/" + "21/" + Serial +"?"+ DateType + "=" +t11 + t22 + t33; 
            }
        /// <summary>
        /// 同DeCodingDSGTINPlus,返回值为结构体
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public DSGTINPuls DeCodingDSGTINPlusStruct(byte[] EpcData)
        {
            // Decodes the DSGTIN+ layout like DeCodingDSGTINPlus and also records the header,
            // toggle, filter value, indicator, length, date type and date value in DSGTINPuls.
            DSGTINPuls ResultData = new DSGTINPuls();
            // Stored as 251, the value of the header pattern searched for below.
            ResultData.EPCHeader = 251;
            BitArray allBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int Command = 0;
            BitArray CommandBitArray;
            BitArray dataBitArray;
            BitArray DataTtoggle_bitary;
            BitArray typeIndicatorBitArray;
            BitArray dateValueBitArray;
            byte FilterValue = 0;
            byte Filter = 0;
            byte BitCount = 0;
            string Gtin;
            string Serial;
            byte[] t1;
            string DateType;
            byte[] t2;
            string t11, t22, t33;
            for (int i = 0; i < 8; i++)
            {
                if (allBitArray.Get(0) && allBitArray.Get(1) && allBitArray.Get(2) && allBitArray.Get(3) && allBitArray.Get(4) && !allBitArray.Get(5) && allBitArray.Get(6) && allBitArray.Get(7))
                {
                    break;
                }
                allBitArray = RensaRelCommon.LeftShift(1, allBitArray);
                Command++;
            }

            DataTtoggle_bitary = new BitArray(1);
            CommandBitArray = new BitArray(56);
            dataBitArray = new BitArray(1);
            typeIndicatorBitArray = new BitArray(4);
            dateValueBitArray = new BitArray(16);

            DataTtoggle_bitary.Set(0, allBitArray.Get(8));
            ResultData.DataToggle = DataTtoggle_bitary.Get(0);

            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(9 + i))
                {
                    FilterValue |= (byte)(1 << 2 - i);
                }
            }
            ResultData.sGTINFilterValue = (SGTINFilterValue)FilterValue;

            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(88 + i))
                {
                    Filter |= (byte)(1 << 2 - i);
                }
            }
            ResultData.encodingIndicator = (EncodingIndicator)Filter;
            for (int i = 0; i < 5; i++)
            {
                if (allBitArray.Get(91 + i))
                {
                    BitCount |= (byte)(1 << 4 - i);
                }
            }
            ResultData.Length = BitCount;
            for (int i = 0; i < CommandBitArray.Count; i++)
            {
                CommandBitArray.Set(i, allBitArray.Get(i + 32));
            }
            for (int i = 0; i < 4; i++)
            {
                typeIndicatorBitArray.Set(i, allBitArray.Get(i + 12));
            }
            for (int i = 0; i < 16; i++)
            {
                dateValueBitArray.Set(i, allBitArray.Get(i + 16));
            }
            t1 = RensaRelCommon.BitArray2Bytes(typeIndicatorBitArray);
            // The raw cast is kept even when the value matches no case of the switch that follows.
            ResultData.dateTypeIndicator = (DateTypeIndicator)t1[0];//TypeIndicator
            DateType = "";
            switch ((DateTypeIndicator)t1[0])
            {
                case DateTypeIndicator.BestBeforeDate:
                    DateType = "15";
                    break;
                case DateTypeIndicator.ExpirationDate:
                    DateType = "17";
                    break;
                case DateTypeIndicator.FirstFreezeDate:
                    DateType = "7006";
                    break;
                case DateTypeIndicator.HarvestDate:
                    DateType = "7007";
                    break;
                case DateTypeIndicator.PackagingDate:
                    DateType = "13";
                    break;
                case DateTypeIndicator.ProductionDate:
                    DateType = "11";
                    break;
                case DateTypeIndicator.SellByDate:
                    DateType = "16";
                    break;
            }
            t2 = RensaRelCommon.BitArray2Bytes(dateValueBitArray);
            t11 = Convert.ToInt16(((byte)((t2[0]) >> (1)))).ToString("00");
            t22 = Convert.ToInt16(((byte)((((byte)(t2[0] & 1)) << 3) | (t2[1] >> 5)))).ToString("00");
            t33 = Convert.ToInt16((t2[1] & 0x1F)).ToString("00");
            // DateValue holds the six year, month and day digits without the application
            // identifier, for example "250115".
            ResultData.DateValue = t11+t22+t33;//DateValue
            switch ((EncodingIndicator)Filter)
            {
                case EncodingIndicator.VariableLength7bitASCII://001
                    dataBitArray = new BitArray(BitCount * 7); //按UHF Gen2 6B Tag Data Coding计算
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe://010
                    dataBitArray = new BitArray(BitCount * 6);
                    break;
                case EncodingIndicator.VariableLengthInteger://011
                    dataBitArray = new BitArray((int)Math.Ceiling(BitCount * (Math.Log(10) / Math.Log(2))));//按integer计算位数
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal://100
                    dataBitArray = new BitArray(BitCount * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal://101
                    dataBitArray = new BitArray(BitCount * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode://110 接入点域名编码
                    dataBitArray = new BitArray((int)Math.Ceiling(BitCount / 3m) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    dataBitArray = new BitArray(BitCount * 7); //按7bit计算
                    break;
            }
            for (int i = 0; i < dataBitArray.Count; i++)
            {
                dataBitArray.Set(i, allBitArray.Get(i + 96));
            }
            Gtin = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(CommandBitArray);
            Serial = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(dataBitArray, (EncodingIndicator)Filter, BitCount);
            // Uses the same 1 + 9 + 3 + 1 split as DeCodingSGTINPlusStruct, with the same
            // 14-character precondition.
            ResultData.Indicator = Gtin.Substring(0, 1);
            ResultData.Prefx = Gtin.Substring(1, 9);
            ResultData.Item = Gtin.Substring(10, 3);
            ResultData.CheckNum = Gtin.Substring(13, 1);
            ResultData.SerialNumber = Serial;
            // Builds the same link as DeCodingDSGTINPlus, with the date query appended after the
            // serial.
            string signData= "https://id.gs1.org/01/";
            signData =signData+Gtin+"/";
            signData+= "21/";
            signData+= Serial+"?";
            signData += DateType;
            signData += "=";
            signData += t11+t22+t33;
            ResultData.Gs1DigitalLink=signData;
            return ResultData;
        }
    }
}
