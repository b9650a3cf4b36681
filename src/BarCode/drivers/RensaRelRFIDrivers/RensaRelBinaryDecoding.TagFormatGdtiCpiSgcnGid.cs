using System;
using System.Collections;
using System.Linq;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryDecoding
    {
        /// <summary>
        /// GDTI-113 PureIdentityURI
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public string DeCodingGDTI113TagFormat(byte[] EpcData)
        {
            // The input bytes become a BitArray through the two RensaRelCommon helpers. The header
            // is then aligned to bits 0–7, the filter (bits 8–10) and partition (bits 11–13) are
            // read, and three fields are cut from bit 14 onward. The first two fields always take
            // 41 bits together and the third takes 58, so the layout ends at bit 112; an array
            // shorter than 113 bits after alignment makes the BitArray indexer throw
            // ArgumentOutOfRangeException.
            BitArray tag = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int HeaderCount = 0;
            int GDTI113headerCount = 8;

            //計算真正的Header(一般來說 應為 8)
            for (int i = 0; i < GDTI113headerCount; i++)
            {
                // The expected header is the bit pattern 0 0 1 1 1 0 1 0 in positions 0–7. On a
                // mismatch, the array is replaced by the result of LeftShift(1, tag) and tested
                // again, up to eight times. If no match ever occurs, the loop just ends and
                // decoding continues on the last array with no error reported.
                if (!tag[0] && !tag[1] && tag[2] && tag[3] && tag[4] && !tag[5] && tag[6] && !tag[7])
                {
                    break;
                }
                else
                {
                    // HeaderCount records how many shifts were needed before the header matched,
                    // or 8 if it never did.
                    tag = RensaRelCommon.LeftShift(1, tag);
                    HeaderCount++;
                }
            }


            //真正Header起始位
            int start = 8;
            // Filter值
            int filter = 0;


            // The three filter bits are read most significant first: bit 8 weighs 4, bit 9 weighs
            // 2 and bit 10 weighs 1. For example, bits 1, 0, 1 give filter 5.
            for (int i = 0; i < 3; i++)
            {
                if (tag[(start + i)])
                {
                    filter = filter | (1 << (2 - i));
                }
            }


            // Partrition值
            int partrition = 0;
            // The partition comes from bits 11–13, read the same way, so it ranges from 0 to 7. It
            // picks the field widths in the switch below and the zero padding in the URI.
            for (int i = 0; i < 3; i++)
            {
                if (tag[(start + 3 + i)])
                {
                    partrition = partrition | (1 << (2 - i));
                }
            }

            //EPCTagURI產生步驟

            //用於記錄header分段後的值
            BitArray GDTI113_Value1;
            BitArray GDTI113_Value2;
            BitArray GDTI113_Value3;


            byte[] ByteValue;
            int ByteValueSpecificlocation = 0;
            // Each partition splits 41 bits between the first two fields (40+1, 37+4, 34+7, 30+11,
            // 27+14, 24+17, 20+21). The third field is 58 bits in every case, so its starting bit
            // never moves. Partition 7 has no case of its own and takes the default, which repeats
            // partition 6's widths.
            switch (partrition)
            {
                case 0x0:

                    //第一個區塊，位元長度40
                    GDTI113_Value1 = new BitArray(40);
                    //第二個區塊，位元長度1
                    GDTI113_Value2 = new BitArray(1);
                    //第三個區塊，位元長度58
                    GDTI113_Value3 = new BitArray(58);
                    break;
                case 0x1:

                    //第一個區塊，位元長度37
                    GDTI113_Value1 = new BitArray(37);
                    //第二個區塊，位元長度4
                    GDTI113_Value2 = new BitArray(4);
                    //第三個區塊，位元長度58
                    GDTI113_Value3 = new BitArray(58);
                    break;
                case 0x2:

                    //第一個區塊，位元長度34
                    GDTI113_Value1 = new BitArray(34);
                    //第二個區塊，位元長度7
                    GDTI113_Value2 = new BitArray(7);
                    //第三個區塊，位元長度58
                    GDTI113_Value3 = new BitArray(58);
                    break;
                case 0x3:

                    //第一個區塊，位元長度30
                    GDTI113_Value1 = new BitArray(30);
                    //第二個區塊，位元長度11
                    GDTI113_Value2 = new BitArray(11);
                    //第三個區塊，位元長度58
                    GDTI113_Value3 = new BitArray(58);
                    break;
                case 0x4:

                    //第一個區塊，位元長度27
                    GDTI113_Value1 = new BitArray(27);
                    //第二個區塊，位元長度14
                    GDTI113_Value2 = new BitArray(14);
                    //第三個區塊，位元長度58
                    GDTI113_Value3 = new BitArray(58);
                    break;
                case 0x5:

                    //第一個區塊，位元長度24
                    GDTI113_Value1 = new BitArray(24);
                    //第二個區塊，位元長度17
                    GDTI113_Value2 = new BitArray(17);
                    //第三個區塊，位元長度58
                    GDTI113_Value3 = new BitArray(58);
                    break;
                case 0x6:

                    //第一個區塊，位元長度20
                    GDTI113_Value1 = new BitArray(20);
                    //第二個區塊，位元長度21
                    GDTI113_Value2 = new BitArray(21);
                    //第三個區塊，位元長度58
                    GDTI113_Value3 = new BitArray(58);
                    break;
                default:
                    //第一個區塊，位元長度20
                    GDTI113_Value1 = new BitArray(20);
                    //第二個區塊，位元長度21
                    GDTI113_Value2 = new BitArray(21);
                    //第三個區塊，位元長度58
                    GDTI113_Value3 = new BitArray(58);

                    break;
            }


            //將第一個區塊的值填入
            for (int i = 0; i < GDTI113_Value1.Count; i++)
            {
                // The first field starts right after the partition bits, at bit 14. Each later
                // field's offset is 14 plus the counts of the fields before it, so changing a
                // width in the switch moves every field after it.
                GDTI113_Value1.Set(i, tag[14 + i]);
            }

            // Bits become a number in four steps. BitArray2Bytes gives the bytes, the last eight
            // or fewer are copied right-aligned into an 8-byte buffer, the buffer is reversed, and
            // BitConverter.ToUInt64 reads it. For example, {0x01, 0x02} becomes {0,0,0,0,0,0,1,2},
            // is reversed to {2,1,0,0,0,0,0,0}, and on a little-endian platform reads as 258.
            ByteValue = RensaRelCommon.BitArray2Bytes(GDTI113_Value1);
            byte[] byteValue = new byte[8];

            ByteValueSpecificlocation = byteValue.Length - 1;

            // If ByteValue has eight bytes or fewer, all of it is copied and the buffer's leading
            // bytes stay zero. If it is longer, only its last eight bytes fit and the leading ones
            // are dropped.
            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }

            // The buffer is filled with the most significant byte first, while
            // BitConverter.ToUInt64 reads in the platform's byte order. The reverse makes the last
            // byte of ByteValue the low byte on little-endian machines.
            System.Array.Reverse(byteValue);
            UInt64 ToUintValue_GDTI113_Value1 = BitConverter.ToUInt64(byteValue, 0);

            //將第二個區塊的值填入
            for (int i = 0; i < GDTI113_Value2.Count; i++)
            {
                // The second field starts where the first ends. With partition 3, that is bit 14 +
                // 30 = 44, and it runs for 11 bits to bit 54.
                GDTI113_Value2.Set(i, tag[14 + GDTI113_Value1.Count + i]);
            }
            ByteValue = RensaRelCommon.BitArray2Bytes(GDTI113_Value2);
            byteValue = new byte[8];

            ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            System.Array.Reverse(byteValue);
            UInt64 ToUintValue_GDTI113_Value2 = BitConverter.ToUInt64(byteValue, 0);

            //將第三個區塊的值填入
            for (int i = 0; i < GDTI113_Value3.Count; i++)
            {
                // The third field starts at bit 14 + 41 = 55 for every partition, because the
                // first two widths always sum to 41, and it runs to bit 112.
                GDTI113_Value3.Set(i, tag[14 + GDTI113_Value1.Count + GDTI113_Value2.Count + i]);
            }

            ByteValue = RensaRelCommon.BitArray2Bytes(GDTI113_Value3);
            byteValue = new byte[8];

            ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }


            System.Array.Reverse(byteValue);
            UInt64 ToUintValue_GDTI113_Value3 = BitConverter.ToUInt64(byteValue, 0);


            // The padding widths come from partrition itself. For partition 0, the first field is
            // padded to 12 digits and the second is left as is, since PadLeft(0) changes nothing.
            // For partition 3, they are padded to 9 and 3 digits. The third field drops the leading
            // "1" of its encoding.
            String PureIdentityURI = "urn:epc:tag:gdti-113:" + filter.ToString() + "." +
                ToUintValue_GDTI113_Value1.ToString().PadLeft(12 - partrition, '0') + "." +
                ToUintValue_GDTI113_Value2.ToString().PadLeft(partrition, '0') + "." +
                ToUintValue_GDTI113_Value3.ToString().Substring(1);

            // Because of Substring(1), a third-field value from 0 to 9 becomes an empty segment,
            // and the URI then ends with a dot.
            return PureIdentityURI;
        }


        /// <summary>
        /// GDTI-174 PureIdentityURI
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public string DeCodingGDTI174TagFormat(byte[] EpcData)
        {
            // The steps match the GDTI-113 decoder up to the third field; only the header pattern
            // and the handling of that field differ. The layout takes 14 + 41 + 119 = 174 bits.
            BitArray tag = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int HeaderCount = 0;
            int GDTI174headerCount = 8;

            //計算真正的Header(一般來說 應為 8)
            for (int i = 0; i < GDTI174headerCount; i++)
            {
                // The expected header bits are 0 0 1 1 1 1 1 0, which differ from the GDTI-113
                // pattern only at bit 5. The same search, with up to eight LeftShift attempts, is
                // used.
                if (!tag[0] && !tag[1] && tag[2] && tag[3] && tag[4] && tag[5] && tag[6] && !tag[7])
                {
                    break;
                }
                else
                {
                    tag = RensaRelCommon.LeftShift(1, tag);
                    HeaderCount++;
                }
            }


            //真正Header起始位
            int start = 8;
            // Filter值
            int filter = 0;


            for (int i = 0; i < 3; i++)
            {
                if (tag[(start + i)])
                {
                    filter = filter | (1 << (2 - i));
                }
            }


            // Partrition值
            int partrition = 0;
            for (int i = 0; i < 3; i++)
            {
                if (tag[(start + 3 + i)])
                {
                    partrition = partrition | (1 << (2 - i));
                }
            }

            //EPCTagURI產生步驟

            //用於記錄header分段後的值
            BitArray GDTI174_Value1;
            BitArray GDTI174_Value2;
            BitArray GDTI174_Value3;


            byte[] ByteValue;
            int ByteValueSpecificlocation = 0;
            // The first two widths again sum to 41 for each partition, and the third field is 119
            // bits in every case. The default repeats partition 6.
            switch (partrition)
            {
                case 0x0:

                    //第一個區塊，位元長度40
                    GDTI174_Value1 = new BitArray(40);
                    //第二個區塊，位元長度1
                    GDTI174_Value2 = new BitArray(1);
                    //第三個區塊，位元長度119
                    GDTI174_Value3 = new BitArray(119);
                    break;
                case 0x1:

                    //第一個區塊，位元長度37
                    GDTI174_Value1 = new BitArray(37);
                    //第二個區塊，位元長度4
                    GDTI174_Value2 = new BitArray(4);
                    //第三個區塊，位元長度119
                    GDTI174_Value3 = new BitArray(119);
                    break;
                case 0x2:

                    //第一個區塊，位元長度34
                    GDTI174_Value1 = new BitArray(34);
                    //第二個區塊，位元長度7
                    GDTI174_Value2 = new BitArray(7);
                    //第三個區塊，位元長度119
                    GDTI174_Value3 = new BitArray(119);
                    break;
                case 0x3:

                    //第一個區塊，位元長度30
                    GDTI174_Value1 = new BitArray(30);
                    //第二個區塊，位元長度11
                    GDTI174_Value2 = new BitArray(11);
                    //第三個區塊，位元長度119
                    GDTI174_Value3 = new BitArray(119);
                    break;
                case 0x4:

                    //第一個區塊，位元長度27
                    GDTI174_Value1 = new BitArray(27);
                    //第二個區塊，位元長度14
                    GDTI174_Value2 = new BitArray(14);
                    //第三個區塊，位元長度119
                    GDTI174_Value3 = new BitArray(119);
                    break;
                case 0x5:

                    //第一個區塊，位元長度24
                    GDTI174_Value1 = new BitArray(24);
                    //第二個區塊，位元長度17
                    GDTI174_Value2 = new BitArray(17);
                    //第三個區塊，位元長度119
                    GDTI174_Value3 = new BitArray(119);
                    break;
                case 0x6:

                    //第一個區塊，位元長度20
                    GDTI174_Value1 = new BitArray(20);
                    //第二個區塊，位元長度21
                    GDTI174_Value2 = new BitArray(21);
                    //第三個區塊，位元長度119
                    GDTI174_Value3 = new BitArray(119);
                    break;
                default:
                    //第一個區塊，位元長度20
                    GDTI174_Value1 = new BitArray(20);
                    //第二個區塊，位元長度21
                    GDTI174_Value2 = new BitArray(21);
                    //第三個區塊，位元長度119
                    GDTI174_Value3 = new BitArray(119);

                    break;
            }


            //將第一個區塊的值填入
            for (int i = 0; i < GDTI174_Value1.Count; i++)
            {
                GDTI174_Value1.Set(i, tag[14 + i]);
            }

            ByteValue = RensaRelCommon.BitArray2Bytes(GDTI174_Value1);
            byte[] byteValue = new byte[8];

            ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }

            System.Array.Reverse(byteValue);
            UInt64 ToUintValue_GDTI174_Value1 = BitConverter.ToUInt64(byteValue, 0);

            //將第二個區塊的值填入
            for (int i = 0; i < GDTI174_Value2.Count; i++)
            {
                GDTI174_Value2.Set(i, tag[14 + GDTI174_Value1.Count + i]);
            }
            ByteValue = RensaRelCommon.BitArray2Bytes(GDTI174_Value2);
            byteValue = new byte[8];

            ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            System.Array.Reverse(byteValue);
            UInt64 ToUintValue_GDTI174_Value2 = BitConverter.ToUInt64(byteValue, 0);

            //將第三個區塊的值填入
            for (int i = 0; i < GDTI174_Value3.Count; i++)
            {
                // The third field starts at bit 55 and runs to bit 173.
                GDTI174_Value3.Set(i, tag[14 + GDTI174_Value1.Count + GDTI174_Value2.Count + i]);
            }

            // Here the third field is not turned into a number. Its 119 bits go through
            // BitArray2CharArray and CharArray2String, and the resulting text is appended without
            // padding or trimming.
            char[] value3_CharValue = RensaRelCommon.BitArray2CharArray(GDTI174_Value3);

            String Char_to_String = RensaRelCommon.CharArray2String(value3_CharValue);

            // The first two fields are padded to 12 − partition and partition digits, as in
            // GDTI-113. For partition 2, they become 10 and 2 digits wide.
            String PureIdentityURI = "urn:epc:tag:gdti-174:" + filter.ToString() + "." +
                ToUintValue_GDTI174_Value1.ToString().PadLeft(12 - partrition, '0') + "." +
                ToUintValue_GDTI174_Value2.ToString().PadLeft(partrition, '0') + "." +
                Char_to_String.ToString();

            return PureIdentityURI;
        }


        /// <summary>
        ///  GDTI-Plus PureIdentityURI
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public string DeCodingGDTIPlusTagFormat(byte[] EpcData)
        {
            // This decoder starts from Bytes2BitArray rather than Bytes2BitArrayFull, then reads a
            // fixed prefix. The header is bits 0–7, one bit sits at 8, the filter at 9–11, a
            // 52-bit GTIN component at 12–63, a 3-bit encoding indicator at 64–66 and a 5-bit
            // character count at 67–71. The characters start at bit 72.
            BitArray tag = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            int HeaderCount = 0;
            //Header
            for (int i = 0; i < 8; i++)
            {
                // The expected header is 1 1 1 1 0 1 1 0, found with the same search of up to
                // eight shifts.
                if (tag[0] && tag[1] && tag[2] && tag[3] &&
                 !tag[4] && tag[5] && tag[6] && !tag[7])
                {
                    break;
                }
                else
                {
                    tag = RensaRelCommon.LeftShift(1, tag);
                    HeaderCount++;
                }
            }

            BitArray FormatApplic = new BitArray(1);

            //GTIN14
            BitArray GTIN14Tag = new BitArray(52);

            //VariableLengthEncodingInfo
            BitArray VariableLengthEncodingInfoTag = new BitArray(119);//max

            FormatApplic.Set(0, tag[8]);

            //PureIdentityURI 的 Filter
            int filter = 0;
            for (int i = 0; i < 3; i++)
            {
                if (tag[9 + i])
                {
                    filter = (filter | (1 << (2 - i)));
                }
            }

            byte EncodingIndValue = 0x0;




            byte VariableLengthEncodingInfo = 0x0;

            // The encoding indicator is read most significant bit first from bits 64–66, giving
            // 0–7. Cast to EncodingIndicator, it picks the number of bits per character below.
            for (int i = 0; i < 3; i++)
            {
                if (tag[64 + i])
                {
                    EncodingIndValue = (byte)(EncodingIndValue | (1 << (2 - i)));
                }
            }

            // The character count is five bits read most significant first from bits 67–71, so it
            // is at most 31. For example, bits 0 1 0 1 0 give 10.
            for (int i = 0; i < 5; i++)
            {
                if (tag[67 + i])
                {
                    VariableLengthEncodingInfo = (byte)(VariableLengthEncodingInfo | (1 << (4 - i)));
                }
            }



            //GTIN-14 component 值 (option)
            for (int i = 0; i < GTIN14Tag.Count; i++)
            {
                GTIN14Tag.Set(i, tag[12 + i]);
            }

            // Any 3-bit value that EncodingIndicator does not name still casts without error and
            // reaches the default branch.
            EncodingIndicator Indicator = (EncodingIndicator)EncodingIndValue;

            // The field width is the count times the bits per character: 7 for the ASCII form, 6
            // for the URI-safe form and 4 for either hexadecimal form. The URN code form uses 16
            // bits per whole group of three, with integer division, so 6 characters take 32 bits.
            // For VariableLengthInteger and ReservedForFutureUse, the 119-bit array created
            // earlier is kept.
            switch (Indicator)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    //Tag[72- 79]
                    VariableLengthEncodingInfoTag = new BitArray(VariableLengthEncodingInfo * 7);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    //Tag[72- 79]
                    VariableLengthEncodingInfoTag = new BitArray(VariableLengthEncodingInfo * 6);
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:

                    //Tag[72- 79]
                    VariableLengthEncodingInfoTag = new BitArray(VariableLengthEncodingInfo * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:

                    //Tag[72- 79]
                    VariableLengthEncodingInfoTag = new BitArray(VariableLengthEncodingInfo * 4);

                    break;
                case EncodingIndicator.VariableLengthURNCode:

                    //Tag[72- 79]
                    VariableLengthEncodingInfoTag = new BitArray(VariableLengthEncodingInfo / 3 * 16);

                    break;
                case EncodingIndicator.VariableLengthInteger:
                    /* Not available */
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    /* Not available */
                    break;
                default:
                    //Tag[72- 79]
                    VariableLengthEncodingInfoTag = new BitArray(VariableLengthEncodingInfo * 7);
                    break;

            }

            // The characters start at bit 72. With 31 characters of 7 bits, the field runs to bit
            // 288, and a shorter bit array makes the indexer throw.
            for (int i = 0; i < VariableLengthEncodingInfoTag.Count; i++)
            {
                VariableLengthEncodingInfoTag.Set(i, tag[72 + i]);
            }


            // https://id.gs1.org/253/GTIN14(選填)/{Type Code字首}{serialOR CPI}
            //Gs-1 Digital Link URI
            String GS1TagDataStandard =
                "https://id.gs1.org/253/" +
                RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GTIN14Tag) +
                RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(VariableLengthEncodingInfoTag, (EncodingIndicator)EncodingIndValue, VariableLengthEncodingInfo);

            return GS1TagDataStandard;
        }


        /// <summary>
        /// No header search is done here. The filter and partition come straight from the second
        /// input byte, so EpcData needs at least two bytes, and byte 1 is expected to carry what
        /// the other decoders read at bits 8–13. The three fields are cut from bit 14 of the bit
        /// array and end at bit 95.
        /// </summary>
        public string DeCodingCPI96TagFormat(byte[] EpcData)
        {
            BitArray tag = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));


            //Filter value		
            int filter = (EpcData[1] & 0xE0) >> 5;
            // The 0xE0 mask keeps the top three bits of byte 1 for the filter, and 0x1C keeps the
            // next three for the partition. For example, 0x6C gives filter (0x60 >> 5) = 3 and
            // partition (0x0C >> 2) = 3.
            int CompanyPrefixNumbers = (EpcData[1] & 0x1C) >> 2;


            BitArray ItemsReferenceTag;
            BitArray SerialNumberTag;
            BitArray CompanyPrefixNumbersTag;

            // Fields are read in this order from bit 14: ItemsReferenceTag (40 down to 20 bits),
            // SerialNumberTag (11 up to 31 bits), then CompanyPrefixNumbersTag. The first two
            // always total 51 bits, and the third is 31 bits for every partition.
            switch (CompanyPrefixNumbers)
            {
                case 0x0:

                    //第二個區塊，位元長度40
                    ItemsReferenceTag = new BitArray(40);
                    //第一個區塊，位元長度11
                    SerialNumberTag = new BitArray(11);
                    //第三個區塊，位元長度31
                    CompanyPrefixNumbersTag = new BitArray(31);
                    break;
                case 0x1:

                    //第二個區塊，位元長度37
                    ItemsReferenceTag = new BitArray(37);
                    //第一個區塊，位元長度14
                    SerialNumberTag = new BitArray(14);
                    //第三個區塊，位元長度31
                    CompanyPrefixNumbersTag = new BitArray(31);
                    break;
                case 0x2:

                    //第二個區塊，位元長度34
                    ItemsReferenceTag = new BitArray(34);
                    //第一個區塊，位元長度17
                    SerialNumberTag = new BitArray(17);
                    //第三個區塊，位元長度31
                    CompanyPrefixNumbersTag = new BitArray(31);
                    break;
                case 0x3:

                    //第二個區塊，位元長度30
                    ItemsReferenceTag = new BitArray(30);
                    //第一個區塊，位元長度21
                    SerialNumberTag = new BitArray(21);
                    //第三個區塊，位元長度31
                    CompanyPrefixNumbersTag = new BitArray(31);
                    break;
                case 0x4:

                    //第二個區塊，位元長度27
                    ItemsReferenceTag = new BitArray(27);
                    //第一個區塊，位元長度24
                    SerialNumberTag = new BitArray(24);
                    //第三個區塊，位元長度31
                    CompanyPrefixNumbersTag = new BitArray(31);
                    break;
                case 0x5:

                    //第二個區塊，位元長度24
                    ItemsReferenceTag = new BitArray(24);
                    //第一個區塊，位元長度27
                    SerialNumberTag = new BitArray(27);
                    //第三個區塊，位元長度31
                    CompanyPrefixNumbersTag = new BitArray(31);
                    break;
                case 0x6:

                    //第二個區塊，位元長度20
                    ItemsReferenceTag = new BitArray(20);
                    //第一個區塊，位元長度31
                    SerialNumberTag = new BitArray(31);
                    //第三個區塊，位元長度31
                    CompanyPrefixNumbersTag = new BitArray(31);

                    break;
                default:
                    //第二個區塊，位元長度20
                    ItemsReferenceTag = new BitArray(20);
                    //第一個區塊，位元長度31
                    SerialNumberTag = new BitArray(31);
                    //第三個區塊，位元長度31
                    CompanyPrefixNumbersTag = new BitArray(31);
                    break;
            }
            for (int i = 0; i < ItemsReferenceTag.Count; i++)
            {
                ItemsReferenceTag.Set(i, tag[i + 14]);
            }

            byte[] ByteValue = RensaRelCommon.BitArray2Bytes(ItemsReferenceTag);
            byte[] byteValue = new byte[8];

            int ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            System.Array.Reverse(byteValue);
            UInt64 ToUintValue_ItemsReferenceTag = BitConverter.ToUInt64(byteValue, 0);

            //第0個bit
            for (int i = 0; i < SerialNumberTag.Count; i++)
            {
                // The second field starts at 14 plus the first width, which is bit 54 for
                // partition 0 and bit 34 for partition 6.
                SerialNumberTag.Set(i, tag[i + 14 + ItemsReferenceTag.Count]);
            }
            ByteValue = RensaRelCommon.BitArray2Bytes(SerialNumberTag);

            byteValue = new byte[8];

            ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            System.Array.Reverse(byteValue);
            UInt64 ConvertTypeRefValue = BitConverter.ToUInt64(byteValue, 0);


            //第0個bit			
            for (int i = 0; i < CompanyPrefixNumbersTag.Count; i++)
            {
                // The third field starts at bit 65 (14 + 51) for every partition and ends at bit
                // 95.
                CompanyPrefixNumbersTag.Set(i, tag[i + 14 + ItemsReferenceTag.Count + SerialNumberTag.Count]);
            }

            ByteValue = RensaRelCommon.BitArray2Bytes(CompanyPrefixNumbersTag);

            byteValue = new byte[8];

            ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            System.Array.Reverse(byteValue);
            UInt64 ByteToValue = BitConverter.ToUInt64(byteValue, 0);


            // Only the first field is zero-padded, to 12 − partition digits, which is 5 for the
            // default partition 7. The second and third are written as plain decimal, so their
            // leading zeros are not restored.
            string PureIdentityURI =
            "urn:epc:tag:cpi-96:" + filter.ToString() + "." +
            ToUintValue_ItemsReferenceTag.ToString().PadLeft(12 - CompanyPrefixNumbers, '0') + "." +
            ConvertTypeRefValue.ToString() + "." +
            ByteToValue.ToString();

            return PureIdentityURI.ToString();
        }


        public string DeCodingCPI_varTagFormat(byte[] EpcData)
        {
            // After the header is aligned, the filter and partition are read. Then come a numeric
            // first field sized by the partition, a variable run of 6-bit characters, and a 40-bit
            // number placed right after that run.
            BitArray tag = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

            int HeaderCount = 0;
            //Header
            for (int i = 0; i < 8; i++)
            {
                // The expected header bits are 0 0 1 1 1 1 0 1, found with the same search of up
                // to eight shifts.
                if (!tag[0] && !tag[1] && tag[2] && tag[3] && tag[4] && tag[5] && !tag[6] && tag[7])
                {
                    break;
                }
                else
                {
                    tag = RensaRelCommon.LeftShift(1, tag);
                    HeaderCount++;
                }
            }

            // LastCut is the array's bit count minus the number of shifts made. It feeds only the
            // provisional middle-field size computed in the switch.
            int LastCut = tag.Count - HeaderCount;



            byte Filter = 0x0;
            byte VariableLengthInteger = 0x0;
            for (int i = 0; i < 3; i++)
            {
                if (tag[8 + i])
                {
                    Filter = (byte)(Filter | (1 << (2 - i))); //Filter值
                }
            }
            // These three bits at 11–13 are read most significant first into
            // VariableLengthInteger. That value then selects the first field's width and its
            // padding.
            for (int i = 0; i < 3; ++i)
            {
                if (tag[11 + i])
                {
                    VariableLengthInteger =
                    (byte)(VariableLengthInteger | (1 << (2 - i))); //Company Prefix Index值
                }
            }

            BitArray str1;
            BitArray asciiValue;
            BitArray lastValue;
            // Each case sizes the first field (40 down to 20 bits) and sets the last field to 40
            // bits. The provisional middle size is whatever remains after those and the 14 prefix
            // bits. If that difference is negative, the BitArray constructor throws
            // ArgumentOutOfRangeException before the loop below replaces the size.
            switch (VariableLengthInteger)
            {
                case 0x0:

                    //第一個區塊，位元長度40
                    str1 = new BitArray(40);
                    //第三個區塊，位元長度40
                    lastValue = new BitArray(40);
                    //第二個區塊，位元長度為剩餘位元
                    asciiValue = new BitArray((LastCut - (str1.Count + 40) - 14));
                    break;
                case 0x1:

                    //第一個區塊，位元長度37
                    str1 = new BitArray(37);
                    //第三個區塊，位元長度40
                    lastValue = new BitArray(40);
                    //第二個區塊，位元長度為剩餘位元
                    asciiValue = new BitArray((LastCut - (str1.Count + 40) - 14));
                    break;
                case 0x2:

                    //第一個區塊，位元長度34
                    str1 = new BitArray(34);
                    //第三個區塊，位元長度40
                    lastValue = new BitArray(40);
                    //第二個區塊，位元長度為剩餘位元
                    asciiValue = new BitArray((LastCut - (str1.Count + 40) - 14));
                    break;
                case 0x3:

                    //第一個區塊，位元長度30
                    str1 = new BitArray(30);
                    //第三個區塊，位元長度40
                    lastValue = new BitArray(40);
                    //第二個區塊，位元長度為剩餘位元
                    asciiValue = new BitArray((LastCut - (str1.Count + 40) - 14));
                    break;
                case 0x4:

                    //第一個區塊，位元長度27
                    str1 = new BitArray(27);
                    //第三個區塊，位元長度40
                    lastValue = new BitArray(40);
                    //第二個區塊，位元長度為剩餘位元
                    asciiValue = new BitArray((LastCut - (str1.Count + 40) - 14));
                    break;
                case 0x5:

                    //第一個區塊，位元長度24
                    str1 = new BitArray(24);
                    //第三個區塊，位元長度40
                    lastValue = new BitArray(40);
                    //第二個區塊，位元長度為剩餘位元
                    asciiValue = new BitArray((LastCut - (str1.Count + 40) - 14));
                    break;
                case 0x6:

                    //第一個區塊，位元長度20
                    str1 = new BitArray(20);
                    //第三個區塊，位元長度40
                    lastValue = new BitArray(40);
                    //第二個區塊，位元長度為剩餘位元
                    asciiValue = new BitArray((LastCut - (str1.Count + 40) - 14));

                    break;
                default:

                    //第一個區塊，位元長度20
                    str1 = new BitArray(20);
                    //第三個區塊，位元長度40
                    lastValue = new BitArray(40);
                    //第二個區塊，位元長度為剩餘位元
                    asciiValue = new BitArray((LastCut - (str1.Count + 40) - 14));
                    break;
            }
            // The middle field is 6-bit characters ended by six zero bits, which it keeps here so
            // the last field starts after them.
            int componentBits = 6;
            while (Enumerable.Range(componentBits - 6, 6).Any(k => tag[14 + str1.Count + k])) componentBits += 6;
            // Worked case: with a 20-bit first field the groups start at bit 34. If bits 34–39 and
            // 40–45 hold set bits and 46–51 are all zero, componentBits ends at 18 and the last
            // field starts at bit 52. If no all-zero group appears before the end of the array,
            // the tag indexer throws inside the loop.
            asciiValue = new BitArray(componentBits);
            for (int i = 0; i < str1.Count; i++)
            {
                str1.Set(i, tag[i + 14]);
            }

            // The first field becomes a number through the same right-align, reverse and ToUInt64
            // steps as the other decoders.
            byte[] ByteValue = RensaRelCommon.BitArray2Bytes(str1);
            byte[] byteValue = new byte[8];


            int ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }

            System.Array.Reverse(byteValue);
            UInt64 ToUintValue = BitConverter.ToUInt64(byteValue, 0);

            for (int i = 0; i < asciiValue.Count; i++)
            {
                asciiValue.Set(i, tag[i + 14 + str1.Count]);
            }
            char[] asciiValueToCharArray = RensaRelCommon.BitArray2CharArray(asciiValue);
            // The text put in the URI comes from BitArray_Characters6bitAlphanumeric2tring, which
            // receives the whole middle field including its closing zero group.
            String asciiValueToString = RensaRelCommon.BitArray_Characters6bitAlphanumeric2tring(asciiValue);

            for (int i = 0; i < lastValue.Count; i++)
            {
                // The last field starts right after the closing group, at 14 + first width +
                // componentBits, and spans 40 bits.
                lastValue.Set(i, tag[i + 14 + str1.Count + asciiValue.Count]);
            }
            ByteValue = RensaRelCommon.BitArray2Bytes(lastValue);
            byteValue = new byte[8];

            ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = asciiValueToCharArray.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            System.Array.Reverse(byteValue);
            UInt64 FormatToUintValue = BitConverter.ToUInt64(byteValue, 0);

            // Only the first field is padded, to 12 − partition digits. The character text and the
            // last number are inserted unchanged.
            string PureIdentityURI =
            "urn:epc:tag:cpi-var:" + Filter.ToString() + "." +
            ToUintValue.ToString().PadLeft(12 - VariableLengthInteger, '0') + "." +
            asciiValueToString.ToString() + "." +

            FormatToUintValue.ToString();
            return PureIdentityURI.ToString();
        }


        public string DeCodingCPIPlusTagFormat(byte[] EpcData)
        {
            // After the header is aligned, this decoder reads one bit at 8 and the filter at 9–11.
            // From bit 12 come a run of 4-bit digits closed by a marker nibble, a 3-bit encoding
            // indicator, a 5-bit character count, the characters, a 4-bit length code, and a
            // number whose width comes from that code. The result is a URL, not a tag URI.
            BitArray tag = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

            int HeaderCount = 0;
            //Header
            for (int i = 0; i < 8; i++)
            {
                // The expected header is 1 1 1 1 0 0 0 0, found with the same search of up to
                // eight shifts.
                if (tag[0] && tag[1] && tag[2] && tag[3] &&
                !tag[4] && !tag[5] && !tag[6] && !tag[7])
                {
                    break;
                }
                else
                {
                    tag = RensaRelCommon.LeftShift(1, tag);
                    HeaderCount++;
                }
            }
            BitArray FormatApplic = new BitArray(1);


            //VariableLengthEncodingInfo
            BitArray VariableLengthEncodingInfoTag = new BitArray(1);

            FormatApplic.Set(0, tag[8]);


            //PureIdentityURI 的 Filter
            int filter = 0;
            for (int i = 0; i < 3; i++)
            {
                if (tag[9 + i])
                {
                    filter = (filter | (1 << (2 - i)));
                }
            }



            byte EncodingIndValue = 0x0;
            byte VariableLengthEncodingInfo = 0x0;
            int ConvertTypeRefValue = 0x0;


            //計算 ConvertTypeRef 由幾組組成 : 每4個bit 為一組，最多30組
            ConvertTypeRefValue = 0;


            // Up to 30 nibbles starting at bit 12 are scanned. The index of the first nibble
            // reading 1110 becomes the digit count. 1111 ends an all-digit CPID, which has no
            // indicator, count or characters; DeCodingCPIPlus reads that form.
            for (int i = 0; i < 30; i++)
            {
                // Nibble i covers bits 12+4i to 15+4i, so the scan looks at bits 12–131 at most.
                // If neither marker appears in 30 nibbles, ConvertTypeRefValue stays 0 and
                // decoding continues as if the digit run were empty.
                if ((tag[(i * 4 + 12)] &
                    tag[(i * 4 + 12 + 1)] &
                    tag[(i * 4 + 12 + 2)] &
                    tag[(i * 4 + 12 + 3)]))
                {
                    // The return happens on the spot with the original EpcData, so none of the
                    // reading below takes place for that form.
                    return DeCodingCPIPlus(EpcData);
                }
                else if ((tag[(i * 4 + 12)] &
                    tag[(i * 4 + 12 + 1)] &
                    tag[(i * 4 + 12 + 2)] &
                    !tag[(i * 4 + 12 + 3)]))
                {
                    ConvertTypeRefValue = i;
                    break;
                }
            }



            //ConvertTypeRef_13
            BitArray ConvertTypeRefValueTag = new BitArray(ConvertTypeRefValue * 4);

            // The indicator sits right after the 1110 nibble. With three digits (i = 3), the
            // digits fill bits 12–23, the marker 24–27, the indicator 28–30 and the count 31–35,
            // and the characters start at bit 36.
            for (int i = 0; i < 3; i++)
            {
                if (tag[(12 + ConvertTypeRefValue * 4 + 4) + i])
                {
                    EncodingIndValue = (byte)(EncodingIndValue | (1 << (2 - i)));
                }
            }

            // The character count is five bits read most significant first, so it ranges from 0 to
            // 31.
            for (int i = 0; i < 5; i++)
            {
                if (tag[(12 + ConvertTypeRefValue * 4 + 4 + 3) + i])
                {
                    VariableLengthEncodingInfo = (byte)(VariableLengthEncodingInfo | (1 << (4 - i)));
                }
            }


            for (int i = 0; i < ConvertTypeRefValueTag.Count; i++)
            {
                // The digit field covers bits 12 up to, but not including, the marker nibble. Its
                // text later comes from BitArray_FixedLengthNumeric2GTINString.
                ConvertTypeRefValueTag.Set(i, tag[i + 12]);
            }

            EncodingIndicator Indicator = (EncodingIndicator)EncodingIndValue;

            // The widths per character are 7, 6 and 4 as in the GDTI+ decoder.
            // VariableLengthInteger takes ceil(count × log2 10) bits, so 5 digits need ceil(16.61)
            // = 17 bits. The URN code form, for 7 characters, needs 3 groups, or 48 bits.
            // ReservedForFutureUse keeps the 1-bit array from the start, so one bit is read.
            switch (Indicator)
            {
                case EncodingIndicator.VariableLength7bitASCII:

                    VariableLengthEncodingInfoTag = new BitArray(VariableLengthEncodingInfo * 7);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:

                    VariableLengthEncodingInfoTag = new BitArray(VariableLengthEncodingInfo * 6);

                    break;
                case EncodingIndicator.VariableLengthInteger:
                    VariableLengthEncodingInfoTag = new BitArray((int)Math.Ceiling(VariableLengthEncodingInfo * Math.Log(10) / Math.Log(2)));

                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    VariableLengthEncodingInfoTag = new BitArray(VariableLengthEncodingInfo * 4);

                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    VariableLengthEncodingInfoTag = new BitArray(VariableLengthEncodingInfo * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode:

                    // 16 bits per started group of three characters.
                    VariableLengthEncodingInfoTag = new BitArray((int)Math.Ceiling(VariableLengthEncodingInfo / (decimal)3) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    /* Not available */
                    break;
                default:
                    VariableLengthEncodingInfoTag = new BitArray(VariableLengthEncodingInfo * 7);
                    break;

            }

            for (int i = 0; i < VariableLengthEncodingInfoTag.Count; i++)
            {
                // The characters start 12 bits after the digits: 4 for the marker nibble, 3 for
                // the indicator and 5 for the count.
                VariableLengthEncodingInfoTag.Set(i, tag[12 + ConvertTypeRefValueTag.Count + 4 + 8 + i]);
            }


            byte ASCIIString = 0x0;
            // The 4-bit code after the characters is read most significant first (0–15). It is
            // passed to CalculateVariableLengthIntegerWithoutEncodingIndicator to get the width of
            // the final number, which starts 4 bits later.
            for (int i = 0; i < 4; i++)
            {
                if (tag[(12 + ConvertTypeRefValueTag.Count + 4 + 8 + VariableLengthEncodingInfoTag.Count + i)])
                {
                    ASCIIString = (byte)(ASCIIString | (1 << (3 - i)));
                }
            }



            //針對Ascii 字串數量計算 在bitArray中佔幾個64bit

            //Variable-Length Integer(作為數字字元，採用64位最大值計算)
            BitArray Variable_Length_Integer = new BitArray(RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(ASCIIString));
            for (int i = 0; i < Variable_Length_Integer.Count; i++)
            {
                Variable_Length_Integer.Set(i, tag[(12 + ConvertTypeRefValueTag.Count + 4 + 8 + VariableLengthEncodingInfoTag.Count + 4 + i)]);
            }

            // The final number is converted like the other numeric fields. Only its last eight
            // bytes survive, and its decimal text goes after "/8011/".
            byte[] ByteValue = RensaRelCommon.BitArray2Bytes(Variable_Length_Integer);
            byte[] byteValue = new byte[8];


            int ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            System.Array.Reverse(byteValue);
            //將byte[] 專程 UINT64 時 byte array 順序需反轉。
            String Str_Needless_ASCII_Count = BitConverter.ToUInt64(byteValue, 0).ToString();


            // https://id.gs1.org/8010/CPI component(選填)/{Type Code字首}{serialOR CPI}/8011/{Variable-Length Integer}

            String GS1TagDataStandard = "https://id.gs1.org/8010/" +
            RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(ConvertTypeRefValueTag) +
            RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(VariableLengthEncodingInfoTag, (EncodingIndicator)EncodingIndValue, VariableLengthEncodingInfo) +
            "/8011/" +
            Str_Needless_ASCII_Count;


            return GS1TagDataStandard;
        }


        /// <summary>
        /// As in the CPI-96 decoder, the filter and partition are taken from the second input byte
        /// with the same masks, without any header search, and the fields are cut from bit 14.
        /// </summary>
        public string DeCodingSGCN96TagFormat(byte[] EpcData)
        {
            BitArray tag = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            //Filter value		
            int filter = (EpcData[1] & 0xE0) >> 5;
            int CompanyPrefixNumbers = (EpcData[1] & 0x1C) >> 2;


            BitArray AssetTypeTag;
            BitArray AtrributeCodeTag;
            BitArray SequenceOfNumberTag;

            // The first field takes 40 down to 20 bits and the second 1 up to 21, always 41
            // together. The third is 41 bits in every case, so it starts at bit 55 and ends at bit
            // 95.
            switch (CompanyPrefixNumbers)
            {
                case 0x0:

                    AssetTypeTag = new BitArray(40);

                    AtrributeCodeTag = new BitArray(1);

                    SequenceOfNumberTag = new BitArray(41);
                    break;
                case 0x1:

                    AssetTypeTag = new BitArray(37);

                    AtrributeCodeTag = new BitArray(4);

                    SequenceOfNumberTag = new BitArray(41);
                    break;
                case 0x2:

                    AssetTypeTag = new BitArray(34);

                    AtrributeCodeTag = new BitArray(7);

                    SequenceOfNumberTag = new BitArray(41);
                    break;
                case 0x3:

                    AssetTypeTag = new BitArray(30);

                    AtrributeCodeTag = new BitArray(11);

                    SequenceOfNumberTag = new BitArray(41);
                    break;
                case 0x4:

                    AssetTypeTag = new BitArray(27);

                    AtrributeCodeTag = new BitArray(14);

                    SequenceOfNumberTag = new BitArray(41);
                    break;
                case 0x5:

                    AssetTypeTag = new BitArray(24);

                    AtrributeCodeTag = new BitArray(17);

                    SequenceOfNumberTag = new BitArray(41);
                    break;
                case 0x6:

                    AssetTypeTag = new BitArray(20);

                    AtrributeCodeTag = new BitArray(21);

                    SequenceOfNumberTag = new BitArray(41);
                    break;
                default:

                    AssetTypeTag = new BitArray(20);

                    AtrributeCodeTag = new BitArray(21);

                    SequenceOfNumberTag = new BitArray(41);
                    break;
            }


            for (int i = 0; i < AssetTypeTag.Count; i++)
            {
                AssetTypeTag.Set(i, tag[i + 14]);
            }



            byte[] ByteValue = RensaRelCommon.BitArray2Bytes(AssetTypeTag);
            byte[] byteValue = new byte[8];

            int ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            System.Array.Reverse(byteValue);
            UInt64 ToUintValue_ItemsReferenceTag = BitConverter.ToUInt64(byteValue, 0);

            //第0個bit
            for (int i = 0; i < AtrributeCodeTag.Count; i++)
            {
                AtrributeCodeTag.Set(i, tag[i + 14 + AssetTypeTag.Count]);
            }
            ByteValue = RensaRelCommon.BitArray2Bytes(AtrributeCodeTag);

            byteValue = new byte[8];

            ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }

            System.Array.Reverse(byteValue);
            UInt64 ConvertTypeRefValue = BitConverter.ToUInt64(byteValue, 0);


            //第0個bit			
            for (int i = 0; i < SequenceOfNumberTag.Count; i++)
            {
                SequenceOfNumberTag.Set(i, tag[i + 14 + AssetTypeTag.Count + AtrributeCodeTag.Count]);
            }

            ByteValue = RensaRelCommon.BitArray2Bytes(SequenceOfNumberTag);

            byteValue = new byte[8];

            ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            System.Array.Reverse(byteValue);
            UInt64 ByteToValue = BitConverter.ToUInt64(byteValue, 0);


            // The padding follows the partition: 12 − partition digits for the first field and
            // partition digits for the second. With partition 5, they are 7 and 5 digits wide. The
            // third field loses its first decimal character, and a value below 10 leaves it empty.
            string PureIdentityURI =
            "urn:epc:tag:sgcn-96:" + filter.ToString() + "." +
            ToUintValue_ItemsReferenceTag.ToString().PadLeft(12 - CompanyPrefixNumbers, '0') + "." +
            ConvertTypeRefValue.ToString().PadLeft(CompanyPrefixNumbers, '0') + "." +
            ByteToValue.ToString().Substring(1);

            return PureIdentityURI.ToString();
        }

        public string DeCodingSGCNPlusTagFormat(byte[] EpcData)
        {
            // After the header is aligned, this decoder reads one bit at 8, the filter at 9–11, a
            // 52-bit GTIN field at 12–63 and a 4-bit length code at 64–67. A number then starts at
            // bit 68, with its width taken from
            // CalculateVariableLengthIntegerWithoutEncodingIndicator.
            BitArray tag = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int HeaderCount = 0;
            //Header
            for (int i = 0; i < 8; i++)
            {
                // The expected header is 1 1 1 1 1 0 0 0, found with the same search of up to
                // eight shifts.
                if (tag[0] && tag[1] && tag[2] && tag[3] && tag[4] &&
                !tag[5] && !tag[6] && !tag[7])
                {
                    break;
                }
                else
                {
                    tag = RensaRelCommon.LeftShift(1, tag);
                    HeaderCount++;
                }
            }

            BitArray FormatApplic = new BitArray(1);

            //GTIN14
            BitArray GTIN14Tag = new BitArray(52);

            //VariableLengthEncodingInfo
            BitArray Variable_Length_Integer = new BitArray(119);//max

            FormatApplic.Set(0, tag[8]);

            //PureIdentityURI 的 Filter
            int filter = 0;
            for (int i = 0; i < 3; i++)
            {
                if (tag[9 + i])
                {
                    filter = (filter | (1 << (2 - i)));
                }
            }
            //GTIN-14 component 值 (option)
            for (int i = 0; i < GTIN14Tag.Count; i++)
            {
                GTIN14Tag.Set(i, tag[12 + i]);
            }


            byte Variable_Length_Integer_Count = 0x0;

            for (int i = 0; i < 4; i++)
            {
                if (tag[12 + GTIN14Tag.Count + i])
                {
                    // The length code is read most significant bit first, so bits 0 1 1 0 give 6.
                    Variable_Length_Integer_Count = (byte)(Variable_Length_Integer_Count | (1 << (3 - i)));
                }
            }

            // This replaces the 119-bit array made earlier, so only the width derived from the
            // length code is read.
            Variable_Length_Integer = new BitArray(RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(Variable_Length_Integer_Count));

            for (int i = 0; i < Variable_Length_Integer.Count; i++)
            {
                Variable_Length_Integer.Set(i, tag[12 + GTIN14Tag.Count + 4 + i
                ]);
            }


            // The number is converted with the usual right-align, reverse and ToUInt64 steps,
            // keeping at most its last eight bytes.
            byte[] ByteValue = RensaRelCommon.BitArray2Bytes(Variable_Length_Integer);
            byte[] byteValue = new byte[8];


            int ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            System.Array.Reverse(byteValue);
            //將byte[] 專程 UINT64 時 byte array 順序需反轉。
            String Str_Needless_ASCII_Count = BitConverter.ToUInt64(byteValue, 0).ToString();
            String Str_GTIN14 = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GTIN14Tag);

            String GS1TagDataStandard = "https://id.gs1.org/255/" + Str_GTIN14 + Str_Needless_ASCII_Count;

            return GS1TagDataStandard;
        }



        /// <summary>
        /// This decoder has no header check, filter or partition. Three fixed fields of 28, 24 and
        /// 36 bits start at bit 8 and end at bit 95, and they are written unpadded, separated by
        /// dots, after "urn:epc:tag:gid-96:".
        /// </summary>
        public string DeCodingGID96TagFormat(byte[] EpcData)
        {
            BitArray tag = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            BitArray GeneralManagerNumberTag;
            BitArray VoucherClassTag;
            BitArray SerialNumberTag;

            GeneralManagerNumberTag = new BitArray(28);
            VoucherClassTag = new BitArray(24);
            SerialNumberTag = new BitArray(36);

            for (int i = 0; i < GeneralManagerNumberTag.Count; i++)
            {
                GeneralManagerNumberTag.Set(i, tag[i + 8]);
            }

            byte[] ByteValue = RensaRelCommon.BitArray2Bytes(GeneralManagerNumberTag);
            byte[] byteValue = new byte[8];

            int ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            System.Array.Reverse(byteValue);
            UInt64 ToUintValue_GeneralManagerNumberTag = BitConverter.ToUInt64(byteValue, 0);

            //第0個bit
            for (int i = 0; i < VoucherClassTag.Count; i++)
            {
                // The second field starts at bit 8 + 28 = 36 and runs for 24 bits.
                VoucherClassTag.Set(i, tag[i + 8 + GeneralManagerNumberTag.Count]);
            }
            ByteValue = RensaRelCommon.BitArray2Bytes(VoucherClassTag);

            byteValue = new byte[8];

            ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }

            System.Array.Reverse(byteValue);
            UInt64 ToUintValue_VoucherClassTag = BitConverter.ToUInt64(byteValue, 0);


            //第0個bit			
            for (int i = 0; i < SerialNumberTag.Count; i++)
            {
                // The third field starts at bit 8 + 28 + 24 = 60 and runs to bit 95.
                SerialNumberTag.Set(i, tag[i + 8 + GeneralManagerNumberTag.Count + VoucherClassTag.Count]);
            }

            ByteValue = RensaRelCommon.BitArray2Bytes(SerialNumberTag);

            byteValue = new byte[8];

            ByteValueSpecificlocation = byteValue.Length - 1;

            if (byteValue.Length >= ByteValue.Length)
            {
                for (int i = ByteValue.Length - 1; i >= 0; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            else
            {
                for (int i = ByteValue.Length - 1; i >= ByteValue.Length - byteValue.Length; i--)
                {
                    byteValue[ByteValueSpecificlocation--] = ByteValue[i];
                }
            }
            System.Array.Reverse(byteValue);
            UInt64 ToUintValue_SerialNumberTag = BitConverter.ToUInt64(byteValue, 0);


            string PureIdentityURI =
            "urn:epc:tag:gid-96:" + ToUintValue_GeneralManagerNumberTag.ToString() + "." +
            ToUintValue_VoucherClassTag.ToString() + "." +
            ToUintValue_SerialNumberTag.ToString();



            return PureIdentityURI.ToString();
        }
    }
}
