/*
 * Decodes the EPC bytes of a CPI-family RFID tag into text. One method gives a urn:epc:id:cpi URN,
 * two build a GS1 Digital Link from AI 8010 and 8011, and the last puts a host read from the tag
 * in front of such a link. Each method first turns the bytes into one BitArray through
 * RensaRelCommon. It then shifts that array one bit at a time until the first eight bits match its
 * scheme's header, and reads every later field at an offset counted from bit 0. Field widths come
 * from earlier fields, so each offset is the sum of the widths before it. Numbers are rebuilt by
 * right-aligning bytes in an eight-byte buffer and reading it with BitConverter.ToUInt64. The
 * methods share no state and depend only on their argument and the RensaRelCommon helpers.
 */
using System;
using System.Collections;
using System.Linq;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryDecoding
    {
        /// <summary>
        /// 将字节数组打包,转换为二进制形式的数据，实现功能如下，第一：补齐都没有的数据位;第二：自动识别补齐数据位;
        /// </summary>
        /// <param name="EpcData"> epcData 为读取的RFID标签数据也是具体的EPC码，注意，这里假设读取到字节数组的最小单位是byte</param>
        /// <returns></returns>
        public string DeCodingCPI_var(byte[] EpcData)
        {
            //全字节化操作
            BitArray allBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            // Counts the one-bit shifts made before the header lined up. It ends between 0 and 8,
            // because the search below runs eight times at most.
            int addZeroCount = 0;
            //仅仅用0补全8位
            for (int i = 0; i < 8; i++)
            {
                // The header sought is the pattern 0011 1101 in bits 0 to 7. If none of the eight
                // tries matches, the loop still ends, and decoding goes on from the array as it
                // stands after eight shifts, with no error raised.
                if (allBitArray.Get(0) == false && allBitArray.Get(1) == false && allBitArray.Get(2) == true && allBitArray.Get(3) == true &&
                    allBitArray.Get(4) == true && allBitArray.Get(5) == true && allBitArray.Get(6) == false && allBitArray.Get(7) == true)
                {
                    break;
                }
                else
                {
                    // On each miss the array is replaced by RensaRelCommon.LeftShift applied once,
                    // and the header test runs again on the result.
                    allBitArray = RensaRelCommon.LeftShift(1, allBitArray);
                    addZeroCount++;
                }
            }
            int GS1ValueBitLength = allBitArray.Count - addZeroCount;
            // The header stays in bits 0 to 7 after the match, so the fields read below start at
            // bit 8.
            byte NSIC = 0, PC = 0;
            // Bits 8 to 10 form a 3-bit value, most significant bit first. For example, bits 1, 0,
            // 1 give NSIC = 4 + 1 = 5.
            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(8 + i))
                    NSIC |= (byte)(1 << (2 - i));
            }
            // Bits 11 to 13 give PC the same way, so PC is always 0 to 7. It fixes the prefix
            // width below and the digit count of the prefix in the result.
            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(11 + i))
                    PC |= (byte)(1 << (2 - i));
            }
            BitArray PrefxBitArray, ComponentBitArray, SerialBitArray;
            // PC picks the prefix width: 40 bits at 0, then 37, 34, 30, 27 and 24, down to 20 at
            // 6. PC = 7 falls to default and also gets 20. The serial width is 40 whatever PC is.
            switch (PC)
            {
                case 0:
                    PrefxBitArray = new BitArray(40);
                    SerialBitArray = new BitArray(40);
                    break;
                case 1:
                    PrefxBitArray = new BitArray(37);
                    SerialBitArray = new BitArray(40);
                    break;
                case 2:
                    PrefxBitArray = new BitArray(34);
                    SerialBitArray = new BitArray(40);
                    break;
                case 3:
                    PrefxBitArray = new BitArray(30);
                    SerialBitArray = new BitArray(40);
                    break;
                case 4:
                    PrefxBitArray = new BitArray(27);
                    SerialBitArray = new BitArray(40);
                    break;
                case 5:
                    PrefxBitArray = new BitArray(24);
                    SerialBitArray = new BitArray(40);
                    break;
                case 6:
                    PrefxBitArray = new BitArray(20);
                    SerialBitArray = new BitArray(40);
                    break;
                default:
                    PrefxBitArray = new BitArray(20);
                    SerialBitArray = new BitArray(40);
                    break;
            }

            // The component is 6-bit characters ended by six zero bits, which it keeps here so the
            // serial starts after them.
            int componentBits = 6;
            while (Enumerable.Range(componentBits - 6, 6).Any(k => allBitArray.Get(14 + PrefxBitArray.Count + k))) componentBits += 6;
            // The loop above tests 6-bit windows from the component start. For two characters and
            // then a zero group, window 0-5 has set bits so the width becomes 12, window 6-11
            // gives 18, and window 12-17 is all zero, so the width stays 18. Without an all-zero
            // group the reads run past the array and BitArray.Get throws
            // ArgumentOutOfRangeException.
            ComponentBitArray = new BitArray(componentBits);
            //Prefx 提取
            for (int i = 0; i < PrefxBitArray.Count; i++)
            {
                // The prefix begins after 8 header, 3 NSIC and 3 PC bits, hence the offset 14.
                PrefxBitArray.Set(i, allBitArray.Get(i + 14));
            }
            // BitArray2Bytes packs the prefix bits into bytes, which the steps below read as one
            // unsigned number.
            byte[] PrefxMapping = RensaRelCommon.BitArray2Bytes(PrefxBitArray);

            // The buffer is eight bytes, the size of a ulong, so BitConverter.ToUInt64 can read it
            // whole.
            byte[] PrefxM = new byte[sizeof(ulong)];
            int ss = PrefxM.Length - 1;

            // Bytes are copied from the end backward into the end of the buffer. This right-aligns
            // them, so unused high bytes stay zero. When there are more than eight, only the last
            // eight are copied.
            if (PrefxM.Length >= PrefxMapping.Length)
                for (int i = PrefxMapping.Length - 1; i >= 0; i--)
                {
                    PrefxM[ss--] = PrefxMapping[i];
                }
            else
            {
                for (int i = PrefxMapping.Length - 1; i >= (PrefxMapping.Length - PrefxM.Length); i--)
                {
                    PrefxM[ss--] = PrefxMapping[i];
                }
            }
            // After right-alignment the buffer holds the most significant byte first. Reversing it
            // lets ToUInt64 read the number on a little-endian host, where index 0 is the least
            // significant byte. Example: bytes 01 02 sit as 00 00 00 00 00 00 01 02, reverse to 02
            // 01 00 00 00 00 00 00 and read as 0x0102 = 258.
            Array.Reverse(PrefxM);
            ulong prefx = BitConverter.ToUInt64(PrefxM, 0);

            // Componect
            for (int i = 0; i < ComponentBitArray.Count; i++)
            {
                // The component starts right after the prefix, at 14 + prefix width. For PC = 0
                // that is bit 54, and for PC = 6 it is bit 34.
                ComponentBitArray.Set(i, allBitArray.Get(i + 14 + PrefxBitArray.Count));
            }
            char[] DataMapping = RensaRelCommon.BitArray2CharArray(ComponentBitArray);
            // The component bits, including the closing zero group, are turned into text by
            // BitArray_Characters6bitAlphanumeric2tring.
            string data = RensaRelCommon.BitArray_Characters6bitAlphanumeric2tring(ComponentBitArray);

            //Serial
            for (int i = 0; i < SerialBitArray.Count; i++)
            {
                // The 40 serial bits follow the component, so their start moves with the component
                // width. For PC = 0 and an 18-bit component it is 14 + 40 + 18 = 72.
                SerialBitArray.Set(i, allBitArray.Get(i + 14 + PrefxBitArray.Count + ComponentBitArray.Count));
            }
            byte[] SerailMapping = RensaRelCommon.BitArray2Bytes(SerialBitArray);

            // A fresh zeroed buffer is taken for the serial, so no prefix bytes remain in its high
            // positions.
            PrefxM = new byte[sizeof(ulong)];
            ss = PrefxM.Length - 1;

            // The serial bytes are right-aligned into the buffer the same way as the prefix bytes.
            if (PrefxM.Length >= SerailMapping.Length)
                for (int i = SerailMapping.Length - 1; i >= 0; i--)
                {
                    PrefxM[ss--] = SerailMapping[i];
                }
            else
            {
                for (int i = DataMapping.Length - 1; i >= (SerailMapping.Length - PrefxM.Length); i--)
                {
                    PrefxM[ss--] = SerailMapping[i];
                }
            }
            // Reversed and read as a ulong exactly as for the prefix.
            Array.Reverse(PrefxM);
            ulong serial = BitConverter.ToUInt64(PrefxM, 0);
            // The prefix is left-padded with zeros to 12 - PC digits. PC = 0 gives 12 digits, so
            // 12345 becomes 000000012345, and PC = 3 gives 9. PadLeft never truncates, so a longer
            // value is kept whole. The three parts are joined by dots.
            return "urn:epc:id:cpi:" + prefx.ToString().PadLeft(12 - PC, '0') + "." + data.ToString() + "." + serial.ToString();
        }

        //IFA:385-3:202311 5.4.6.3.4.2.2.a Header
        // 最左边的4 比特，固定为1111，对应十进制数为240

        // 5.3.2.4 CPI+IFA:385-3:202311
        /// <summary>
        /// decoding the Code Cpi+ epc data tan to It's Gs1 Web URI
        /// </summary>
        public string DeCodingCPIPlus(byte[] EpcData)
        {
            //全字节化操作
            BitArray allBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

            //去除Pad前置的0
            int addZeroCount = 0;
            // The alignment search works as in DeCodingCPI_var, but the header wanted is 1111
            // 0000, the value 240. After eight misses, decoding goes on from the array shifted
            // eight times.
            for (int i = 0; i < 8; i++)
            {
                //前置Pad 为1111 0000
                if (allBitArray.Get(0) == true && allBitArray.Get(1) == true && allBitArray.Get(2) == true && allBitArray.Get(3) == true &&
                    allBitArray.Get(4) == false && allBitArray.Get(5) == false && allBitArray.Get(6) == false && allBitArray.Get(7) == false)
                {
                    break;
                }
                else
                {
                    // Each miss shifts once through LeftShift and counts the shift.
                    allBitArray = RensaRelCommon.LeftShift(1, allBitArray);
                    addZeroCount++;
                }
            }
            //Data Toggle 位
            BitArray DataTogglebitalt = new BitArray(1);

            //Encoding partition
            BitArray SerialLengthBitary = new BitArray(1);

            //Component Bit Array
            BitArray Componentbitary = new BitArray(1); //not fixed length. depend on ENI

            //Serial
            BitArray Serialbitary;

            //data partition =first 4bits
            var GS1Prefx = "";
            //AI 10 + Serializd GTIN
            var GS1Component = "";
            //AI 11 Decimal value of Serialized ComponentPartition,top 32 bits
            var GS1Serial = "";

            // Bit 8, just after the header, is copied into the one-bit data toggle array.
            DataTogglebitalt.Set(0, allBitArray.Get(8));
            byte CPIFilterInt = 0;
            // Bits 9 to 11 give a 3-bit filter value, most significant bit first. Because of this
            // the digit scan below starts at bit 12.
            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(9 + i))
                    CPIFilterInt |= (byte)(1 << (2 - i));
            }
            // MRBA will hold the 3-bit encoding indicator and PADA the 5-bit character count. Both
            // are read most significant bit first, so PADA ranges 0 to 31.
            byte MRBA = 0, PADA = 0;
            int EK = 0; // the value of the encoding partition depends on the CPI Filter  Value

            bool NumericalMode = false;
            // The loop scans up to 30 nibbles (AI 8010 holds 30 characters) starting at bit 12. A
            // 1111 nibble ends the digits in numeric mode, and 1110 ends them in alphanumeric mode.
            // EK counts the digit nibbles before that terminator. If no terminator is found, EK stays 0 and the alphanumeric
            // path is taken.
            for (int i = 0; i < 30; i++)
            {
                // Nibble i covers bits 12 + 4i to 15 + 4i. For example, a terminator at i = 9
                // gives EK = 9, with nine digit nibbles in bits 12 to 47 and the terminator in
                // bits 48 to 51.
                if (allBitArray.Get(i * 4 + 12) && allBitArray.Get(i * 4 + 12 + 1) && allBitArray.Get(i * 4 + 12 + 2) && allBitArray.Get(i * 4 + 12 + 3))
                {
                    //获取Encoding Indicator
                    EK = i;
                    NumericalMode = true;
                    break;
                }
                else if (allBitArray.Get(i * 4 + 12) && allBitArray.Get(i * 4 + 12 + 1) && allBitArray.Get(i * 4 + 12 + 2) && allBitArray.Get(i * 4 + 12 + 3) == false)
                {
                    EK = i;
                    break;
                }
            }
            // In numeric mode only a 4-bit serial length and the serial follow the digits. There
            // is no encoding indicator, and GS1Component stays empty.
            if (NumericalMode)
            {
                //Componentbitary
                Componentbitary = new BitArray(4 * EK);
                // Copies the 4 * EK digit bits starting at bit 12, without the terminator nibble.
                for (int i = 0; i < Componentbitary.Count; i++)
                {
                    Componentbitary.Set(i, allBitArray.Get(i + 12));
                }
                // BitArray_FixedLengthNumeric2GTINString turns the digit nibbles into the digit
                // string used as the start of the AI 8010 value.
                GS1Prefx = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(Componentbitary);

                //Serial
                byte SerialLengt = 0;
                // The serial length nibble sits right after the terminator, at 12 + 4 * EK + 4. It
                // is read most significant bit first, so its value is 0 to 15.
                for (int i = 0; i < 4; i++)
                {
                    if (allBitArray.Get(i + 12 + Componentbitary.Count + 4))
                        SerialLengt |= (byte)(1 << (3 - i));
                }
                // CalculateVariableLengthIntegerWithoutEncodingIndicator turns that nibble into
                // the serial width in bits. The serial bits start four bits further on, past the
                // nibble.
                Serialbitary = new BitArray(RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(SerialLengt));
                for (int i = 0; i < Serialbitary.Count; i++)
                {
                    Serialbitary.Set(i, allBitArray.Get(i + 12 + Componentbitary.Count + 4 + 4));
                }
                // The serial bits are packed and read as a ulong through the same right-align,
                // reverse and ToUInt64 steps as in DeCodingCPI_var.
                byte[] PrefxMapping = RensaRelCommon.BitArray2Bytes(Serialbitary);

                byte[] PrefxM = new byte[sizeof(ulong)];
                int ss = PrefxM.Length - 1;

                // When the packed serial has more than eight bytes, only its last eight are
                // copied.
                if (PrefxM.Length >= PrefxMapping.Length)
                    for (int i = PrefxMapping.Length - 1; i >= 0; i--)
                    {
                        PrefxM[ss--] = PrefxMapping[i];
                    }
                else
                {
                    for (int i = PrefxMapping.Length - 1; i >= (PrefxMapping.Length - PrefxM.Length); i--)
                    {
                        PrefxM[ss--] = PrefxMapping[i];
                    }
                }
                Array.Reverse(PrefxM);
                // The serial enters the link as a plain decimal with no leading zeros.
                GS1Serial = BitConverter.ToUInt64(PrefxM, 0).ToString();
            }
            else
            {
                //Componentbitary
                Componentbitary = new BitArray(EK * 4);
                // In alphanumeric mode the 1110 terminator is followed by a 3-bit encoding
                // indicator at 12 + 4 * EK + 4 and a 5-bit length right after it. With EK = 9,
                // MRBA comes from bits 52 to 54 and PADA from bits 55 to 59.
                for (int i = 0; i < 3; i++)
                {
                    if (allBitArray.Get(12 + EK * 4 + 4 + i))
                        MRBA |= (byte)(1 << (2 - i));
                }
                for (int i = 0; i < 5; i++)
                {
                    if (allBitArray.Get(12 + EK * 4 + 4 + 3 + i))
                        PADA |= (byte)(1 << (4 - i));
                }
                // according to the Encoding Values to deciding the Encoding partition Length
                EncodingIndicator encodingIndicator = (EncodingIndicator)MRBA;

                // The width of the encoded part follows from the indicator and PADA. For 7-bit
                // ASCII with PADA = 10 it is 70 bits. For integer with PADA = 5 it is ceil(5 *
                // 3.3219) = 17 bits, enough for any five-digit decimal. For URN code with PADA = 7
                // it is ceil(7 / 3) * 16 = 48 bits, 16 bits per group of up to three characters.
                switch (encodingIndicator)
                {
                    case EncodingIndicator.VariableLength7bitASCII:
                        SerialLengthBitary = new BitArray(PADA * 7);
                        break;

                    case EncodingIndicator.VariableLengthFileSafeURISafe:
                        SerialLengthBitary = new BitArray(PADA * 6);
                        break;

                    case EncodingIndicator.VariableLengthInteger:
                        SerialLengthBitary = new BitArray((int)Math.Ceiling(PADA * Math.Log(10) / Math.Log(2)));
                        break;

                    case EncodingIndicator.VariableLengthLowerHexadecimal:
                        SerialLengthBitary = new BitArray(PADA * 4);
                        break;

                    case EncodingIndicator.VariableLengthUpperHexadecimal:
                        SerialLengthBitary = new BitArray(PADA * 4);
                        break;

                    case EncodingIndicator.VariableLengthURNCode:
                        SerialLengthBitary = new BitArray((int)(Math.Ceiling((decimal)PADA / 3) * 16));
                        break;

                    // For the reserved indicator the array keeps the one-bit size it was declared
                    // with, so a single bit is read and passed on.
                    case EncodingIndicator.ReservedForFutureUse:
                        break;

                    // Any indicator value not named above is sized like 7-bit ASCII.
                    default:
                        SerialLengthBitary = new BitArray(PADA * 7);
                        break;
                }

                // The digit bits are read from bit 12 here as well, EK nibbles long.
                for (int i = 0; i < Componentbitary.Count; i++)
                {
                    Componentbitary.Set(i, allBitArray.Get(i + 12));
                }

                for (int i = 0; i < SerialLengthBitary.Count; i++)
                {
                    // The encoded part starts after the digits, the terminator nibble and the 8
                    // indicator and length bits. With EK = 9 that is 12 + 36 + 4 + 8 = 60.
                    SerialLengthBitary.Set(i, allBitArray.Get(i + 12 + Componentbitary.Count + 4 + 8));
                }
                //calculate the SerialPad value
                byte temp = 0;
                for (int i = 0; i < 4; i++)
                {
                    // The 4-bit serial length comes straight after the encoded part. With EK = 9
                    // and a 70-bit part it is bits 130 to 133.
                    if (allBitArray.Get(i + 12 + Componentbitary.Count + 4 + 8 + SerialLengthBitary.Count))
                        temp |= (byte)(1 << (3 - i));
                }
                //calculate the whole Serial Pad Size
                Serialbitary = new BitArray(RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(temp));

                // The serial bits start after that nibble, at bit 134 in the same example.
                for (int i = 0; i < Serialbitary.Count; i++)
                {
                    Serialbitary.Set(i, allBitArray.Get(i + 12 + Componentbitary.Count + 4 + 8 + SerialLengthBitary.Count + 4));
                }
                byte[] PrefxMapping = RensaRelCommon.BitArray2Bytes(Serialbitary);

                byte[] PrefxM = new byte[sizeof(ulong)];
                int ss = PrefxM.Length - 1;

                if (PrefxM.Length >= PrefxMapping.Length)
                    for (int i = PrefxMapping.Length - 1; i >= 0; i--)
                    {
                        PrefxM[ss--] = PrefxMapping[i];
                    }
                else
                {
                    for (int i = PrefxMapping.Length - 1; i >= (PrefxMapping.Length - PrefxM.Length); i--)
                    {
                        PrefxM[ss--] = PrefxMapping[i];
                    }
                }
                Array.Reverse(PrefxM);
                GS1Serial = BitConverter.ToUInt64(PrefxM, 0).ToString();

                //here decode the partition part
                GS1Prefx = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(Componentbitary);
                // BitArray_VariableLengthAlphanumeric2SerialString decodes the encoded part, using
                // the indicator and PADA as the character count.
                GS1Component = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(SerialLengthBitary, (EncodingIndicator)MRBA, PADA);
            }
            return "https://id.gs1.org/8010/" + GS1Prefx + GS1Component + "/8011/" + GS1Serial;
        }

        // 5.3.2.4 CPI+IFA:385-3:202311
        /// <summary>
        /// decoding the Code Cpi+ epc data tan to It's Gs1 Web URI
        /// </summary>
        public CPIPlus DeCodingCPIPlusStruct(byte[] EpcData)
        {
            // Fields are filled in as they are decoded. Fields that one mode never touches, such
            // as encodingIndicator and Length in numeric mode, keep what new CPIPlus() gave them.
            CPIPlus cPIPlus1 = new CPIPlus();
            //全字节化操作
            BitArray allBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

            //去除Pad前置的0
            int addZeroCount = 0;
            // Same 1111 0000 header search as DeCodingCPIPlus.
            for (int i = 0; i < 8; i++)
            {
                //前置Pad 为1111 0000
                if (allBitArray.Get(0) == true && allBitArray.Get(1) == true && allBitArray.Get(2) == true && allBitArray.Get(3) == true &&
                    allBitArray.Get(4) == false && allBitArray.Get(5) == false && allBitArray.Get(6) == false && allBitArray.Get(7) == false)
                {
                    break;
                }
                else
                {
                    allBitArray = RensaRelCommon.LeftShift(1, allBitArray);
                    addZeroCount++;
                }
            }
            // EPCHeader is set to 240, the 1111 0000 pattern, whether or not the search above
            // found that pattern.
            cPIPlus1.EPCHeader = 240;
            //Data Toggle 位
            BitArray DataTogglebitalt = new BitArray(1);

            //Encoding partition
            BitArray SerialLengthBitary = new BitArray(1);

            //Component Bit Array
            BitArray Componentbitary = new BitArray(1); //not fixed length. depend on ENI

            //Serial
            BitArray Serialbitary;

            //data partition =first 4bits
            var GS1Prefx = "";
            //AI 10 + Serializd GTIN
            var GS1Component = "";
            //AI 11 Decimal value of Serialized ComponentPartition,top 32 bits
            var GS1Serial = "";

            DataTogglebitalt.Set(0, allBitArray.Get(8));
            // DataToggle takes bit 8 as a bool.
            cPIPlus1.DataToggle = DataTogglebitalt.Get(0);
            byte CPIFilterInt = 0;
            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(9 + i))
                    CPIFilterInt |= (byte)(1 << (2 - i));
            }
            // The 3-bit value 0 to 7 is cast straight to CPIFilterValue. A C# enum cast accepts a
            // value that has no named member without any error.
            cPIPlus1.cPIFilter = (CPIFilterValue)CPIFilterInt;
            byte MRBA = 0, PADA = 0;
            int EK = 0; // the value of the encoding partition depends on the CPI Filter  Value

            bool NumericalMode = false;
            // Same terminator scan as DeCodingCPIPlus: 1111 sets numeric mode, 1110 ends the
            // digits in alphanumeric mode.
            for (int i = 0; i < 30; i++)
            {
                if (allBitArray.Get(i * 4 + 12) && allBitArray.Get(i * 4 + 12 + 1) && allBitArray.Get(i * 4 + 12 + 2) && allBitArray.Get(i * 4 + 12 + 3))
                {
                    //获取Encoding Indicator
                    EK = i;
                    NumericalMode = true;
                    break;
                }
                else if (allBitArray.Get(i * 4 + 12) && allBitArray.Get(i * 4 + 12 + 1) && allBitArray.Get(i * 4 + 12 + 2) && allBitArray.Get(i * 4 + 12 + 3) == false)
                {
                    EK = i;
                    break;
                }
            }
            if (NumericalMode)
            {
                //Componentbitary
                Componentbitary = new BitArray(4 * EK);
                for (int i = 0; i < Componentbitary.Count; i++)
                {
                    Componentbitary.Set(i, allBitArray.Get(i + 12));
                }
                // The digit string is decoded from bit 12 as in DeCodingCPIPlus before it is split
                // below.
                GS1Prefx = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(Componentbitary);

                //Serial
                byte SerialLengt = 0;
                for (int i = 0; i < 4; i++)
                {
                    if (allBitArray.Get(i + 12 + Componentbitary.Count + 4))
                        SerialLengt |= (byte)(1 << (3 - i));
                }
                Serialbitary = new BitArray(RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(SerialLengt));
                for (int i = 0; i < Serialbitary.Count; i++)
                {
                    Serialbitary.Set(i, allBitArray.Get(i + 12 + Componentbitary.Count + 4 + 4));
                }
                byte[] PrefxMapping = RensaRelCommon.BitArray2Bytes(Serialbitary);

                byte[] PrefxM = new byte[sizeof(ulong)];
                int ss = PrefxM.Length - 1;

                if (PrefxM.Length >= PrefxMapping.Length)
                    for (int i = PrefxMapping.Length - 1; i >= 0; i--)
                    {
                        PrefxM[ss--] = PrefxMapping[i];
                    }
                else
                {
                    for (int i = PrefxMapping.Length - 1; i >= (PrefxMapping.Length - PrefxM.Length); i--)
                    {
                        PrefxM[ss--] = PrefxMapping[i];
                    }
                }
                Array.Reverse(PrefxM);
                GS1Serial = BitConverter.ToUInt64(PrefxM, 0).ToString();

                //for cpi+
                cPIPlus1.Prefx = GS1Prefx.Substring(0, 9);
                // The numeric digit string is split after its ninth character: the first nine go
                // to Prefx, the rest to Component. For example, 12345678901 gives 123456789 and
                // 01. A string shorter than nine characters makes Substring throw
                // ArgumentOutOfRangeException.
                cPIPlus1.Component = GS1Prefx.Substring(9, GS1Prefx.Length - 9);
                // Serial holds the decimal text, not the ulong.
                cPIPlus1.Serial = GS1Serial;
            }
            else
            {
                //Componentbitary
                Componentbitary = new BitArray(EK * 4);
                for (int i = 0; i < 3; i++)
                {
                    if (allBitArray.Get(12 + EK * 4 + 4 + i))
                        MRBA |= (byte)(1 << (2 - i));
                }
                // encodingIndicator stores the raw 3-bit indicator, cast before the width switch
                // uses it.
                cPIPlus1.encodingIndicator = (EncodingIndicator)MRBA;
                for (int i = 0; i < 5; i++)
                {
                    if (allBitArray.Get(12 + EK * 4 + 4 + 3 + i))
                        PADA |= (byte)(1 << (4 - i));
                }
                // Length stores PADA, the character count, not the bit width derived from it.
                cPIPlus1.Length = PADA;
                // according to the Encoding Values to deciding the Encoding partition Length
                EncodingIndicator encodingIndicator = (EncodingIndicator)MRBA;

                // Widths match DeCodingCPIPlus, so the offsets of the serial length nibble and the
                // serial stay the same.
                switch (encodingIndicator)
                {
                    case EncodingIndicator.VariableLength7bitASCII:
                        SerialLengthBitary = new BitArray(PADA * 7);
                        break;

                    case EncodingIndicator.VariableLengthFileSafeURISafe:
                        SerialLengthBitary = new BitArray(PADA * 6);
                        break;

                    case EncodingIndicator.VariableLengthInteger:
                        SerialLengthBitary = new BitArray((int)Math.Ceiling(PADA * Math.Log(10) / Math.Log(2)));
                        break;

                    case EncodingIndicator.VariableLengthLowerHexadecimal:
                        SerialLengthBitary = new BitArray(PADA * 4);
                        break;

                    case EncodingIndicator.VariableLengthUpperHexadecimal:
                        SerialLengthBitary = new BitArray(PADA * 4);
                        break;

                    case EncodingIndicator.VariableLengthURNCode:
                        SerialLengthBitary = new BitArray((int)(Math.Ceiling((decimal)PADA / 3) * 16));
                        break;

                    case EncodingIndicator.ReservedForFutureUse:
                        break;

                    default:
                        SerialLengthBitary = new BitArray(PADA * 7);
                        break;
                }

                for (int i = 0; i < Componentbitary.Count; i++)
                {
                    Componentbitary.Set(i, allBitArray.Get(i + 12));
                }

                for (int i = 0; i < SerialLengthBitary.Count; i++)
                {
                    SerialLengthBitary.Set(i, allBitArray.Get(i + 12 + Componentbitary.Count + 4 + 8));
                }
                //calculate the SerialPad value
                byte temp = 0;
                for (int i = 0; i < 4; i++)
                {
                    if (allBitArray.Get(i + 12 + Componentbitary.Count + 4 + 8 + SerialLengthBitary.Count))
                        temp |= (byte)(1 << (3 - i));
                }
                //calculate the whole Serial Pad Size
                Serialbitary = new BitArray(RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(temp));

                for (int i = 0; i < Serialbitary.Count; i++)
                {
                    Serialbitary.Set(i, allBitArray.Get(i + 12 + Componentbitary.Count + 4 + 8 + SerialLengthBitary.Count + 4));
                }
                byte[] PrefxMapping = RensaRelCommon.BitArray2Bytes(Serialbitary);

                byte[] PrefxM = new byte[sizeof(ulong)];
                int ss = PrefxM.Length - 1;

                if (PrefxM.Length >= PrefxMapping.Length)
                    for (int i = PrefxMapping.Length - 1; i >= 0; i--)
                    {
                        PrefxM[ss--] = PrefxMapping[i];
                    }
                else
                {
                    for (int i = PrefxMapping.Length - 1; i >= (PrefxMapping.Length - PrefxM.Length); i--)
                    {
                        PrefxM[ss--] = PrefxMapping[i];
                    }
                }
                Array.Reverse(PrefxM);
                GS1Serial = BitConverter.ToUInt64(PrefxM, 0).ToString();

                //here decode the partition part
                GS1Prefx = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(Componentbitary);
                GS1Component = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(SerialLengthBitary, (EncodingIndicator)MRBA, PADA);
                //for cpi+
                cPIPlus1.Prefx = GS1Prefx;
                // In this mode Prefx gets the whole digit string, not split, and Component gets
                // the decoded text.
                cPIPlus1.Component = GS1Component;
                cPIPlus1.Serial = GS1Serial;
            }
            // The link is assembled in the same order as the return value of DeCodingCPIPlus:
            // digits, decoded part, then /8011/ and the serial.
            string GS1DigitalLinkUR = "https://id.gs1.org/8010/";
            GS1DigitalLinkUR += GS1Prefx;
            GS1DigitalLinkUR += GS1Component;
            GS1DigitalLinkUR += "/8011/";
            GS1DigitalLinkUR += GS1Serial;

            cPIPlus1.Gs1DigitalLink = GS1DigitalLinkUR;
            return cPIPlus1;
        }

        // 5.3.3.7 CPI+ IFA:385-3:202311
        /// <summary>
        /// decoding the Code Cpi+ epc data tan to It's Gs1 Web URI
        /// </summary>
        public string DeCodingCPIPlusPlus(byte[] EpcData)
        {
            //全字节化操作
            BitArray allBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

            //去除Pad前置的0
            int addZeroCount = 0;
            // Only the header differs here: the pattern sought is 1110 0110. Otherwise the search
            // and its eight-try limit match the other decoders.
            for (int i = 0; i < 8; i++)
            {
                //在技术协议中 CPI++ 的Header 是0xE6,为1110 0110 检测高6为为E6 过滤掉更高位的0 让符合匹配
                if (allBitArray.Get(0) == true && allBitArray.Get(1) == true && allBitArray.Get(2) == true && allBitArray.Get(3) == false &&
                    allBitArray.Get(4) == false && allBitArray.Get(5) == true && allBitArray.Get(6) == true && allBitArray.Get(7) == false)
                {
                    break;
                }
                else
                {
                    allBitArray = RensaRelCommon.LeftShift(1, allBitArray);
                    addZeroCount++;
                }
            }
            //Data Toggle 位
            BitArray DataTogglebitalt = new BitArray(1);

            //Encoding partition
            BitArray SerialLengthBitary = new BitArray(1);

            //Component Bit Array
            BitArray Componentbitary = new BitArray(1); //not fixed length. depend on ENI

            //Serial
            BitArray Serialbitary;

            //data partition =first 4bits
            var GS1Prefx = "";
            //AI 10 + Serializd GTIN
            var GS1Component = "";
            //AI 11 Decimal value of Serialized ComponentPartition,top 32 bits
            var GS1Serial = "";

            DataTogglebitalt.Set(0, allBitArray.Get(8));
            byte CPIFilterInt = 0;
            for (int i = 0; i < 3; i++)
            {
                if (allBitArray.Get(9 + i))
                    CPIFilterInt |= (byte)(1 << (2 - i));
            }
            byte MRBA = 0, PADA = 0;
            int EK = 0;// the value of the encoding partition depends on the CPI Filter  Value
            // Holds the number of bits between bit 12 and the serial length nibble. The fields
            // after the serial are located from this count.
            int TotalDecodingBitLength = 0;// the total length of the Identification Key partition
            bool NumericalMode = false;
            // Same terminator scan as DeCodingCPIPlus.
            for (int i = 0; i < 30; i++)
            {
                if (allBitArray.Get(i * 4 + 12) && allBitArray.Get(i * 4 + 12 + 1) && allBitArray.Get(i * 4 + 12 + 2) && allBitArray.Get(i * 4 + 12 + 3))
                {
                    //获取Encoding Indicator
                    EK = i;
                    NumericalMode = true;
                    break;
                }
                else if (allBitArray.Get(i * 4 + 12) && allBitArray.Get(i * 4 + 12 + 1) && allBitArray.Get(i * 4 + 12 + 2) && allBitArray.Get(i * 4 + 12 + 3) == false)
                {
                    EK = i;
                    break;
                }
            }
            if (NumericalMode)
            {
                //Componentbitary
                Componentbitary = new BitArray(4 * EK);
                for (int i = 0; i < Componentbitary.Count; i++)
                {
                    Componentbitary.Set(i, allBitArray.Get(i + 12));
                }
                GS1Prefx = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(Componentbitary);

                //Serial
                byte SerialLengt = 0;
                for (int i = 0; i < 4; i++)
                {
                    if (allBitArray.Get(i + 12 + Componentbitary.Count + 4))
                        SerialLengt |= (byte)(1 << (3 - i));
                }
                Serialbitary = new BitArray(RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(SerialLengt));
                for (int i = 0; i < Serialbitary.Count; i++)
                {
                    Serialbitary.Set(i, allBitArray.Get(i + 12 + Componentbitary.Count + 4 + 4));
                }
                byte[] PrefxMapping = RensaRelCommon.BitArray2Bytes(Serialbitary);

                byte[] PrefxM = new byte[sizeof(ulong)];
                int ss = PrefxM.Length - 1;

                if (PrefxM.Length >= PrefxMapping.Length)
                    for (int i = PrefxMapping.Length - 1; i >= 0; i--)
                    {
                        PrefxM[ss--] = PrefxMapping[i];
                    }
                else
                {
                    for (int i = PrefxMapping.Length - 1; i >= (PrefxMapping.Length - PrefxM.Length); i--)
                    {
                        PrefxM[ss--] = PrefxMapping[i];
                    }
                }
                Array.Reverse(PrefxM);
                // After the serial, TotalDecodingBitLength is set to the digit bits plus the
                // terminator nibble. For example, EK = 9 gives 40, and 12 + 40 = 52 is where the
                // serial length nibble was read.
                GS1Serial = BitConverter.ToUInt64(PrefxM, 0).ToString();
                //reserved for index
                TotalDecodingBitLength = Componentbitary.Count + 4;
            }
            else
            {
                //Componentbitary
                Componentbitary = new BitArray(EK * 4);
                for (int i = 0; i < 3; i++)
                {
                    if (allBitArray.Get(12 + EK * 4 + 4 + i))
                        MRBA |= (byte)(1 << (2 - i));
                }
                for (int i = 0; i < 5; i++)
                {
                    if (allBitArray.Get(12 + EK * 4 + 4 + 3 + i))
                        PADA |= (byte)(1 << (4 - i));
                }
                // according to the Encoding Values to deciding the Encoding partition Length
                EncodingIndicator encodingIndicator = (EncodingIndicator)MRBA;

                switch (encodingIndicator)
                {
                    case EncodingIndicator.VariableLength7bitASCII:
                        SerialLengthBitary = new BitArray(PADA * 7);
                        break;

                    case EncodingIndicator.VariableLengthFileSafeURISafe:
                        SerialLengthBitary = new BitArray(PADA * 6);
                        break;

                    case EncodingIndicator.VariableLengthInteger:
                        SerialLengthBitary = new BitArray((int)Math.Ceiling(PADA * Math.Log(10) / Math.Log(2)));
                        break;

                    case EncodingIndicator.VariableLengthLowerHexadecimal:
                        SerialLengthBitary = new BitArray(PADA * 4);
                        break;

                    case EncodingIndicator.VariableLengthUpperHexadecimal:
                        SerialLengthBitary = new BitArray(PADA * 4);
                        break;

                    case EncodingIndicator.VariableLengthURNCode:
                        SerialLengthBitary = new BitArray((int)(Math.Ceiling((decimal)PADA / 3) * 16));
                        break;

                    case EncodingIndicator.ReservedForFutureUse:
                        break;

                    default:
                        SerialLengthBitary = new BitArray(PADA * 7);
                        break;
                }

                for (int i = 0; i < Componentbitary.Count; i++)
                {
                    Componentbitary.Set(i, allBitArray.Get(i + 12));
                }

                for (int i = 0; i < SerialLengthBitary.Count; i++)
                {
                    SerialLengthBitary.Set(i, allBitArray.Get(i + 12 + Componentbitary.Count + 4 + 8));
                }
                //calculate the SerialPad value
                byte temp = 0;
                for (int i = 0; i < 4; i++)
                {
                    if (allBitArray.Get(i + 12 + Componentbitary.Count + 4 + 8 + SerialLengthBitary.Count))
                        temp |= (byte)(1 << (3 - i));
                }
                //calculate the whole Serial Pad Size
                Serialbitary = new BitArray(RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(temp));

                for (int i = 0; i < Serialbitary.Count; i++)
                {
                    Serialbitary.Set(i, allBitArray.Get(i + 12 + Componentbitary.Count + 4 + 8 + SerialLengthBitary.Count + 4));
                }
                byte[] PrefxMapping = RensaRelCommon.BitArray2Bytes(Serialbitary);

                byte[] PrefxM = new byte[sizeof(ulong)];
                int ss = PrefxM.Length - 1;

                if (PrefxM.Length >= PrefxMapping.Length)
                    for (int i = PrefxMapping.Length - 1; i >= 0; i--)
                    {
                        PrefxM[ss--] = PrefxMapping[i];
                    }
                else
                {
                    for (int i = PrefxMapping.Length - 1; i >= (PrefxMapping.Length - PrefxM.Length); i--)
                    {
                        PrefxM[ss--] = PrefxMapping[i];
                    }
                }
                Array.Reverse(PrefxM);
                GS1Serial = BitConverter.ToUInt64(PrefxM, 0).ToString();

                //here decode the partition part
                GS1Prefx = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(Componentbitary);
                GS1Component = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(SerialLengthBitary, (EncodingIndicator)MRBA, PADA);
                // Here the count also includes the 8 indicator and length bits and the encoded
                // part. EK = 9 with a 70-bit part gives 36 + 4 + 8 + 70 = 118, so the nibble is at
                // 130, as in DeCodingCPIPlus.
                TotalDecodingBitLength = Componentbitary.Count + 4 + 8 + SerialLengthBitary.Count;
            }
            //here decode the partition part (AI=urn and AI=TOP)
            BitArray ServiceLevel = new BitArray(1);
            // A one-bit service level and a 6-bit length come right after the serial.
            BitArray Length = new BitArray(6);

            string URNCODE = "";
            // The service level bit sits at 12 + TotalDecodingBitLength + 4 for the serial length
            // nibble + the serial width.
            ServiceLevel.Set(0, allBitArray.Get(12 + TotalDecodingBitLength + 4 + Serialbitary.Count));
            for (int i = 0; i < Length.Count; i++)
            {
                Length.Set(i, allBitArray.Get(i + 12 + TotalDecodingBitLength + 4 + Serialbitary.Count + ServiceLevel.Count));
            }

            // BitArray2Int turns the six length bits into the character count of the trailing
            // text.
            int StringLength = RensaRelCommon.BitArray2Int(Length);
            BitArray URNData;
            // Service level 0 sizes the text in 16-bit blocks of up to three characters, and level
            // 1 uses 7 bits per character. Ten characters take ceil(10 / 3) * 16 = 64 bits at
            // level 0 or 70 bits at level 1.
            if (ServiceLevel.Get(0) == false)
            {
                //quintet
                URNData = new BitArray((int)(Math.Ceiling((decimal)StringLength / 3) * 16));
            }
            else
            {
                //septet
                URNData = new BitArray(StringLength * 7);
            }

            for (int i = 0; i < URNData.Count; i++)
            {
                // The text bits start after the service level bit and the six length bits.
                URNData.Set(i, allBitArray.Get(i + 12 + TotalDecodingBitLength + 4 + Serialbitary.Count + ServiceLevel.Count + Length.Count));
            }
            if (ServiceLevel.Get(0) == false)
            {
                // Level 0 decodes through BitArray2URNCode40. Level 1 goes through the 7-bit ASCII
                // path with StringLength characters.
                URNCODE = RensaRelCommon.BitArray2URNCode40(URNData);
            }
            else
            {
                URNCODE = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(URNData, EncodingIndicator.VariableLength7bitASCII, StringLength);
            }
            // The decoded text becomes the host of the link in place of id.gs1.org. The path after
            // it is built just as in DeCodingCPIPlus.
            return "https://" + URNCODE + "/8010/" + GS1Prefx + GS1Component + "/8011/" + GS1Serial;
        }
    }
}
