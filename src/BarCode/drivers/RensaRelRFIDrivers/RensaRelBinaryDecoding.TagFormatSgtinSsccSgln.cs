/*
 * Turns raw EPC bank bytes read from RFID tags into text identifiers. It produces EPC tag URIs for
 * the SGTIN-198, SSCC-96, SGLN-96, SGLN-195 and GRAI-96 layouts, and id.gs1.org Digital Link
 * addresses for the SGTIN+, DSGTIN+, SSCC+ and SGLN+ layouts. Every method first builds a bit
 * array through RensaRelCommon.Bytes2BitArray and BigEndingChange, then reads fields at fixed bit
 * offsets counted from index 0 of that array. The methods that test an eight-bit header pattern
 * shift the array until the pattern sits at index 0, while the three 96-bit decoders skip that
 * search and take filter and partition straight from the second input byte. The URI decoders pack
 * numeric fields into an eight-byte buffer and read them as a ulong, and the Digital Link decoders
 * hand their bit fields to RensaRelCommon converters instead. These methods read and write only
 * locals, so calls do not depend on each other.
 */
using System;
using System.Collections;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    /// <summary>
    /// Decodes raw EPC memory bytes from RFID tags into EPC tag URIs (sgtin-198, sscc, sgln, grai)
    /// or GS1 Digital Link web addresses (SGTIN+, DSGTIN+, SSCC+, SGLN+). Each method works on a
    /// bit array that RensaRelCommon builds so that index 0 is the first bit of the header, and
    /// every field offset below counts from that position.
    /// </summary>
    public partial class RensaRelBinaryDecoding
    {
        /// <summary>
        /// 进行SGTIN-198二进制数据解码，返回standard格式数据
        /// </summary>
        /// <param name="EpcData">需解码二进制数据，字节型数组</param>
        /// <returns>standard格式数据字符串</returns>
        public string DeCodingSGTIN198TagFormat(byte[] EpcData)
        {
            //字节转二进制并将二进制翻转
            BitArray arrSourceEpc = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            // Header alignment: the loop below tests bits 0 to 7 against one fixed pattern. On a
            // mismatch it replaces the array with RensaRelCommon.LeftShift(1, arrSourceEpc) and
            // tests again, up to eight times. If no try matches, decoding still goes on with the
            // array from the last shift, and every later offset assumes the header now starts at
            // index 0. NumCount only counts the tries here and is reused later as a write index
            // into the eight-byte buffers.
            int NumCount = 0;
            //去除二进制数前面的0
            for (int i = 0; i < 8; i++)
            {
                // The expected pattern, from bit 0 to bit 7, is 0,0,1,1,0,1,1,0. The loop counter
                // i does not pick the bits: each try re-reads indices 0 to 7 of the newly shifted
                // array.
                if (arrSourceEpc.Get(0) == false && arrSourceEpc.Get(1) == false && arrSourceEpc.Get(2) == true && arrSourceEpc.Get(3) == true &&
                    arrSourceEpc.Get(4) == false && arrSourceEpc.Get(5) == true && arrSourceEpc.Get(6) == true && arrSourceEpc.Get(7) == false)
                    break;
                else
                {
                    // Reassigns arrSourceEpc, so the next test and all later field reads use the
                    // shifted array rather than the one first built from EpcData.
                    arrSourceEpc = RensaRelCommon.LeftShift(1, arrSourceEpc);
                    NumCount++;
                }
            }
            //获取分隔符1
            byte Partition1 = 0;
            // Bits 8, 9 and 10 form a 3-bit value with bit 8 most significant. The shift 2 - i
            // gives the weights 4, 2 and 1, so bits 1,0,1 give 5. The value is printed unchanged
            // as the first number of the URI.
            for (int i = 0; i < 3; i++)
            {
                if (arrSourceEpc.Get(8 + i))
                {
                    Partition1 |= (byte)(0x01 << (2 - i));//转换为byte型
                }
            }
            //获取分隔符2
            byte Partition2 = 0;
            // Bits 11 to 13 form the partition value in the same way, in the range 0 to 7. It
            // chooses the field widths in the switch below and the digit padding in the returned
            // URI.
            for (int i = 0; i < 3; i++)
            {
                if (arrSourceEpc.Get(11 + i))
                {
                    Partition2 |= (byte)(0x01 << (2 - i));//转换为byte型
                }
            }
            //根据分隔符对二级制数据进行分割
            BitArray GTINPrefixNumData;//GTIN-14首位数据
            BitArray GTINBaseNumData;//GTIN-14基础数据
            BitArray SerialData;//SERIAL序列号数据
            // Each case splits 44 bits between GTINPrefixNumData and GTINBaseNumData (40+4, 37+7,
            // 34+10, 30+14, 27+17, 24+20, 20+24). Every case gives the serial 140 bits, read as 20
            // characters of 7 bits. Partition 7 falls to default and reuses the widths of
            // partition 6, but the padding at the end still uses 7.
            switch (Partition2)
            {
                case 0://GTIN-14的首位数据用4个bit表示
                    GTINPrefixNumData = new BitArray(40);//GTIN-14的首位数据
                    GTINBaseNumData = new BitArray(4);
                    SerialData = new BitArray(20 * 7);
                    break;
                case 1://GTIN-14的首位数据用7个bit表示
                    GTINPrefixNumData = new BitArray(37);//GTIN-14的首位数据
                    GTINBaseNumData = new BitArray(7);
                    SerialData = new BitArray(20 * 7);
                    break;
                case 2://GTIN-14的首位数据用10个bit表示
                    GTINPrefixNumData = new BitArray(34);//GTIN-14的首位数据
                    GTINBaseNumData = new BitArray(10);
                    SerialData = new BitArray(20 * 7);
                    break;
                case 3://GTIN-14的首位数据用14个bit表示
                    GTINPrefixNumData = new BitArray(30);//GTIN-14的首位数据
                    GTINBaseNumData = new BitArray(14);
                    SerialData = new BitArray(20 * 7);
                    break;
                case 4://GTIN-14的首位数据用17个bit表示
                    GTINPrefixNumData = new BitArray(27);//GTIN-14的首位数据
                    GTINBaseNumData = new BitArray(17);
                    SerialData = new BitArray(20 * 7);
                    break;
                case 5://GTIN-14的首位数据用20个bit表示
                    GTINPrefixNumData = new BitArray(24);//GTIN-14的首位数据
                    GTINBaseNumData = new BitArray(20);
                    SerialData = new BitArray(20 * 7);
                    break;
                case 6://GTIN-14的首位数据用24个bit表示
                    GTINPrefixNumData = new BitArray(20);//GTIN-14的首位数据
                    GTINBaseNumData = new BitArray(24);
                    SerialData = new BitArray(20 * 7);
                    break;
                default://默认按照分隔符6处理
                    GTINPrefixNumData = new BitArray(20);//GTIN-14的首位数据
                    GTINBaseNumData = new BitArray(24);
                    SerialData = new BitArray(20 * 7);
                    break;
            }

            // The first field starts at bit 14, right after 8 header bits, 3 filter bits and 3
            // partition bits. Where it ends depends on the width chosen above; for partition 5 it
            // covers bits 14 to 37.
            for (int i = 0; i < GTINPrefixNumData.Count; i++)
                GTINPrefixNumData.Set(i, arrSourceEpc.Get(i + 14));
            byte[] arrPNGTIN = RensaRelCommon.BitArray2Bytes(GTINPrefixNumData);//不足八位时，向左对齐
            // The bytes are copied right-aligned into an eight-byte buffer. The last source byte
            // goes to index 7, the one before it to index 6, and so on, which leaves zero bytes in
            // front when the source is shorter.
            byte[] arrTPNGTIN = new byte[8];
            NumCount = arrTPNGTIN.Length - 1;

            if (arrTPNGTIN.Length >= arrPNGTIN.Length)//保留位不足8个字节时
            {
                // NumCount starts at 7 and moves down by one per copied byte, so it never goes
                // below zero while the source has eight bytes or fewer.
                for (int i = arrPNGTIN.Length - 1; i >= 0; i--)
                {
                    arrTPNGTIN[NumCount--] = arrPNGTIN[i];
                }
            }
            else//保留位超出8个字节
            {
                // When the source holds more than eight bytes, only its last eight are copied. The
                // loop stops at index Length - 8, so any leading bytes are dropped.
                for (int i = arrPNGTIN.Length - 1; i >= arrPNGTIN.Length - arrTPNGTIN.Length; i--)
                {
                    arrTPNGTIN[NumCount--] = arrPNGTIN[i];
                }
            }
            // Reversing puts the last source byte at index 0. On a little-endian platform,
            // BitConverter.ToUInt64 treats index 0 as the lowest byte, so the buffer is read as a
            // big-endian number. Source bytes {0x01, 0x02} become {0,0,0,0,0,0,1,2}, then
            // {2,1,0,0,0,0,0,0}, and the result is 0x0102 = 258.
            Array.Reverse(arrTPNGTIN);
            ulong PNGTIN_GTIN = BitConverter.ToUInt64(arrTPNGTIN, 0);

            //GTIN-14的基础数据字段
            for (int i = 0; i < GTINBaseNumData.Count; i++)
                GTINBaseNumData.Set(i, arrSourceEpc.Get(i + 14 + GTINPrefixNumData.Count));
            // The second field begins at 14 plus the first field's width, so for partition 5 it
            // covers bits 38 to 57. It is turned into a ulong by the same right-aligned copy,
            // reverse and ToUInt64 steps.
            byte[] arrGTINB = RensaRelCommon.BitArray2Bytes(GTINBaseNumData);//不足八位时，向左对齐
            byte[] arrTGTINB = new byte[8];
            NumCount = arrTGTINB.Length - 1;

            if (arrTGTINB.Length >= arrGTINB.Length)//保留位不足8个字节时
            {
                for (int i = arrGTINB.Length - 1; i >= 0; i--)
                {
                    arrTGTINB[NumCount--] = arrGTINB[i];
                }
            }
            else//保留位超出8个字节
            {
                for (int i = arrGTINB.Length - 1; i >= arrGTINB.Length - arrTGTINB.Length; i--)
                {
                    arrTGTINB[NumCount--] = arrGTINB[i];
                }
            }
            // Same reversal as for the first field, so both numbers are read with the same byte
            // order.
            Array.Reverse(arrTGTINB);
            ulong PNGTINB_GTIN = BitConverter.ToUInt64(arrTGTINB, 0);

            //序列号字段
            for (int i = 0; i < SerialData.Count; i++)
                SerialData.Set(i, arrSourceEpc.Get(i + 14 + GTINPrefixNumData.Count + GTINBaseNumData.Count));

            // The serial starts at 14 + 44 = 58 and runs to bit 197, so the bit array must hold at
            // least 198 bits or BitArray.Get throws ArgumentOutOfRangeException. In the URI, the
            // first number is padded to 12 - Partition2 digits and the second to Partition2 + 1,
            // which totals 13; partition 5 gives 7 and 6 digits. PadLeft only adds zeros, so a
            // value with more digits is kept whole.
            string SerialString = RensaRelCommon.CharArray2String(RensaRelCommon.BitArray2CharArray(SerialData));
            //'urn:epc:tag:sgtin-198:' + PartitionValue(PNGTIN高8bit) + '.' + 首位数据.GTIN高（12-数据分隔符2）位 + '.' +GTIN低（数据分隔符2+1）位
            return "urn:epc:tag:sgtin-198:" + Convert.ToInt16(Partition1).ToString() + "." +
                PNGTIN_GTIN.ToString().PadLeft(12 - Partition2, '0') + "." +
                PNGTINB_GTIN.ToString().PadLeft(Partition2 + 1, '0') + "." + SerialString.ToString();
        }

        /// <summary>
        /// 进行SGTIN-Plus二进制数据解码，返回standard格式数据
        /// </summary>
        /// <param name="EpcData">需解码二进制数据，字节型数组</param>
        /// <returns>standard格式数据字符串</returns>
        public string DeCodingSGTINPlusTagFormat(byte[] EpcData)
        {
            //字节转二进制并将二进制翻转
            BitArray arrSourceEpc = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            int NumCount = 0;
            //去除二进制数前面的0
            for (int i = 0; i < 8; i++)
            {
                // Same header search as above, here with the pattern 1,1,1,1,0,1,1,1 in bits 0 to
                // 7. It makes at most eight shifts and raises no error if the pattern is never
                // found.
                if (arrSourceEpc.Get(0) == true && arrSourceEpc.Get(1) == true && arrSourceEpc.Get(2) == true && arrSourceEpc.Get(3) == true &&
                    arrSourceEpc.Get(4) == false && arrSourceEpc.Get(5) == true && arrSourceEpc.Get(6) == true && arrSourceEpc.Get(7) == true)
                    break;
                else
                {
                    arrSourceEpc = RensaRelCommon.LeftShift(1, arrSourceEpc);
                    NumCount++;
                }
            }
            // Field layout after alignment: bit 8 is copied into ReservedBit and bits 9 to 11 into
            // Partition. Bits 12 to 67 hold 14 digits of 4 bits each, bits 68 to 70 the encoding
            // indicator, and bits 71 to 75 the character count. The serial bits start at 76.
            BitArray ReservedBit = new BitArray(1);//用于原有记号顺序不变
            BitArray GTINNumData = new BitArray(14 * 4);//GTIN数字型数据字段
            BitArray IndicatorData = new BitArray(1);//指示位数据--可变长度代码字段、编码指示符、指示符长度

            ReservedBit.Set(0, arrSourceEpc.Get(8));//获取保留第一个bit
            // Partition uses bits 9 to 11, with bit 9 weighted 4 and bit 11 weighted 1.
            byte Partition = 0;
            for (int i = 0; i < 3; i++)//数据分隔符
            {
                if (arrSourceEpc.Get(9 + i) == true)
                {
                    Partition |= (byte)(0x01 << (2 - i));//转换为byte型
                }
            }

            byte EncodingIndicator = 0;
            byte IndicatorLength = 0;
            // The indicator is 3 bits with bit 68 most significant, so it ranges from 0 to 7
            // before the cast to the EncodingIndicator enum.
            for (int i = 0; i < 3; i++)//编码指示符
            {
                if (arrSourceEpc.Get(68 + i) == true)
                {
                    EncodingIndicator |= (byte)(0x01 << (2 - i));//转换为byte型
                }
            }
            // The length is 5 bits, with bit 71 weighted 16 down to bit 75 weighted 1, so it
            // ranges from 0 to 31; bits 1,0,0,1,1 give 19. A length of 0 makes the serial field
            // zero bits wide for every sized case below.
            for (int i = 0; i < 5; i++)//编码指示符长度
            {
                if (arrSourceEpc.Get(71 + i) == true)
                {
                    IndicatorLength |= (byte)(0x01 << (4 - i));//转换为byte型
                }
            }

            // Copies the 56 fixed-length digit bits starting at bit 12. The converter's result is
            // placed after /01/ in the returned address.
            for (int i = 0; i < GTINNumData.Count; i++)
                GTINNumData.Set(i, arrSourceEpc.Get(i + 12));

            // The local byte EncodingIndicator shares its name with the enum. The cast names the
            // type, and the case labels spell out the full namespace to reach the enum members.
            switch ((EncodingIndicator)EncodingIndicator)//根据不同的编码位，存储相应的字符位
            {
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII://7bit ASCII编码
                    // 7 bits per character, so a length of 10 reserves 70 bits.
                    IndicatorData = new BitArray(IndicatorLength * 7);//根据可变字符长度定义数据长度
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthFileSafeURISafe://替代7bit ASCII编码一
                    // 6 bits per character, so a length of 10 reserves 60 bits.
                    IndicatorData = new BitArray(IndicatorLength * 6);//根据可变字符长度定义数据长度
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthLowerHexadecimal://替代7bit ASCII编码二
                    // 4 bits per character; the lower and upper hexadecimal forms reserve the same
                    // width.
                    IndicatorData = new BitArray(IndicatorLength * 4);//根据可变字符长度定义数据长度
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthUpperHexadecimal://替代7bit ASCII编码三
                    IndicatorData = new BitArray(IndicatorLength * 4);//根据可变字符长度定义数据长度
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthURNCode://替代7bit ASCII编码四
                    // Integer division groups characters in threes at 16 bits per group. A length
                    // of 7 gives 7 / 3 = 2 groups and 32 bits, and a remainder of one or two
                    // characters adds no bits.
                    IndicatorData = new BitArray(IndicatorLength / 3 * 16);//根据可变字符长度定义数据长度
                    break;
                // For the reserved encoding, IndicatorData stays a 1-bit array. One bit is still
                // copied below and passed to the serial converter.
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthInteger:
                    // Reserves ceil(length × log2 10) bits, about 3.32 bits per decimal digit. A
                    // length of 5 gives 16.61, which is rounded up to 17 bits.
                    IndicatorData = new BitArray((int)Math.Ceiling(IndicatorLength * (Math.Log(10) / Math.Log(2))));
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.ReservedForFutureUse:
                    break;
                // Indicator values without a named case are read as 7-bit characters, the same
                // width as the first case.
                default://默认7bit ASCII编码
                    IndicatorData = new BitArray(IndicatorLength * 7);//根据可变字符长度定义数据长度
                    break;
            }

            // Serial bits start at 12 + 56 + 8 = 76, just past the 3 indicator bits and the 5
            // length bits. Each copied index must exist in the array, or Get throws.
            for (int i = 0; i < IndicatorData.Count; i++)
                IndicatorData.Set(i, arrSourceEpc.Get(i + 12 + GTINNumData.Count + 8));

            string GTIN_AI = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GTINNumData);//获取GTIN的标准GS1字符串
            // The same indicator and length that sized IndicatorData are passed to the converter.
            // Both must stay in step if a case width changes.
            string SerialData = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(IndicatorData, (EncodingIndicator)EncodingIndicator, IndicatorLength);//获取序列号的标准GS1字符串
            //拼接成Element Tring
            return "https://id.gs1.org/01/" + GTIN_AI + "/" +
                "21/" + SerialData;
        }

        /// <summary>
        /// 进行DSGTIN-Plus二进制数据解码，返回standard格式数据
        /// </summary>
        /// <param name="EpcData">需解码二进制数据，字节型数组</param>
        /// <returns>standard格式数据字符串</returns>
        public string DeCodingDSGTINPlusTagFormat(byte[] EpcData)
        {
            //字节转二进制并将二进制翻转
            BitArray arrSourceEpc = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            int NumCount = 0;
            //去除二进制数前面的0
            for (int i = 0; i < 8; i++)
            {
                // Header search with the pattern 1,1,1,1,1,0,1,1 in bits 0 to 7, again with at
                // most eight shifts and no failure if it is never found.
                if (arrSourceEpc.Get(0) == true && arrSourceEpc.Get(1) == true && arrSourceEpc.Get(2) == true && arrSourceEpc.Get(3) == true &&
                    arrSourceEpc.Get(4) == true && arrSourceEpc.Get(5) == false && arrSourceEpc.Get(6) == true && arrSourceEpc.Get(7) == true)
                    break;
                else
                {
                    arrSourceEpc = RensaRelCommon.LeftShift(1, arrSourceEpc);
                    NumCount++;
                }
            }
            BitArray ReservedBit = new BitArray(1);//用于原有记号顺序不变
            BitArray GTINNumData = new BitArray(14 * 4);//GTIN数字型数据字段
            BitArray IndicatorData = new BitArray(1);//指示位数据--可变长度代码字段、编码指示符、指示符长度
            // Layout after alignment: bits 12 to 15 hold the date type, bits 16 to 31 the date,
            // bits 32 to 87 the 14 digits, bits 88 to 90 the encoding indicator and bits 91 to 95
            // the length. The serial starts at bit 96. Compared with SGTIN+, the digits,
            // indicator, length and serial all sit 20 bits further in.
            BitArray DateType = new BitArray(4);//日期类型位
            BitArray DateData = new BitArray(16);//日期位

            ReservedBit.Set(0, arrSourceEpc.Get(8));//获取保留第一个bit
            byte Filter = EpcData[1];
            byte EncodingIndicator = 0;
            byte IndicatorLength = 0;
            for (int i = 0; i < 3; i++)//编码指示符
            {
                // The indicator takes bits 88 to 90, most significant first, and ranges from 0 to
                // 7.
                if (arrSourceEpc.Get(88 + i) == true)
                {
                    EncodingIndicator |= (byte)(0x01 << (2 - i));//转换为byte型
                }
            }
            for (int i = 0; i < 5; i++)//编码指示符长度
            {
                // The length takes bits 91 to 95 with weights 16 down to 1, so it ranges from 0 to
                // 31.
                if (arrSourceEpc.Get(91 + i) == true)
                {
                    IndicatorLength |= (byte)(0x01 << (4 - i));//转换为byte型
                }
            }
            // The 56 digit bits start at bit 32, after the 20 date bits rather than right after
            // the filter as in SGTIN+.
            for (int i = 0; i < GTINNumData.Count; i++)
                GTINNumData.Set(i, arrSourceEpc.Get(i + 32));

            // The 4-bit date type sits at bits 12 to 15, ahead of the digits.
            for (int i = 0; i < 4; i++)
                DateType.Set(i, arrSourceEpc.Get(i + 12));
            // The 16 date bits at positions 16 to 31 are unpacked below through two bytes.
            for (int i = 0; i < 16; i++)
                DateData.Set(i, arrSourceEpc.Get(i + 16));
            // The first byte from BitArray2Bytes is cast to DateTypeIndicator, so the value
            // compared depends on where that converter places 4 bits inside a byte.
            byte[] arrDateType = RensaRelCommon.BitArray2Bytes(DateType);

            string sDateType = "";
            // Each listed date type maps to a GS1 application identifier string. For any other
            // value sDateType stays empty, and the address ends in ?= followed by the date digits.
            switch ((DateTypeIndicator)arrDateType[0])
            {
                case DateTypeIndicator.BestBeforeDate:
                    sDateType = "15";
                    break;
                case DateTypeIndicator.ExpirationDate:
                    sDateType = "17";
                    break;
                case DateTypeIndicator.FirstFreezeDate:
                    sDateType = "7006";
                    break;
                case DateTypeIndicator.HarvestDate:
                    sDateType = "7007";
                    break;
                case DateTypeIndicator.PackagingDate:
                    sDateType = "13";
                    break;
                case DateTypeIndicator.ProductionDate:
                    sDateType = "11";
                    break;
                case DateTypeIndicator.SellByDate:
                    sDateType = "16";
                    break;
            }

            // The 16 date bits split 7 + 4 + 5. The year is the top 7 bits of the first byte. The
            // month is the lowest bit of the first byte followed by the top 3 bits of the second,
            // so a first byte ending in 1 and a second starting 1,0,0 gives 8 + 4 = 12. The day is
            // the low 5 bits of the second byte. Each part is formatted with at least two digits,
            // so a year above 99 prints three.
            byte[] arrDateData = RensaRelCommon.BitArray2Bytes(DateData);
            //年 2000年开始，7bits
            string Date_YY = Convert.ToInt16(arrDateData[0] >> 1).ToString("00");
            //月 4bits
            string Date_MM = Convert.ToInt16((arrDateData[0] & 0x01) << 3 | arrDateData[1] >> 5).ToString("00");
            //日 5bits
            string Date_DD = Convert.ToInt16(arrDateData[1] & 0x1F).ToString("00");

            // Same bit widths per indicator as in SGTIN+, except for the integer case below.
            switch ((EncodingIndicator)EncodingIndicator)//根据不同的编码位，存储相应的字符位
            {
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII://7bit ASCII编码
                    IndicatorData = new BitArray(IndicatorLength * 7);//根据可变字符长度定义数据长度
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthFileSafeURISafe://替代7bit ASCII编码一
                    IndicatorData = new BitArray(IndicatorLength * 6);//根据可变字符长度定义数据长度
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthLowerHexadecimal://替代7bit ASCII编码二
                    IndicatorData = new BitArray(IndicatorLength * 4);//根据可变字符长度定义数据长度
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthUpperHexadecimal://替代7bit ASCII编码三
                    IndicatorData = new BitArray(IndicatorLength * 4);//根据可变字符长度定义数据长度
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthURNCode://替代7bit ASCII编码四
                    IndicatorData = new BitArray(IndicatorLength / 3 * 16);//根据可变字符长度定义数据长度
                    break;
                // Here the integer indicator, like the reserved one, leaves IndicatorData at its
                // initial 1 bit, so a single bit is copied and passed on.
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthInteger:
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.ReservedForFutureUse:
                    break;
                default://默认7bit ASCII编码
                    IndicatorData = new BitArray(IndicatorLength * 7);//根据可变字符长度定义数据长度
                    break;
            }

            // Serial bits start at 12 + 56 + 8 + 4 + 16 = 96, the first bit after the length
            // field.
            for (int i = 0; i < IndicatorData.Count; i++)
                IndicatorData.Set(i, arrSourceEpc.Get(i + 12 + GTINNumData.Count + 8 + DateType.Count + DateData.Count));

            string GTIN_AI = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GTINNumData);//获取GTIN的标准GS1字符串
            // The address places the date as a query string after the serial path: the application
            // identifier, '=', then the six date digits.
            string SerialData = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(IndicatorData, (EncodingIndicator)EncodingIndicator, IndicatorLength);//获取序列号的标准GS1字符串
            //拼接成Element Tring
            return "https://id.gs1.org/01/" + GTIN_AI + "/" +
                "21/" + SerialData + "?" + sDateType + "=" + Date_YY + Date_MM + Date_DD;
        }


        /// <summary>
        /// 进行SSCC-96二进制数据解码，返回standard格式数据
        /// </summary>
        /// <param name="EpcData">需解码二进制数据，字节型数组</param>
        /// <returns>standard格式数据字符串</returns>
        public string DeCodingSSCC96TagFormat(byte[] EpcData)
        {
            //字节转二进制并将二进制翻转
            BitArray arrSourceEpc = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            //先从arrSourceEpc头部截取8位
            int iFilterValue = ((EpcData[1] & 0xE0) >> 5);
            //分隔符
            int TagLength = (EpcData[1] & 0x1C) >> 2;
            // No header search here: filter and partition come straight from the second input
            // byte, so EpcData must hold at least two bytes. The top 3 bits are the filter and the
            // next 3 the partition; 0x34 (0011 0100) gives filter 1 and partition 5. Field reads
            // below start at bit 14 of arrSourceEpc, so the header is expected at index 0.
            BitArray CompanyPrefix;
            BitArray SerialReferenceData;
            BitArray ReservedBit;
            int NumCount = 0;
            // Each case splits 58 bits between the company prefix and the serial reference (40+18,
            // 37+21, 34+24, 30+28, 27+31, 24+34, 20+38) and keeps 24 reserved bits. The fields
            // therefore end at bit 14 + 58 + 24 - 1 = 95, and the array needs at least 96 bits.
            // Partition 7 takes the default, which has the widths of partition 6.
            switch (TagLength)//数据分隔符控制
            {
                case 0://引导前缀取12位数据，最长可表示12位整数，序列参考号6个字符
                    CompanyPrefix = new BitArray(40);//引导前缀
                    SerialReferenceData = new BitArray(18);//序列参考号
                    ReservedBit = new BitArray(24);//保留值
                    break;
                case 1://引导前缀取11位数据，最长可表示11位整数，序列参考号7个字符
                    CompanyPrefix = new BitArray(37);//引导前缀
                    SerialReferenceData = new BitArray(21);//序列参考号
                    ReservedBit = new BitArray(24);//保留值
                    break;
                case 2://引导前缀取10位数据，最长可表示10位整数，序列参考号8个字符
                    CompanyPrefix = new BitArray(34);//引导前缀
                    SerialReferenceData = new BitArray(24);//序列参考号
                    ReservedBit = new BitArray(24);//保留值
                    break;
                case 3://引导前缀取9位数据，最长可表示9位整数，序列参考号9个字符
                    CompanyPrefix = new BitArray(30);//引导前缀
                    SerialReferenceData = new BitArray(28);//序列参考号
                    ReservedBit = new BitArray(24);//保留值
                    break;
                case 4://引导前缀取8位数据，最长可表示8位整数，序列参考号10个字符
                    CompanyPrefix = new BitArray(27);//引导前缀
                    SerialReferenceData = new BitArray(31);//序列参考号
                    ReservedBit = new BitArray(24);//保留值
                    break;
                case 5://引导前缀取7位数据，最长可表示7位整数，序列参考号11个字符
                    CompanyPrefix = new BitArray(24);//引导前缀
                    SerialReferenceData = new BitArray(34);//序列参考号
                    ReservedBit = new BitArray(24);//保留值
                    break;
                case 6://引导前缀取6位数据，最长可表示6位整数，序列参考号12个字符
                    CompanyPrefix = new BitArray(20);//引导前缀
                    SerialReferenceData = new BitArray(38);//序列参考号
                    ReservedBit = new BitArray(24);//保留值
                    break;
                default://默认按照分隔符6处理
                    CompanyPrefix = new BitArray(20);//引导前缀
                    SerialReferenceData = new BitArray(38);//序列参考号
                    ReservedBit = new BitArray(24);//保留值
                    break;
            }

            // Prefix bits start at 14; for partition 5 they cover bits 14 to 37.
            for (int i = 0; i < CompanyPrefix.Count; i++)
                CompanyPrefix.Set(i, arrSourceEpc.Get(i + 14));
            byte[] arrCPSSCC = RensaRelCommon.BitArray2Bytes(CompanyPrefix);
            // Same right-aligned copy into eight bytes as in the other decoders. After reverse and
            // ToUInt64, the buffer reads as a big-endian value on a little-endian platform.
            byte[] arrTCPSSCC = new byte[8];
            NumCount = arrTCPSSCC.Length - 1;

            //引导前缀赋值
            //不足八位时，向左对齐
            if (arrTCPSSCC.Length >= arrCPSSCC.Length)//保留位不足8个字节时
            {
                for (int i = arrCPSSCC.Length - 1; i >= 0; i--)
                {
                    arrTCPSSCC[NumCount--] = arrCPSSCC[i];//反向赋值
                }
            }
            else//保留位超出8个字节
            {
                for (int i = arrCPSSCC.Length - 1; i >= arrCPSSCC.Length - arrTCPSSCC.Length; i--)
                {
                    arrTCPSSCC[NumCount--] = arrCPSSCC[i];//反向赋值
                }
            }
            Array.Reverse(arrTCPSSCC);//反向
            ulong PNSSCC_SSCC = BitConverter.ToUInt64(arrTCPSSCC, 0);//GTIN数据

            //序列参考号赋值
            for (int i = 0; i < SerialReferenceData.Count; i++)
                SerialReferenceData.Set(i, arrSourceEpc.Get(i + 14 + CompanyPrefix.Count));
            // The serial reference starts right after the prefix, at bit 38 for partition 5, where
            // it covers 34 bits up to 71. It goes through the same packing.
            byte[] arrSRDSSCC = RensaRelCommon.BitArray2Bytes(SerialReferenceData);
            byte[] arrTSRDSSCC = new byte[8];
            NumCount = arrTSRDSSCC.Length - 1;

            //引导前缀赋值
            //不足八位时，向左对齐
            if (arrTSRDSSCC.Length >= arrSRDSSCC.Length)//保留位不足8个字节时
            {
                for (int i = arrSRDSSCC.Length - 1; i >= 0; i--)//反向赋值
                {
                    arrTSRDSSCC[NumCount--] = arrSRDSSCC[i];//反向赋值
                }
            }
            else//保留位超出8个字节
            {
                for (int i = arrSRDSSCC.Length - 1; i >= arrSRDSSCC.Length - arrTSRDSSCC.Length; i--)
                {
                    arrTSRDSSCC[NumCount--] = arrSRDSSCC[i];//反向赋值
                }
            }
            Array.Reverse(arrTSRDSSCC);//反向
            ulong SRDSSCC_SSCC = BitConverter.ToUInt64(arrTSRDSSCC, 0);//SSCC数据

            //保留值赋值
            for (int i = 0; i < ReservedBit.Count; i++)
                ReservedBit.Set(i, arrSourceEpc.Get(i + 14 + CompanyPrefix.Count + SerialReferenceData.Count));
            // Reserved bits start at 14 + 58 = 72 in every case and are packed the same way.
            byte[] arrRBSSCC = RensaRelCommon.BitArray2Bytes(ReservedBit);
            byte[] arrTRBSSCC = new byte[8];
            NumCount = arrTRBSSCC.Length - 1;

            //引导前缀赋值
            //不足八位时，向左对齐
            if (arrTRBSSCC.Length >= arrRBSSCC.Length)//保留位不足8个字节时
            {
                for (int i = arrRBSSCC.Length - 1; i >= 0; i--)
                {
                    arrTRBSSCC[NumCount--] = arrRBSSCC[i];//反向赋值
                }
            }
            else//保留位超出8个字节
            {
                for (int i = arrRBSSCC.Length - 1; i >= arrRBSSCC.Length - arrTRBSSCC.Length; i--)
                {
                    arrTRBSSCC[NumCount--] = arrRBSSCC[i];//反向赋值
                }
            }
            Array.Reverse(arrTRBSSCC);//反向
            // URI digits: the prefix is padded to 12 - partition and the serial reference to
            // partition + 5, so 17 in all; partition 5 gives 7 and 10 digits. The filter prints as
            // its plain number, 0 to 7.
            ulong RBSSCC_SSCC = BitConverter.ToUInt64(arrTRBSSCC, 0);//SSCC数据

            //'urn:epc:tag:sscc-96:' + FLTVALUE低5bit.PNSSCC.SSCC高（12-分隔符）位 + '.' + SSCC低（分隔符+5）位
            return "urn:epc:tag:sscc-96:" + iFilterValue.ToString() + "." + PNSSCC_SSCC.ToString().PadLeft(12 - TagLength, '0') + "." + SRDSSCC_SSCC.ToString().PadLeft(TagLength + 5, '0');
        }

        /// <summary>
        /// 进行SSCC-Plus二进制数据解码，返回standard格式数据
        /// </summary>
        /// <param name="EpcData">需解码二进制数据，字节型数组</param>
        /// <returns>standard格式数据字符串</returns>
        public string DeCodingSSCCPlusTagFormat(byte[] EpcData)
        {
            //字节转二进制并将二进制翻转
            BitArray arrSourceEpc = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            int NumCount = 0;
            //去除二进制数前面的0
            for (int i = 0; i < 8; i++)
            {
                // Header search with the pattern 1,1,1,1,1,0,0,1 in bits 0 to 7, with at most
                // eight shifts.
                if (arrSourceEpc.Get(0) == true && arrSourceEpc.Get(1) == true && arrSourceEpc.Get(2) == true && arrSourceEpc.Get(3) == true &&
                    arrSourceEpc.Get(4) == true && arrSourceEpc.Get(5) == false && arrSourceEpc.Get(6) == false && arrSourceEpc.Get(7) == true)
                    break;
                else
                {
                    arrSourceEpc = RensaRelCommon.LeftShift(1, arrSourceEpc);
                    NumCount++;
                }
            }
            BitArray ReservedBit = new BitArray(1);//用于原有记号顺序不变
            // After alignment, bit 8 goes to ReservedBit and bits 9 to 11 form Filter with weights
            // 4, 2 and 1. Bits 12 to 83 hold 18 digits of 4 bits each, so the array must reach bit
            // 83.
            BitArray SSCCNumData = new BitArray(18 * 4);//SSCC数字型数据字段

            ReservedBit.Set(0, arrSourceEpc.Get(8));//获取保留第一个bit
            int Filter = 0;
            for (int i = 0; i < 3; i++)//数据分隔符
            {
                if (arrSourceEpc.Get(9 + i) == true)
                {
                    Filter |= (0x01 << (2 - i));//转换为byte型
                }
            }

            for (int i = 0; i < SSCCNumData.Count; i++)
                SSCCNumData.Set(i, arrSourceEpc.Get(i + 12));

            // The digit bits go through the same fixed-length converter the GTIN decoders use. Its
            // result is the whole path after /00/, with no serial or query part.
            string SSCC_AI = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(SSCCNumData);//获取SSCC的标准GS1字符串
                                                                                               //拼接成Element Tring
            return @"https://id.gs1.org/00/" + SSCC_AI;
        }

        /// <summary>
        /// 进行SGLN-96二进制数据解码，返回standard格式数据
        /// </summary>
        /// <param name="EpcData">需解码二进制数据，字节型数组</param>
        /// <returns>standard格式数据字符串</returns>
        public string DeCodingSGLN96TagFormat(byte[] EpcData)
        {
            //字节转二进制并将二进制翻转
            BitArray arrSourceEpc = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            //先从arrSourceEpc头部截取8位
            int iFilterValue = ((EpcData[1] & 0xE0) >> 5);
            //分隔符
            int TagLength = (EpcData[1] & 0x1C) >> 2;
            // Filter and partition come from the second input byte as in the SSCC-96 decoder. The
            // header is expected at bit index 0 without a search.
            BitArray CompanyPrefix;
            BitArray LocationReference;
            BitArray SerialNumber;
            int NumCount = 0;

            // Each case gives the prefix and location reference 41 bits together (40+1, 37+4,
            // 34+7, 30+11, 27+14, 24+17, 20+21) and the serial 41 bits. The fields end at bit 14 +
            // 82 - 1 = 95. Partition 7 takes the default, which has the widths of partition 6.
            switch (TagLength)//数据分隔符控制
            {
                case 0://引导前缀取40位数据，最长可表示12位整数，指示符1个字符，序列号41个字符
                    CompanyPrefix = new BitArray(40);//引导前缀
                    LocationReference = new BitArray(1);//序列参考号
                    SerialNumber = new BitArray(41);//保留值
                    break;
                case 1://引导前缀取37位数据，最长可表示11位整数，指示符1个字符，序列号41个字符
                    CompanyPrefix = new BitArray(37);//引导前缀
                    LocationReference = new BitArray(4);//序列参考号
                    SerialNumber = new BitArray(41);//保留值
                    break;
                case 2://引导前缀取34位数据，最长可表示10位整数，指示符1个字符，序列号41个字符
                    CompanyPrefix = new BitArray(34);//引导前缀
                    LocationReference = new BitArray(7);//序列参考号
                    SerialNumber = new BitArray(41);//保留值
                    break;
                case 3://引导前缀取30位数据，最长可表示9位整数，指示符2个字符，序列号40个字符
                    CompanyPrefix = new BitArray(30);//引导前缀
                    LocationReference = new BitArray(11);//序列参考号
                    SerialNumber = new BitArray(41);//保留值
                    break;
                case 4://引导前缀取27位数据，最长可表示8位整数，指示符2个字符，序列号40个字符
                    CompanyPrefix = new BitArray(27);//引导前缀
                    LocationReference = new BitArray(14);//序列参考号
                    SerialNumber = new BitArray(41);//保留值
                    break;
                case 5://引导前缀取24位数据，最长可表示7位整数，指示符3个字符，序列号39个字符
                    CompanyPrefix = new BitArray(24);//引导前缀
                    LocationReference = new BitArray(17);//序列参考号
                    SerialNumber = new BitArray(41);//保留值
                    break;
                case 6://引导前缀取20位数据，最长可表示6位整数，指示符3个字符，序列号39个字符
                    CompanyPrefix = new BitArray(20);//引导前缀
                    LocationReference = new BitArray(21);//序列参考号
                    SerialNumber = new BitArray(41);//保留值
                    break;
                default:
                    CompanyPrefix = new BitArray(20);//引导前缀
                    LocationReference = new BitArray(21);//序列参考号
                    SerialNumber = new BitArray(41);//保留值
                    break;
            }

            // Prefix bits start at 14 and are packed into a ulong through the eight-byte
            // right-aligned buffer.
            for (int i = 0; i < CompanyPrefix.Count; i++)
                CompanyPrefix.Set(i, arrSourceEpc.Get(i + 14));
            byte[] arrCPSGLN = RensaRelCommon.BitArray2Bytes(CompanyPrefix);
            byte[] arrTCPSGLN = new byte[8];
            NumCount = arrTCPSGLN.Length - 1;

            //引导前缀赋值
            //不足八位时，向左对齐
            if (arrTCPSGLN.Length >= arrCPSGLN.Length)//保留位不足8个字节时
            {
                for (int i = arrCPSGLN.Length - 1; i >= 0; i--)//反向赋值
                {
                    arrTCPSGLN[NumCount--] = arrCPSGLN[i];
                }
            }
            else//保留位超出8个字节
            {
                for (int i = arrCPSGLN.Length - 1; i >= arrCPSGLN.Length - arrTCPSGLN.Length; i--)
                {
                    arrTCPSGLN[NumCount--] = arrCPSGLN[i];
                }
            }
            Array.Reverse(arrTCPSGLN);//反向
            ulong PNSGLN = BitConverter.ToUInt64(arrTCPSGLN, 0);//GTIN数据

            //序列参考号赋值
            for (int i = 0; i < LocationReference.Count; i++)
                LocationReference.Set(i, arrSourceEpc.Get(i + 14 + CompanyPrefix.Count));
            // The location reference starts at 14 plus the prefix width, so for partition 3 it
            // begins at bit 44 and is 11 bits wide.
            byte[] arrLRSGLN = RensaRelCommon.BitArray2Bytes(LocationReference);
            byte[] arrTLRSGLN = new byte[8];
            NumCount = arrTLRSGLN.Length - 1;

            //序列参考号赋值
            //不足八位时，向左对齐
            if (arrTLRSGLN.Length >= arrLRSGLN.Length)//保留位不足8个字节时
            {
                for (int i = arrLRSGLN.Length - 1; i >= 0; i--)
                {
                    arrTLRSGLN[NumCount--] = arrLRSGLN[i];
                }
            }
            else//保留位超出8个字节
            {
                for (int i = arrLRSGLN.Length - 1; i >= arrLRSGLN.Length - arrTLRSGLN.Length; i--)
                {
                    arrTLRSGLN[NumCount--] = arrLRSGLN[i];
                }
            }
            Array.Reverse(arrTLRSGLN);//反向
            ulong GITRSGLN_SGLN = BitConverter.ToUInt64(arrTLRSGLN, 0);//SSCC数据

            //保留值赋值
            for (int i = 0; i < SerialNumber.Count; i++)
                SerialNumber.Set(i, arrSourceEpc.Get(i + 14 + CompanyPrefix.Count + LocationReference.Count));

            // The serial starts at 14 + 41 = 55 in every case and takes the same packing path.
            byte[] arrSNSGLN = RensaRelCommon.BitArray2Bytes(SerialNumber);
            byte[] arrTSNSGLN = new byte[8];
            NumCount = arrTSNSGLN.Length - 1;

            //引导前缀赋值
            //不足八位时，向左对齐
            if (arrTSNSGLN.Length >= arrSNSGLN.Length)//保留位不足8个字节时
            {
                for (int i = arrSNSGLN.Length - 1; i >= 0; i--)
                {
                    arrTSNSGLN[NumCount--] = arrSNSGLN[i];
                }
            }
            else//保留位超出8个字节
            {
                for (int i = arrSNSGLN.Length - 1; i >= arrSNSGLN.Length - arrTSNSGLN.Length; i--)
                {
                    arrTSNSGLN[NumCount--] = arrSNSGLN[i];
                }
            }
            Array.Reverse(arrTSNSGLN);//反向
            // URI digits: the prefix is padded to 12 - partition and the location reference to
            // partition, 12 in all; partition 3 gives 9 and 3 digits. The serial is printed with
            // no padding, so leading zeros do not appear.
            ulong SN_SGLN = BitConverter.ToUInt64(arrTSNSGLN, 0);//SSCC数据
                                                                 //'urn:epc:tag:sgln-96:' + FLTVALUE低5bit.PNSSCC.SSCC高（12-分隔符）位 + '.' + SSCC低（分隔符+5）位
            return "urn:epc:tag:sgln-96:" + iFilterValue.ToString() + "." + PNSGLN.ToString().PadLeft(12 - TagLength, '0') + "." + GITRSGLN_SGLN.ToString().PadLeft(TagLength, '0') + "." + SN_SGLN.ToString();
        }

        /// <summary>
        /// 进行SGLN-195二进制数据解码，返回standard格式数据
        /// </summary>
        /// <param name="EpcData">需解码二进制数据，字节型数组</param>
        /// <returns>standard格式数据字符串</returns>
        public string DeCodingSGLN195TagFormat(byte[] EpcData)
        {
            //字节转二进制并将二进制翻转
            BitArray arrSourceEpc = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            int NumCount = 0;
            //去除二进制数前面的0
            for (int i = 0; i < 8; i++)
            {
                // Header search with the pattern 0,0,1,1,1,0,0,1 in bits 0 to 7, with at most
                // eight shifts.
                if (arrSourceEpc.Get(0) == false && arrSourceEpc.Get(1) == false && arrSourceEpc.Get(2) == true && arrSourceEpc.Get(3) == true &&
                    arrSourceEpc.Get(4) == true && arrSourceEpc.Get(5) == false && arrSourceEpc.Get(6) == false && arrSourceEpc.Get(7) == true)
                    break;
                else
                {
                    arrSourceEpc = RensaRelCommon.LeftShift(1, arrSourceEpc);
                    NumCount++;
                }
            }

            //获取分隔符1
            byte Partition1 = 0;
            // Bits 8 to 10 form Partition1, with bit 8 weighted 4, and it is printed as the first
            // URI number.
            for (int i = 0; i < 3; i++)
            {
                if (arrSourceEpc.Get(8 + i))
                {
                    Partition1 |= (byte)(0x01 << (2 - i));//转换为byte型
                }
            }
            //获取分隔符2
            byte Partition2 = 0;
            // Bits 11 to 13 form Partition2, which selects the widths below and the padding in the
            // URI.
            for (int i = 0; i < 3; i++)
            {
                if (arrSourceEpc.Get(11 + i))
                {
                    Partition2 |= (byte)(0x01 << (2 - i));//转换为byte型
                }
            }
            //根据分隔符对二级制数据进行分割
            BitArray SNPARTY;//引导
            BitArray LocRef;//GTIN-14基础数据
            BitArray SerialData;//SERIAL序列号数据
            // Same 41-bit split as SGLN-96 (40+1 down to 20+21), but the serial is 140 bits, read
            // as 20 characters of 7 bits from bit 55 to 194. Value 7 takes the default widths of
            // partition 6.
            switch (Partition2)
            {
                case 0:// 引导取12位数据，最长可表示12位整数；首位数据用40个bit表示
                    SNPARTY = new BitArray(40);//GTIN-14的首位数据
                    LocRef = new BitArray(1);
                    SerialData = new BitArray(20 * 7);
                    break;
                case 1:// 引导取11位数据，最长可表示11位整数；首位数据用37个bit表示
                    SNPARTY = new BitArray(37);//GTIN-14的首位数据
                    LocRef = new BitArray(4);
                    SerialData = new BitArray(20 * 7);
                    break;
                case 2:// 引导取10位数据，最长可表示10位整数；首位数据用34个bit表示
                    SNPARTY = new BitArray(34);//GTIN-14的首位数据
                    LocRef = new BitArray(7);
                    SerialData = new BitArray(20 * 7);
                    break;
                case 3:// 引导取9位数据，最长可表示9位整数；首位数据用30个bit表示
                    SNPARTY = new BitArray(30);//GTIN-14的首位数据
                    LocRef = new BitArray(11);
                    SerialData = new BitArray(20 * 7);
                    break;
                case 4:// 引导取8位数据，最长可表示8位整数；首位数据用27个bit表示
                    SNPARTY = new BitArray(27);//GTIN-14的首位数据
                    LocRef = new BitArray(14);
                    SerialData = new BitArray(20 * 7);
                    break;
                case 5:// 引导取7位数据，最长可表示7位整数；首位数据用24个bit表示
                    SNPARTY = new BitArray(24);//GTIN-14的首位数据
                    LocRef = new BitArray(17);
                    SerialData = new BitArray(20 * 7);
                    break;
                case 6:// 引导取6位数据，最长可表示6位整数；首位数据用20个bit表示
                    SNPARTY = new BitArray(20);//GTIN-14的首位数据
                    LocRef = new BitArray(21);
                    SerialData = new BitArray(20 * 7);
                    break;
                default:// 引导取6位数据，最长可表示6位整数；首位数据用20个bit表示
                    SNPARTY = new BitArray(20);//GTIN-14的首位数据
                    LocRef = new BitArray(21);
                    SerialData = new BitArray(20 * 7);
                    break;
            }

            // The first field starts at bit 14 and is packed into a ulong by the right-aligned
            // copy, reverse and ToUInt64.
            for (int i = 0; i < SNPARTY.Count; i++)
                SNPARTY.Set(i, arrSourceEpc.Get(i + 14));
            byte[] arrPNGTIN = RensaRelCommon.BitArray2Bytes(SNPARTY);//不足八位时，向左对齐
            byte[] arrTPNGTIN = new byte[8];
            NumCount = arrTPNGTIN.Length - 1;

            if (arrTPNGTIN.Length >= arrPNGTIN.Length)//保留位不足8个字节时
            {
                for (int i = arrPNGTIN.Length - 1; i >= 0; i--)
                {
                    arrTPNGTIN[NumCount--] = arrPNGTIN[i];
                }
            }
            else//保留位超出8个字节
            {
                for (int i = arrPNGTIN.Length - 1; i >= arrPNGTIN.Length - arrTPNGTIN.Length; i--)
                {
                    arrTPNGTIN[NumCount--] = arrPNGTIN[i];
                }
            }
            Array.Reverse(arrTPNGTIN);
            ulong PNGTIN_GTIN = BitConverter.ToUInt64(arrTPNGTIN, 0);

            //GTIN-14的基础数据字段
            for (int i = 0; i < LocRef.Count; i++)
                LocRef.Set(i, arrSourceEpc.Get(i + 14 + SNPARTY.Count));
            // The location reference begins at 14 plus the first field's width and is packed the
            // same way.
            byte[] arrGTINB = RensaRelCommon.BitArray2Bytes(LocRef);//不足八位时，向左对齐
            byte[] arrTGTINB = new byte[8];
            NumCount = arrTGTINB.Length - 1;

            if (arrTGTINB.Length >= arrGTINB.Length)//保留位不足8个字节时
            {
                for (int i = arrGTINB.Length - 1; i >= 0; i--)
                {
                    arrTGTINB[NumCount--] = arrGTINB[i];
                }
            }
            else//保留位超出8个字节
            {
                for (int i = arrGTINB.Length - 1; i >= arrGTINB.Length - arrTGTINB.Length; i--)
                {
                    arrTGTINB[NumCount--] = arrGTINB[i];
                }
            }
            Array.Reverse(arrTGTINB);
            ulong PNGTINB_GTIN = BitConverter.ToUInt64(arrTGTINB, 0);

            //序列号字段
            for (int i = 0; i < SerialData.Count; i++)
                SerialData.Set(i, arrSourceEpc.Get(i + 14 + SNPARTY.Count + LocRef.Count));

            // The serial text comes from BitArray2CharArray and CharArray2String, so the array
            // must reach bit 194. The URI pads the first field to 12 - Partition2 digits and the
            // location reference to Partition2 digits; partition 6 gives 6 and 6.
            string SerialString = RensaRelCommon.CharArray2String(RensaRelCommon.BitArray2CharArray(SerialData));
            //'urn:epc:tag:sgln-195:' + PartitionValue(PNGTIN高8bit) + '.' + 位数据.GTIN高（12-数据分隔符2）位 + '.' +GTIN低（数据分隔符2）位 + '扩展数据' 
            return "urn:epc:tag:sgln-195:" + Convert.ToInt16(Partition1).ToString() + "." +
                PNGTIN_GTIN.ToString().PadLeft(12 - Partition2, '0') + "." +
                PNGTINB_GTIN.ToString().PadLeft(Partition2, '0') + "." + SerialString.ToString();
        }

        /// <summary>
        /// 进行SGLNPlus二进制数据解码，返回standard格式数据
        /// </summary>
        /// <param name="EpcData">需解码二进制数据，字节型数组</param>
        /// <returns>standard格式数据字符串</returns>
        public string DeCodingSGLNPlusTagFormat(byte[] EpcData)
        {
            //字节转二进制并将二进制翻转
            BitArray arrSourceEpc = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            int NumCount = 0;
            //去除二进制数前面的0
            for (int i = 0; i < 8; i++)
            {
                // Header search with the pattern 1,1,1,1,0,0,1,0 in bits 0 to 7, with at most
                // eight shifts.
                if (arrSourceEpc.Get(0) == true && arrSourceEpc.Get(1) == true && arrSourceEpc.Get(2) == true && arrSourceEpc.Get(3) == true &&
                    arrSourceEpc.Get(4) == false && arrSourceEpc.Get(5) == false && arrSourceEpc.Get(6) == true && arrSourceEpc.Get(7) == false)
                    break;
                else
                {
                    arrSourceEpc = RensaRelCommon.LeftShift(1, arrSourceEpc);
                    NumCount++;
                }
            }
            BitArray ReservedBit = new BitArray(1);//用于原有记号顺序不变
            // The 53 bits copied from bit 12 cover bits 12 to 64 and go to the fixed-length
            // numeric converter.
            BitArray GTINNumData = new BitArray(53);//GLN数字型数据字段
            BitArray IndicatorData = new BitArray(1);//指示位数据--可变长度代码字段、编码指示符、指示符长度

            ReservedBit.Set(0, arrSourceEpc.Get(8));//获取保留第一个bit
            // Partition is read from bits 9 to 11 with weights 4, 2 and 1.
            byte Partition = 0;
            for (int i = 0; i < 3; i++)//数据分隔符
            {
                if (arrSourceEpc.Get(9 + i) == true)
                {
                    Partition |= (byte)(0x01 << (2 - i));//转换为byte型
                }
            }

            byte EncodingIndicator = 0;
            byte IndicatorLength = 0;
            for (int i = 0; i < 3; i++)//编码指示符
            {
                // The encoding indicator is read at bits 64 to 66 and the length at 67 to 71, 4
                // bits earlier than in SGTIN+. The serial therefore starts at 72 instead of 76.
                if (arrSourceEpc.Get(64 + i) == true)
                {
                    EncodingIndicator |= (byte)(0x01 << (2 - i));//转换为byte型
                }
            }
            for (int i = 0; i < 5; i++)//编码指示符长度
            {
                // The 5-bit length ranges from 0 to 31, with bit 67 weighted 16.
                if (arrSourceEpc.Get(67 + i) == true)
                {
                    IndicatorLength |= (byte)(0x01 << (4 - i));//转换为byte型
                }
            }

            for (int i = 0; i < GTINNumData.Count; i++)
                GTINNumData.Set(i, arrSourceEpc.Get(i + 12));

            // Sizing follows SGTIN+, except that the integer indicator leaves IndicatorData at 1
            // bit.
            switch ((EncodingIndicator)EncodingIndicator)//根据不同的编码位，存储相应的字符位
            {
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII://7bit ASCII编码
                    IndicatorData = new BitArray(IndicatorLength * 7);//根据可变字符长度定义数据长度
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthFileSafeURISafe://替代7bit ASCII编码一
                    IndicatorData = new BitArray(IndicatorLength * 6);//根据可变字符长度定义数据长度
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthLowerHexadecimal://替代7bit ASCII编码二
                    IndicatorData = new BitArray(IndicatorLength * 4);//根据可变字符长度定义数据长度
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthUpperHexadecimal://替代7bit ASCII编码三
                    IndicatorData = new BitArray(IndicatorLength * 4);//根据可变字符长度定义数据长度
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthURNCode://替代7bit ASCII编码四
                    // Integer division into groups of three, 16 bits each, so a length of 9
                    // reserves 48 bits.
                    IndicatorData = new BitArray(IndicatorLength / 3 * 16);//根据可变字符长度定义数据长度
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLengthInteger:
                    break;
                case BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.ReservedForFutureUse:
                    break;
                default://默认7bit ASCII编码
                    IndicatorData = new BitArray(IndicatorLength * 7);//根据可变字符长度定义数据长度
                    break;
            }

            // 12 + 53 + 7 = 72, the first bit after the length field.
            for (int i = 0; i < IndicatorData.Count; i++)
                IndicatorData.Set(i, arrSourceEpc.Get(i + 12 + GTINNumData.Count + 7));

            string GTIN_AI = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GTINNumData);//获取GLN的标准GS1字符串
            // The numeric text goes after /414/ and the decoded serial after /254/ in the returned
            // address.
            string SerialData = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(IndicatorData, (EncodingIndicator)EncodingIndicator, IndicatorLength);//获取序列号的标准GS1字符串
            //拼接成Element Tring
            return "https://id.gs1.org/414/" + GTIN_AI + "/" +
                "254/" + SerialData;
        }

        /// <summary>
        /// 进行GRAI-96二进制数据解码，返回standard格式数据
        /// </summary>
        /// <param name="EpcData">需解码二进制数据，字节型数组</param>
        /// <returns>standard格式数据字符串</returns>
        public string DeCodingGRAI96TagFormat(byte[] EpcData)
        {
            //字节转二进制并将二进制翻转
            BitArray arrSourceEpc = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            //先从arrSourceEpc头部截取8位
            int iFilterValue = ((EpcData[1] & 0xE0) >> 5);
            //分隔符
            int TagLength = (EpcData[1] & 0x1C) >> 2;
            // Filter and partition come from the second input byte, with the top 3 bits and the
            // next 3 bits, and the header is expected at bit index 0 without a search.
            BitArray CompanyPrefix;
            BitArray AssetTypeData;
            BitArray SerialNumberData;
            int NumCount = 0;

            // Each case gives the prefix and asset type 44 bits together (40+4, 37+7, 34+10,
            // 30+14, 27+17, 24+20, 20+24) and the serial 38 bits. The fields end at bit 14 + 82 -
            // 1 = 95. Partition 7 takes the default, which has the widths of partition 6.
            switch (TagLength)//数据分隔符控制
            {
                case 0://引导前缀取12位数据，最长可表示12位整数，资产类型4个bit，序列号38个bit
                    CompanyPrefix = new BitArray(40);//引导前缀
                    AssetTypeData = new BitArray(4);//序列参考号
                    SerialNumberData = new BitArray(38);//保留值
                    break;
                case 1://引导前缀取11位数据，最长可表示11位整数，资产类型7个bit，序列号38个bit
                    CompanyPrefix = new BitArray(37);//引导前缀
                    AssetTypeData = new BitArray(7);//序列参考号
                    SerialNumberData = new BitArray(38);//保留值
                    break;
                case 2://引导前缀取10位数据，最长可表示10位整数，资产类型10个bit，序列号38个bit
                    CompanyPrefix = new BitArray(34);//引导前缀
                    AssetTypeData = new BitArray(10);//序列参考号
                    SerialNumberData = new BitArray(38);//保留值
                    break;
                case 3://引导前缀取9位数据，最长可表示9位整数，资产类型14个bit，序列号38个bit
                    CompanyPrefix = new BitArray(30);//引导前缀
                    AssetTypeData = new BitArray(14);//序列参考号
                    SerialNumberData = new BitArray(38);//保留值
                    break;
                case 4://引导前缀取8位数据，最长可表示8位整数，资产类型17个bit，序列号38个bit
                    CompanyPrefix = new BitArray(27);//引导前缀
                    AssetTypeData = new BitArray(17);//序列参考号
                    SerialNumberData = new BitArray(38);//保留值
                    break;
                case 5://引导前缀取7位数据，最长可表示7位整数，资产类型20个bit，序列号38个bit
                    CompanyPrefix = new BitArray(24);//引导前缀
                    AssetTypeData = new BitArray(20);//序列参考号
                    SerialNumberData = new BitArray(38);//保留值
                    break;
                case 6://引导前缀取6位数据，最长可表示6位整数，资产类型24个bit，序列号38个bit
                    CompanyPrefix = new BitArray(20);//引导前缀
                    AssetTypeData = new BitArray(24);//序列参考号
                    SerialNumberData = new BitArray(38);//保留值
                    break;
                default://引导前缀取6位数据，最长可表示6位整数，资产类型24个bit，序列号38个bit
                    CompanyPrefix = new BitArray(20);//引导前缀
                    AssetTypeData = new BitArray(24);//序列参考号
                    SerialNumberData = new BitArray(38);//保留值
                    break;
            }

            // Prefix bits start at 14 and are packed into a ulong through the right-aligned
            // eight-byte buffer.
            for (int i = 0; i < CompanyPrefix.Count; i++)
                CompanyPrefix.Set(i, arrSourceEpc.Get(i + 14));
            byte[] arrCPSGLN = RensaRelCommon.BitArray2Bytes(CompanyPrefix);
            byte[] arrTCPSGLN = new byte[8];
            NumCount = arrTCPSGLN.Length - 1;

            //引导前缀赋值
            //不足八位时，向左对齐
            if (arrTCPSGLN.Length >= arrCPSGLN.Length)//保留位不足8个字节时
            {
                for (int i = arrCPSGLN.Length - 1; i >= 0; i--)//反向赋值
                {
                    arrTCPSGLN[NumCount--] = arrCPSGLN[i];
                }
            }
            else//保留位超出8个字节
            {
                for (int i = arrCPSGLN.Length - 1; i >= arrCPSGLN.Length - arrTCPSGLN.Length; i--)
                {
                    arrTCPSGLN[NumCount--] = arrCPSGLN[i];
                }
            }
            Array.Reverse(arrTCPSGLN);//反向
            ulong PNXGRAI = BitConverter.ToUInt64(arrTCPSGLN, 0);//GTIN数据

            //序列参考号赋值
            for (int i = 0; i < AssetTypeData.Count; i++)
                AssetTypeData.Set(i, arrSourceEpc.Get(i + 14 + CompanyPrefix.Count));
            // The asset type starts at 14 plus the prefix width, so for partition 0 it covers bits
            // 54 to 57.
            byte[] arrATDGRAI = RensaRelCommon.BitArray2Bytes(AssetTypeData);
            byte[] arrTATDGRAI = new byte[8];
            NumCount = arrTATDGRAI.Length - 1;

            //序列参考号赋值
            //不足八位时，向左对齐
            if (arrTATDGRAI.Length >= arrATDGRAI.Length)//保留位不足8个字节时
            {
                for (int i = arrATDGRAI.Length - 1; i >= 0; i--)
                {
                    arrTATDGRAI[NumCount--] = arrATDGRAI[i];
                }
            }
            else//保留位超出8个字节
            {
                for (int i = arrATDGRAI.Length - 1; i >= arrATDGRAI.Length - arrTATDGRAI.Length; i--)
                {
                    arrTATDGRAI[NumCount--] = arrATDGRAI[i];
                }
            }
            Array.Reverse(arrTATDGRAI);//反向
            ulong ATDGRAI_GRAI = BitConverter.ToUInt64(arrTATDGRAI, 0);//SSCC数据

            //保留值赋值
            for (int i = 0; i < SerialNumberData.Count; i++)
                SerialNumberData.Set(i, arrSourceEpc.Get(i + 14 + CompanyPrefix.Count + AssetTypeData.Count));

            // The serial starts at 14 + 44 = 58 in every case and covers bits 58 to 95.
            byte[] arrSNDGRAI = RensaRelCommon.BitArray2Bytes(SerialNumberData);
            byte[] arrTSNDGRAI = new byte[8];
            NumCount = arrTSNDGRAI.Length - 1;

            //引导前缀赋值
            //不足八位时，向左对齐
            if (arrTSNDGRAI.Length >= arrSNDGRAI.Length)//保留位不足8个字节时
            {
                for (int i = arrSNDGRAI.Length - 1; i >= 0; i--)
                {
                    arrTSNDGRAI[NumCount--] = arrSNDGRAI[i];
                }
            }
            else//保留位超出8个字节
            {
                for (int i = arrSNDGRAI.Length - 1; i >= arrSNDGRAI.Length - arrTSNDGRAI.Length; i--)
                {
                    arrTSNDGRAI[NumCount--] = arrSNDGRAI[i];
                }
            }
            Array.Reverse(arrTSNDGRAI);//反向
            // URI digits: the prefix is padded to 12 - partition and the asset type to partition
            // digits, 12 in all. Partition 0 gives a zero-width pad, so the asset type prints with
            // only as many digits as its value has. The serial is printed without padding.
            ulong SN_GRAI = BitConverter.ToUInt64(arrTSNDGRAI, 0);//SSCC数据
            //'urn:epc:tag:grai-96:' + FLTVALUE低5bit.PNSSCC.SSCC高（12-分隔符）位 + '.' + SSCC低（分隔符）位
            return "urn:epc:tag:grai-96:" + iFilterValue.ToString() + "." + PNXGRAI.ToString().PadLeft(12 - TagLength, '0') + "." + ATDGRAI_GRAI.ToString().PadLeft(TagLength, '0') + "." + SN_GRAI.ToString();
        }

    }
}
