/*
 * Builds bit layouts for tag encodings (SGCN+ and SGCN++, GID-96, ITIP-110, ITIP-212 and ITIP+)
 * from decimal or text fields, each method returning a newly allocated BitArray. Every method
 * starts from an eight-bit header made by RensaRelCommon.Byte2BitArray and BigEndingChange. It
 * then turns each field into its own bit array through RensaRelCommon helpers and fits that array
 * into a slot of set width, copying right-aligned or left-aligned with zero padding or truncation.
 * A final single pass over the output index copies each slot at its running offset. The methods
 * read and write no instance fields, so they can be called in any order.
 */
using System;
using System.Collections;
using System.Linq;
using System.Security.Cryptography;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryEncoding
    {
        /// <summary>
        /// SGCN+转换为二进制
        /// </summary>
        public System.Collections.BitArray SGCNPlusToBinary(
            bool Toggle,
            int PatitionIndex, //component source 1 2 3 4 5 对应 2 3 4 5 6 
            string Prefix,
            string Item,
            string checksum,
            string Serial,
            SGCNFilterValue sGCNFilterValue)
        {
            //最终要返回的二进制数组
            BitArray binaryTemp;
            //第1、2步和第6、7步的作用是一样的, 都是确定报头的值:0xF8
            BitArray head = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xF8));

            //第3步筛选码
            BitArray component_source = RensaRelCommon.Inter2BitArray((byte)sGCNFilterValue, 3);
            // The enum value is cast to byte and written as three bits; UPCDepreciated is then
            // forced to three zero bits, whatever its numeric value.
            if (sGCNFilterValue == SGCNFilterValue.UPCDepreciated)
            {
                component_source.Set(0, false);
                component_source.Set(1, false);
                component_source.Set(2, false);
            }

            //第4步编码数据的切分
            BitArray epc_partition_toggle_bit = new BitArray(1);
            // This single bit holds the Toggle flag and lands at output position 8, right after
            // the header and before the three filter bits.
            if (Toggle)
            {
                epc_partition_toggle_bit.Set(0, true);
            }
            else
            {
                epc_partition_toggle_bit.Set(0, false);
            }

            //第5 8 步 组件字段生成
            string company_prefix;

            // The three strings are joined with no separator, e.g. "0614141" + "12345" + "2" gives
            // "0614141123452", and the whole text is encoded as one field. The 56-bit array
            // allocated below is replaced by whatever length String2FixedLengthNumeric returns.
            company_prefix = Prefix + Item + checksum;
            //第八步序列化
            UInt64 serial = Convert.ToUInt64(Serial);//将序列号从string转换为long类型
            // The Convert.ToUInt64 just above throws for text that is not an unsigned decimal
            // number or that does not fit in 64 bits. So Serial must be a plain digit string
            // before any bits are built.
            int endbit = 0;
            var PadBitArray = new BitArray(3);
            var CompanyPrefixFixedLengthNumeric = new BitArray(56);
            var SerialVariableLengthBitArray = new BitArray(1);

            //第5步 组件公司字段
            CompanyPrefixFixedLengthNumeric = RensaRelCommon.String2FixedLengthNumeric(company_prefix);


            //第8步序列化
            int i = RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(Serial); //EncodingIndicator二进制格式长度
            // i is the serial's bit width as computed by
            // CalculateVariableLengthIntegerWithoutEncodingIndicator; this array of i bits is the
            // slot the serial is copied into.
            var SerialEncodingBitArray = new System.Collections.BitArray(i);
            // The 4-bit length field stores the character count of Serial (e.g. "12345" gives 5),
            // not the bit width i. The count is cast to byte before conversion.
            System.Collections.BitArray serialIndicatorBitArray = RensaRelCommon.Inter2BitArray((byte)Serial.Length, 4);
            // Long2BitArray is asked for i bits as well; the copy below still handles a source of
            // a different length.
            SerialVariableLengthBitArray = RensaRelCommon.Long2BitArray(serial, i); //将序列号字段转为自定义编码
            // Right-aligned copy: endbit starts at the last slot position and moves backwards
            // while the source is read from its last bit. With a source at least as long as the
            // slot, only its last slot-count bits are kept; e.g. a 10-bit source into an 8-bit
            // slot copies source bits 9..2 into positions 7..0.
            endbit = SerialEncodingBitArray.Count - 1;
            if (SerialEncodingBitArray.Count <= SerialVariableLengthBitArray.Count)
            {
                for (int j = SerialVariableLengthBitArray.Count - 1; j >= SerialVariableLengthBitArray.Count - SerialEncodingBitArray.Count; j--)
                {
                    SerialEncodingBitArray.Set(endbit--, SerialVariableLengthBitArray.Get(j));
                }
            }
            else
            {
                // A shorter source lands at the end of the slot and the leading positions keep
                // their default false. For example, 5 source bits fill positions 7..3 of an 8-bit
                // slot and leave 0..2 as zero padding.
                for (int j = SerialVariableLengthBitArray.Count - 1; j >= 0; j--)
                {
                    SerialEncodingBitArray.Set(endbit--, SerialVariableLengthBitArray.Get(j));
                }
            }




            //组件拼接
            int combinedBinaryLength = head.Count + epc_partition_toggle_bit.Count + component_source.Count +
                                       CompanyPrefixFixedLengthNumeric.Count + serialIndicatorBitArray.Count +
                                       SerialEncodingBitArray.Count;
            // The length is 8 + 1 + 3 + company field + 4 + i; e.g. a 56-bit company field and a
            // 20-bit serial give 92 bits. The loop below hard-codes offsets 8, 9 and 12, so it
            // relies on an eight-bit header and a three-bit filter.
            binaryTemp = new BitArray(combinedBinaryLength);


            // One pass over every output index. Each if tests a half-open range [start, start +
            // slot length), and the ranges are laid end to end, so each position is written by the
            // slot that covers it.
            for (int i1 = 0; i1 < combinedBinaryLength; i1++)
            {
                if (i1 < 8)
                {
                    binaryTemp.Set(i1, head.Get(i1));
                }

                if (i1 == 8)
                {
                    binaryTemp.Set(i1, epc_partition_toggle_bit.Get((0)));
                }
                if (i1 >= 9 && i1 < 9 + 3)
                {
                    binaryTemp.Set(i1, component_source.Get(i1 - 9));
                }


                // The company field starts at bit 12, and its width comes from the array itself,
                // so every later offset moves with it.
                if (i1 >= 12 && i1 < 12 + CompanyPrefixFixedLengthNumeric.Count)
                {
                    binaryTemp.Set(i1, CompanyPrefixFixedLengthNumeric.Get(i1 - 12));
                }

                // The four serial length bits follow directly after the company field.
                if (i1 >= 12 + CompanyPrefixFixedLengthNumeric.Count && i1 < 12 + CompanyPrefixFixedLengthNumeric.Count + serialIndicatorBitArray.Count)
                {
                    binaryTemp.Set(i1, serialIndicatorBitArray.Get(i1 - (12 + CompanyPrefixFixedLengthNumeric.Count)));
                }

                // The serial slot is last; with an eight-bit header and a three-bit filter, its
                // end equals combinedBinaryLength.
                if (i1 >= 12 + CompanyPrefixFixedLengthNumeric.Count + serialIndicatorBitArray.Count && i1 < 12 + CompanyPrefixFixedLengthNumeric.Count + serialIndicatorBitArray.Count + SerialEncodingBitArray.Count)
                {
                    binaryTemp.Set(i1, SerialEncodingBitArray.Get(i1 - (12 + CompanyPrefixFixedLengthNumeric.Count + serialIndicatorBitArray.Count)));
                }
            }
            // The returned length varies with the widths of the company field and the serial.
            return binaryTemp;
        }

        /// <summary>
        /// SGCN++转换为二进制
        /// </summary>
        /// <param name="Toggle"></param>
        /// <param name="PatitionIndex"></param>
        /// <param name="Prefix"></param>
        /// <param name="Item"></param>
        /// <param name="checksum"></param>
        /// <param name="Serial"></param>
        /// <param name="sGCNFilterValue"></param>
        /// <param name="hostname"></param>
        /// <param name="hostNameEncodingIndicator"></param>
        /// <returns></returns>
        public System.Collections.BitArray SGCNPlusPlusToBinary(
            bool Toggle,
            int PatitionIndex, //component source 1 2 3 4 5 对应 2 3 4 5 6 
            string Prefix,
            string Item,
            string checksum,
            string Serial,
            SGCNFilterValue sGCNFilterValue,
            string hostname,
            HostNameEncodingIndicator hostNameEncodingIndicator)
        {
            //最终要返回的二进制数组
            BitArray binaryTemp;
            //第1、2步和第6、7步的作用是一样的, 都是确定报头的值:0xEC
            BitArray head = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xEC));

            //第3步筛选码
            BitArray component_source = RensaRelCommon.Inter2BitArray((byte)sGCNFilterValue, 3);
            // Same filter handling as in SGCNPlusToBinary: the enum is cast to three bits, and
            // UPCDepreciated becomes three zero bits.
            if (sGCNFilterValue == SGCNFilterValue.UPCDepreciated)
            {
                component_source.Set(0, false);
                component_source.Set(1, false);
                component_source.Set(2, false);
            }

            //第4步编码数据的切分
            BitArray epc_partition_toggle_bit = new BitArray(1);
            // The toggle bit again goes to output position 8, between the 0xEC header and the
            // filter.
            if (Toggle)
            {
                epc_partition_toggle_bit.Set(0, true);
            }
            else
            {
                epc_partition_toggle_bit.Set(0, false);
            }

            //第5 8 步 组件字段生成
            string company_prefix;

            // The strings are joined exactly as in SGCNPlusToBinary and encoded as one company
            // field; the 56-bit array below is replaced by the helper's result.
            company_prefix = Prefix + Item + checksum;
            //变量
            UInt64 serial = Convert.ToUInt64(Serial);//将序列号从string转换为long类型
            // The serial parsed just above must be an unsigned decimal string that fits in 64
            // bits, or Convert.ToUInt64 throws.
            int endbit = 0;
            var SerialBitArray = new BitArray(3);
            var CompanyPrefixNumericBitArray = new BitArray(56);
            var SerialNumericBitArray = new BitArray(1);

            //第5步 组件公司字段
            CompanyPrefixNumericBitArray = RensaRelCommon.String2FixedLengthNumeric(company_prefix);


            //第8步 序列化
            int i = RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(Serial); //EncodingIndicator二进制格式长度
            // This slot is sized by the same width calculation as in SGCNPlusToBinary, and the
            // 4-bit field beside it holds Serial's character count, not i.
            var SerialEncodingBitArray = new System.Collections.BitArray(i);
            System.Collections.BitArray serialIndicatorBitArray = RensaRelCommon.Inter2BitArray((byte)Serial.Length, 4);
            SerialNumericBitArray = RensaRelCommon.Long2BitArray(serial, i); //将序列号字段转为自定义编码
            endbit = SerialEncodingBitArray.Count - 1;
            // Right-aligned copy: when the source is at least as long as the slot, only its last
            // slot-count bits are kept, placed from the slot's end backwards.
            if (SerialEncodingBitArray.Count <= SerialNumericBitArray.Count)
            {
                for (int j = SerialNumericBitArray.Count - 1; j >= SerialNumericBitArray.Count - SerialEncodingBitArray.Count; j--)
                {
                    SerialEncodingBitArray.Set(endbit--, SerialNumericBitArray.Get(j));
                }
            }
            else
            {
                // A shorter source fills the tail of the slot, and the leading bits stay false as
                // zero padding.
                for (int j = SerialNumericBitArray.Count - 1; j >= 0; j--)
                {
                    SerialEncodingBitArray.Set(endbit--, SerialNumericBitArray.Get(j));
                }
            }


            //第十步：标准 URN 编码段
            System.Collections.BitArray hostnameEncodingIndicator = new System.Collections.BitArray(1);
            System.Collections.BitArray HostnameVariableLengthInteger;
            int HostnameLength;
            System.Collections.BitArray HostnameFixedLengthInteger;
            System.Collections.BitArray HostnameVariableLengthBitArray = new System.Collections.BitArray(1);


            // The hostname encoding enum is cast to byte and requested as one bit; it becomes the
            // first bit of the hostname block.
            hostnameEncodingIndicator = RensaRelCommon.Inter2BitArray((byte)(int)hostNameEncodingIndicator, 1); //编码指示位 
            HostnameLength = hostname.Length; //Hostname字符长度
            HostnameVariableLengthInteger = new System.Collections.BitArray(1); //编码段长度
            // The hostname length is its character count, cast to byte and written as six bits,
            // e.g. "plant7" gives 6.
            HostnameFixedLengthInteger = RensaRelCommon.Inter2BitArray((byte)HostnameLength, 6); //Hostname字符长度转换为二进制

            // The slot width depends on the encoding. URNCODE40 takes ceil(length / 3) × 16 bits,
            // and ASCII7BIT takes length × 7. Any other enum value matches neither case and keeps
            // the one-bit, all-false arrays set above, so the hostname body becomes a single zero
            // bit.
            switch (hostNameEncodingIndicator)
            {
                case HostNameEncodingIndicator.URNCODE40:
                    HostnameVariableLengthBitArray = RensaRelCommon.URNCode402BitArray(hostname);
                    // The cast to decimal keeps the fraction before Math.Ceiling; e.g. 7
                    // characters give 7 / 3 = 2.33, which rounds up to 3 groups, so 48 bits.
                    HostnameVariableLengthInteger = new System.Collections.BitArray((int)(Math.Ceiling((decimal)HostnameLength / 3) * 16));
                    break;
                case HostNameEncodingIndicator.ASCII7BIT:
                    HostnameVariableLengthBitArray = RensaRelCommon.CharArray2BitArray(
                        hostname.ToArray());
                    // Seven bits per character, e.g. a 5-character hostname gives a 35-bit slot.
                    HostnameVariableLengthInteger = new System.Collections.BitArray(HostnameLength * 7);
                    break;
            }

            endbit = HostnameVariableLengthInteger.Count - 1;
            // Unlike the serial copy, this copy is left-aligned: source bit j goes to slot bit j.
            // A longer source loses its trailing bits, and a shorter one leaves trailing false
            // bits at the slot's end.
            if (HostnameVariableLengthInteger.Count <= HostnameVariableLengthBitArray.Count)
            {
                for (int j = 0; j < HostnameVariableLengthInteger.Count; j++)
                {
                    HostnameVariableLengthInteger.Set(j, HostnameVariableLengthBitArray.Get(j));
                }
            }
            else
            {
                // Shorter source: only its own bits are copied from index 0 upward, and the rest
                // of the slot stays zero.
                for (int j = 0; j < HostnameVariableLengthBitArray.Count; j++)
                {
                    HostnameVariableLengthInteger.Set(j, HostnameVariableLengthBitArray.Get(j));
                }
            }

            //标准合规编码
            System.Collections.BitArray NonConformantEncoding = new System.Collections.BitArray(hostnameEncodingIndicator.Count + HostnameFixedLengthInteger.Count + HostnameVariableLengthInteger.Count);
            // NonConformantEncoding is the hostname block: 1 indicator bit, 6 length bits and then
            // the body. The three loops fill it in that order through the shared running index
            // Count.
            int Count = 0;
            for (int j = 0; j < hostnameEncodingIndicator.Count; j++)
            {
                NonConformantEncoding.Set(Count++, hostnameEncodingIndicator.Get(j));
            }
            // Count carries on from where the previous loop stopped, so each part starts right
            // after the one before it.
            for (int j = 0; j < HostnameFixedLengthInteger.Count; j++)
            {
                NonConformantEncoding.Set(Count++, HostnameFixedLengthInteger.Get(j));
            }
            for (int j = 0; j < HostnameVariableLengthInteger.Count; j++)
            {
                NonConformantEncoding.Set(Count++, HostnameVariableLengthInteger.Get(j));
            }

            //组件拼接
            int combinedBinaryLength = head.Count + epc_partition_toggle_bit.Count + component_source.Count +
                                       CompanyPrefixNumericBitArray.Count + serialIndicatorBitArray.Count +
                                       SerialEncodingBitArray.Count + NonConformantEncoding.Count;
            // The total is the SGCN+ layout plus 1 + 6 + body bits; e.g. 92 bits plus a 35-bit
            // ASCII body gives 92 + 42 = 134.
            binaryTemp = new BitArray(combinedBinaryLength);


            // Same single pass as in SGCNPlusToBinary, with one more range at the end for the
            // hostname block.
            for (int i1 = 0; i1 < combinedBinaryLength; i1++)
            {
                if (i1 < 8)
                {
                    binaryTemp.Set(i1, head.Get(i1));
                }

                if (i1 == 8)
                {
                    binaryTemp.Set(i1, epc_partition_toggle_bit.Get((0)));
                }
                if (i1 >= 9 && i1 < 9 + 3)
                {
                    binaryTemp.Set(i1, component_source.Get(i1 - 9));
                }


                if (i1 >= 12 && i1 < 12 + CompanyPrefixNumericBitArray.Count)
                {
                    binaryTemp.Set(i1, CompanyPrefixNumericBitArray.Get(i1 - 12));
                }

                if (i1 >= 12 + CompanyPrefixNumericBitArray.Count && i1 < 12 + CompanyPrefixNumericBitArray.Count + serialIndicatorBitArray.Count)
                {
                    binaryTemp.Set(i1, serialIndicatorBitArray.Get(i1 - (12 + CompanyPrefixNumericBitArray.Count)));
                }

                if (i1 >= 12 + CompanyPrefixNumericBitArray.Count + serialIndicatorBitArray.Count && i1 < 12 + CompanyPrefixNumericBitArray.Count + serialIndicatorBitArray.Count + SerialEncodingBitArray.Count)
                {
                    binaryTemp.Set(i1, SerialEncodingBitArray.Get(i1 - (12 + CompanyPrefixNumericBitArray.Count + serialIndicatorBitArray.Count)));
                }

                // The hostname block starts where the serial slot ends and runs to the end of the
                // output.
                if (i1 >= 12 + CompanyPrefixNumericBitArray.Count + serialIndicatorBitArray.Count + SerialEncodingBitArray.Count && i1 < 12 + CompanyPrefixNumericBitArray.Count + serialIndicatorBitArray.Count + SerialEncodingBitArray.Count + NonConformantEncoding.Count)
                {
                    binaryTemp.Set(i1, NonConformantEncoding.Get(i1 - (12 + CompanyPrefixNumericBitArray.Count + serialIndicatorBitArray.Count + SerialEncodingBitArray.Count)));
                }
            }
            // The returned length depends on the company field, the serial width and the hostname
            // encoding and length.
            return binaryTemp;
        }

        /// <summary>
        /// GID96转换为二进制
        /// </summary>
        /// <param name="Prefix"></param>
        /// <param name="Item"></param>
        /// <param name="Serial"></param>
        /// <returns></returns>
        public System.Collections.BitArray GID96ToBinary(
            string Prefix,
            string Item,
            string Serial)
        {
            // The result is a fixed 96 bits: header 0-7, manager number 8-35, object class 36-59,
            // serial 60-95.
            var GID96Bit = new BitArray(96);
            // The header byte 0x35 goes through the same Byte2BitArray and BigEndingChange steps
            // as the other methods.
            var head = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0x35));

            // All three fields are parsed as unsigned 64-bit decimals. Non-numeric text or a value
            // beyond UInt64 throws before any bits are built.
            UInt64 general_manager_number = Convert.ToUInt64(Prefix);
            UInt64 object_class_number = Convert.ToUInt64(Item);
            UInt64 serial_number = Convert.ToUInt64(Serial);

            var variableLengthBitArray = new BitArray(3);

            int endbit = 0;

            //将3个变量转换为96位的二进制数
            var GeneralManagerNumberBit = new BitArray(28);
            // The manager number gets a 28-bit slot and the object class a 24-bit slot; 8 + 28 +
            // 24 = 60 is where the serial begins in the final loop.
            var ObjectClassNumberBit = new BitArray(24);

            // Long2BitArray is called here without a width, so the source length is whatever the
            // helper returns; the copies below fit it into the fixed slots.
            var GeneralManagerNumberInBit = RensaRelCommon.Long2BitArray(general_manager_number);

            var ObjectClassNumberInBit = RensaRelCommon.Long2BitArray(object_class_number);

            endbit=GeneralManagerNumberBit.Count - 1;
            // Right-aligned copy into 28 bits: a longer source keeps only its last 28 bits, read
            // from its end backwards.
            if (GeneralManagerNumberBit.Count <= GeneralManagerNumberInBit.Count)
            {
                for (int i = GeneralManagerNumberInBit.Count-1; i >=GeneralManagerNumberInBit.Count- GeneralManagerNumberBit.Count; i--)
                {
                    GeneralManagerNumberBit.Set(endbit--, GeneralManagerNumberInBit.Get(i));
                }
            }
            else
            {
                // A shorter source fills the end of the slot, and the leading bits stay false.
                for (int i = GeneralManagerNumberInBit.Count-1; i >=0; i--)
                {
                    GeneralManagerNumberBit.Set(endbit--, GeneralManagerNumberInBit.Get(i));
                }
            }
            // The same right-aligned copy fits the object class into 24 bits.
            endbit = ObjectClassNumberBit.Count - 1;
            if (ObjectClassNumberBit.Count <= ObjectClassNumberInBit.Count)
            {
                for (int i = ObjectClassNumberInBit.Count-1; i >=ObjectClassNumberInBit.Count- ObjectClassNumberBit.Count; i--)
                {
                    ObjectClassNumberBit.Set(endbit--, ObjectClassNumberInBit.Get(i));
                }
            }
            else
            {
                for (int i = ObjectClassNumberInBit.Count-1; i >=0; i--)
                {
                    ObjectClassNumberBit.Set(endbit--, ObjectClassNumberInBit.Get(i));
                }
            }



            //36位serial_number_pad
            var SerialNumberPadBit = new BitArray(36);//36位临时变量序列号数

            // The serial gets its own 36-bit slot, filled by the same right-aligned copy.
            var SerialNumberInBit = RensaRelCommon.Long2BitArray(serial_number);//将明文的序列化的数据---->二进制(这个数据是没有补位数值的)

            //补位操作
            endbit = SerialNumberPadBit.Count - 1;
            // If the serial's bit array has 36 bits or more, only its last 36 bits are kept;
            // otherwise it is zero-padded at the front.
            if (SerialNumberPadBit.Count <= SerialNumberInBit.Count)
            {
                for (int i = SerialNumberInBit.Count-1; i >=SerialNumberInBit.Count- SerialNumberPadBit.Count; i--)
                {
                    SerialNumberPadBit.Set(endbit--, SerialNumberInBit.Get(i));
                }

            }
            else
            {
                for (int i = SerialNumberInBit.Count-1; i >= 0; i--)
                {
                    SerialNumberPadBit.Set(endbit--, SerialNumberInBit.Get(i));
                }

            }



            // Each index 0-95 is tested against the four consecutive ranges; each range covers the
            // positions of exactly one slot.
            for (int i = 0; i < 96; i++)
            {
                if (i < 8)
                {
                    GID96Bit.Set(i, head.Get(i));
                }
                if (i >= 8 && i < 8 + GeneralManagerNumberBit.Count)
                {
                    GID96Bit.Set(i, GeneralManagerNumberBit.Get(i - 8));
                }
                if (i >= 8 + GeneralManagerNumberBit.Count && i < 8 + GeneralManagerNumberBit.Count + ObjectClassNumberBit.Count)
                {
                    GID96Bit.Set(i, ObjectClassNumberBit.Get(i - (8 + GeneralManagerNumberBit.Count)));
                }
                // The serial range uses the literal 60, which equals 8 + 28 + 24; it has to change
                // along with any change to the two slot widths above.
                if (i >= 60 && i < 96)
                {
                    GID96Bit.Set(i, SerialNumberPadBit.Get(i - 60));
                }



            }
            // The length is always 96, whatever the input values.
            return GID96Bit;

        }

        /// <summary>
        /// ITIP-110转换为二进制
        /// </summary>
        /// <param name="Prefix"></param>
        /// <param name="Item"></param>
        /// <param name="Indicator"></param>
        /// <param name="Piece"></param>
        /// <param name="Total"></param>
        /// <param name="Serial"></param>
        /// <param name="iTIPFilterValue"></param>
        /// <returns></returns>
        public System.Collections.BitArray ITIP110ToBinary(
            string Prefix,
            string Item,
            string Indicator,
            string Piece,
            string Total,
            string Serial,
            ITIPFilterValue iTIPFilterValue)
        {
            // The result is a fixed 110 bits. Header 0-7, filter 8-10 and partition 11-13 come
            // first. Company prefix plus item reference take 14-57, which is 44 bits in every
            // partition. Piece takes 58-64, total 65-71 and serial 72-109.
            var ITIP110 = new BitArray(110);
            // Header byte 0x40, built the same way as the other headers.
            var head = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0x40));

            var filter = RensaRelCommon.Inter2BitArray((byte)iTIPFilterValue, 3);
            // AmbiguousValueDepreciated is written as three zero bits instead of its cast value.
            if (iTIPFilterValue == ITIPFilterValue.AmbiguousValueDepreciated)
            {
                filter.Set(0, false);
                filter.Set(1, false);
                filter.Set(2, false);
            }

            UInt64 prefix = Convert.ToUInt64(Prefix);
            // Indicator is put in front of Item as text before parsing, so Indicator "1" and Item
            // "23456" give the number 123456.
            UInt64 item = Convert.ToUInt64(Indicator + Item);
            UInt64 serial = Convert.ToUInt64(Serial);

            // Piece and Total are parsed as UInt16, so values above 65535 throw here. The later
            // byte cast keeps only the low eight bits in an unchecked context, e.g. 300 becomes
            // 44.
            ushort piece = Convert.ToUInt16(Piece);
            ushort total = Convert.ToUInt16(Total);

            var binaryPartitionToogleVlue = new BitArray(3);

            var company_prefix_numeric = new System.Collections.BitArray(40);
            var indicator_item_reference_numeric = new System.Collections.BitArray(20);
            // This 38-bit array receives the serial bits below; piece and total go into their own
            // 7-bit arrays.
            var piece_total_numeric = new BitArray(38);

            BitArray pieceBitArray;
            BitArray totalBitArray;
            var serialBitArray = new BitArray(38);

            int endbit = 0;
            var prefixBitArray = new System.Collections.BitArray(40);
            var itemRefrenceBitArray = new System.Collections.BitArray(20);

            int prefixLength = Prefix.Length;
            // The partition depends on the number of characters in Prefix, leading zeros included,
            // not on its value. Lengths 12 down to 6 give partition bits 000 to 110, first bit
            // first, with company/item widths 40/4, 37/7, 34/10, 30/14, 27/17, 24/20 and 20/24,
            // each summing to 44. Any other length falls to default, which repeats the 6-character
            // settings.
            switch (prefixLength)
            {
                case 12:
                    binaryPartitionToogleVlue.Set(0, false); binaryPartitionToogleVlue.Set(1, false); binaryPartitionToogleVlue.Set(2, false);
                    company_prefix_numeric = new System.Collections.BitArray(40);
                    indicator_item_reference_numeric = new System.Collections.BitArray(4);
                    break;
                case 11:
                    binaryPartitionToogleVlue.Set(0, false); binaryPartitionToogleVlue.Set(1, false); binaryPartitionToogleVlue.Set(2, true);
                    company_prefix_numeric = new System.Collections.BitArray(37);
                    indicator_item_reference_numeric = new System.Collections.BitArray(7);
                    break;
                case 10:
                    binaryPartitionToogleVlue.Set(0, false); binaryPartitionToogleVlue.Set(1, true); binaryPartitionToogleVlue.Set(2, false);
                    company_prefix_numeric = new System.Collections.BitArray(34);
                    indicator_item_reference_numeric = new System.Collections.BitArray(10);
                    break;
                case 9:
                    binaryPartitionToogleVlue.Set(0, false); binaryPartitionToogleVlue.Set(1, true); binaryPartitionToogleVlue.Set(2, true);
                    company_prefix_numeric = new System.Collections.BitArray(30);
                    indicator_item_reference_numeric = new System.Collections.BitArray(14);
                    break;
                case 8:
                    binaryPartitionToogleVlue.Set(0, true); binaryPartitionToogleVlue.Set(1, false); binaryPartitionToogleVlue.Set(2, false);
                    company_prefix_numeric = new System.Collections.BitArray(27);
                    indicator_item_reference_numeric = new System.Collections.BitArray(17);
                    break;
                case 7:
                    binaryPartitionToogleVlue.Set(0, true); binaryPartitionToogleVlue.Set(1, false); binaryPartitionToogleVlue.Set(2, true);
                    company_prefix_numeric = new System.Collections.BitArray(24);
                    indicator_item_reference_numeric = new System.Collections.BitArray(20);
                    break;
                case 6:
                    binaryPartitionToogleVlue.Set(0, true); binaryPartitionToogleVlue.Set(1, true); binaryPartitionToogleVlue.Set(2, false);
                    company_prefix_numeric = new System.Collections.BitArray(20);
                    indicator_item_reference_numeric = new System.Collections.BitArray(24);
                    break;
                default:
                    binaryPartitionToogleVlue.Set(0, true); binaryPartitionToogleVlue.Set(1, true); binaryPartitionToogleVlue.Set(2, false);
                    company_prefix_numeric = new System.Collections.BitArray(20);
                    indicator_item_reference_numeric = new System.Collections.BitArray(24);
                    break;
            }

            // Piece and total are each cast to byte and requested as 7 bits.
            pieceBitArray = RensaRelCommon.Inter2BitArray((byte)piece, 7);
            totalBitArray = RensaRelCommon.Inter2BitArray((byte)total, 7);

            // These three conversions have no width argument; the right-aligned copies below fit
            // them to the partition widths and to 38 bits.
            prefixBitArray = RensaRelCommon.Long2BitArray(prefix); //将明文的公司前缀---->变为二进制
            itemRefrenceBitArray = RensaRelCommon.Long2BitArray(item); //将明文的item referece---->二进制
            serialBitArray = RensaRelCommon.Long2BitArray(serial); //将明文的序列化的数据---->二进制(这个数据是没有补位数值的)

            endbit = company_prefix_numeric.Count - 1;
            // Right-aligned copy of the prefix: a longer source keeps its last company-width bits,
            // and a shorter one is zero-padded at the front.
            if (company_prefix_numeric.Count <= prefixBitArray.Count)
            {
                for (int i = prefixBitArray.Count - 1; i >= prefixBitArray.Count - company_prefix_numeric.Count; i--)
                {
                    company_prefix_numeric.Set(endbit--, prefixBitArray.Get(i));
                }
            }
            else
            {
                for (int i = prefixBitArray.Count - 1; i >= 0; i--)
                {
                    company_prefix_numeric.Set(endbit--, prefixBitArray.Get(i));
                }
            }

            endbit = indicator_item_reference_numeric.Count - 1;
            // The item reference is copied the same way into the width the partition chose, e.g.
            // 20 bits for a 7-character prefix.
            if (indicator_item_reference_numeric.Count <= itemRefrenceBitArray.Count)
            {
                for (int i = itemRefrenceBitArray.Count - 1; i >= itemRefrenceBitArray.Count - indicator_item_reference_numeric.Count; i--)
                {
                    indicator_item_reference_numeric.Set(endbit--, itemRefrenceBitArray.Get(i));
                }
            }
            else
            {
                for (int i = itemRefrenceBitArray.Count - 1; i >= 0; i--)
                {
                    indicator_item_reference_numeric.Set(endbit--, itemRefrenceBitArray.Get(i));
                }
            }

            //补位操作
            endbit = piece_total_numeric.Count - 1;
            // The serial is right-aligned into 38 bits: extra leading source bits are dropped, and
            // missing ones stay zero.
            if (piece_total_numeric.Count <= serialBitArray.Count)
            {
                for (int i = serialBitArray.Count - 1; i >= serialBitArray.Count - piece_total_numeric.Count; i--)
                {
                    piece_total_numeric.Set(endbit--, serialBitArray.Get(i));
                }

            }
            else
            {
                for (int i = serialBitArray.Count - 1; i >= 0; i--)
                {
                    piece_total_numeric.Set(endbit--, serialBitArray.Get(i));
                }

            }




            // Every range start is built from the counts of the slots before it. The last range
            // runs to the literal 110; with the 44-bit combined width, the serial starts at 72 and
            // fills exactly 38 bits.
            for (int i = 0; i < 110; i++)
            {
                if (i < 8)
                {
                    ITIP110.Set(i, head.Get(i));
                }
                if (i >= 8 && i < 8 + filter.Count)
                {
                    // The filter takes positions 8-10; its index is found by subtracting the
                    // header count.
                    ITIP110.Set(i, filter.Get(i - head.Count));
                }
                if (i >= filter.Count + 8 && i < 8 + filter.Count + binaryPartitionToogleVlue.Count)
                {
                    ITIP110.Set(i, binaryPartitionToogleVlue.Get(i - (8 + filter.Count)));
                }
                if (i >= 8 + filter.Count + binaryPartitionToogleVlue.Count && i < 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count)
                {
                    ITIP110.Set(i, company_prefix_numeric.Get(i - (8 + filter.Count + binaryPartitionToogleVlue.Count)));
                }
                if (i >= 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count && i < 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count)
                {
                    ITIP110.Set(i, indicator_item_reference_numeric.Get(i - (8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count)));
                }
                if (i >= 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count && i < 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count + pieceBitArray.Count)
                {
                    ITIP110.Set(i, pieceBitArray.Get(i - (8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count)));
                }
                if (i >= 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count + pieceBitArray.Count && i < 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count + pieceBitArray.Count + totalBitArray.Count)
                {
                    ITIP110.Set(i, totalBitArray.Get(i - (8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count + pieceBitArray.Count)));
                }
                // The serial slot takes the remaining positions up to 110.
                if (i >= 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count + pieceBitArray.Count + totalBitArray.Count && i < 110)
                {
                    ITIP110.Set(i, piece_total_numeric.Get(i - (8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count + pieceBitArray.Count + totalBitArray.Count)));
                }
            }
            // The length is always 110, whatever the partition.
            return ITIP110;
        }

        /// <summary>
        /// ITIP212转换为二进制
        /// </summary>
        /// <param name="Prefix"></param>
        /// <param name="Item"></param>
        /// <param name="Indicator"></param>
        /// <param name="Piece"></param>
        /// <param name="Total"></param>
        /// <param name="Serial"></param>
        /// <param name="iTIPFilterValue"></param>
        /// <returns></returns>
        public System.Collections.BitArray ITIP212ToBinary(
            string Prefix,
            string Item,
            string Indicator,
            string Piece,
            string Total,
            string Serial,
            ITIPFilterValue iTIPFilterValue)
        {
            // The layout matches ITIP110ToBinary through bit 71, with header 0x41. The remaining
            // 140 bits, 72-211, hold the serial as character bits rather than as a number.
            var ITIP212 = new BitArray(212);
            var head = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0x41));
            var filter = RensaRelCommon.Inter2BitArray((byte)iTIPFilterValue, 3);

            // AmbiguousValueDepreciated is cleared to three zero bits, as in the 110-bit form.
            if (iTIPFilterValue == ITIPFilterValue.AmbiguousValueDepreciated)
            {
                filter.Set(0, false);
                filter.Set(1, false);
                filter.Set(2, false);
            }
            UInt64 prefix = Convert.ToUInt64(Prefix);
            // Indicator is put in front of Item before parsing, so the indicator becomes the
            // leading digit of the item reference value.
            UInt64 item = Convert.ToUInt64(Indicator + Item);
            // The serial is kept as characters and never parsed, so unlike the 110-bit form it is
            // not limited to digits.
            char[] serial = Serial.ToCharArray();
            // Piece and Total must parse as UInt16, or these calls throw.
            ushort piece = Convert.ToUInt16(Piece);
            ushort total = Convert.ToUInt16(Total);
            var binaryPartitionToogleVlue = new BitArray(3);

            var company_prefix_numeric = new System.Collections.BitArray(40);
            var indicator_item_reference_numeric = new System.Collections.BitArray(20);
            var piece_total_numeric = new System.Collections.BitArray(140);
            BitArray pieceBitArray;
            BitArray totalBitArray;

            BitArray serialBitArray;
            int endbit = 0;
            var prefixBitArray = new System.Collections.BitArray(40);
            var itemRefrenceBitArray = new System.Collections.BitArray(20);

            int prefixLength = Prefix.Length;
            // Same partition table as ITIP110ToBinary: the character length of Prefix chooses the
            // partition bits and a 44-bit split between prefix and item, and any other length
            // falls to the 6-character settings.
            switch (prefixLength)
            {
                case 12:
                    binaryPartitionToogleVlue.Set(0, false); binaryPartitionToogleVlue.Set(1, false); binaryPartitionToogleVlue.Set(2, false);
                    company_prefix_numeric = new System.Collections.BitArray(40);
                    indicator_item_reference_numeric = new System.Collections.BitArray(4);
                    break;
                case 11:
                    binaryPartitionToogleVlue.Set(0, false); binaryPartitionToogleVlue.Set(1, false); binaryPartitionToogleVlue.Set(2, true);
                    company_prefix_numeric = new System.Collections.BitArray(37);
                    indicator_item_reference_numeric = new System.Collections.BitArray(7);
                    break;
                case 10:
                    binaryPartitionToogleVlue.Set(0, false); binaryPartitionToogleVlue.Set(1, true); binaryPartitionToogleVlue.Set(2, false);
                    company_prefix_numeric = new System.Collections.BitArray(34);
                    indicator_item_reference_numeric = new System.Collections.BitArray(10);
                    break;
                case 9:
                    binaryPartitionToogleVlue.Set(0, false); binaryPartitionToogleVlue.Set(1, true); binaryPartitionToogleVlue.Set(2, true);
                    company_prefix_numeric = new System.Collections.BitArray(30);
                    indicator_item_reference_numeric = new System.Collections.BitArray(14);
                    break;
                case 8:
                    binaryPartitionToogleVlue.Set(0, true); binaryPartitionToogleVlue.Set(1, false); binaryPartitionToogleVlue.Set(2, false);
                    company_prefix_numeric = new System.Collections.BitArray(27);
                    indicator_item_reference_numeric = new System.Collections.BitArray(17);
                    break;
                case 7:
                    binaryPartitionToogleVlue.Set(0, true); binaryPartitionToogleVlue.Set(1, false); binaryPartitionToogleVlue.Set(2, true);
                    company_prefix_numeric = new System.Collections.BitArray(24);
                    indicator_item_reference_numeric = new System.Collections.BitArray(20);
                    break;
                case 6:
                    binaryPartitionToogleVlue.Set(0, true); binaryPartitionToogleVlue.Set(1, true); binaryPartitionToogleVlue.Set(2, false);
                    company_prefix_numeric = new System.Collections.BitArray(20);
                    indicator_item_reference_numeric = new System.Collections.BitArray(24);
                    break;
                default:
                    binaryPartitionToogleVlue.Set(0, true); binaryPartitionToogleVlue.Set(1, true); binaryPartitionToogleVlue.Set(2, false);
                    company_prefix_numeric = new System.Collections.BitArray(20);
                    indicator_item_reference_numeric = new System.Collections.BitArray(24);
                    break;
            }

            // Piece and total are cast to byte, which keeps the low eight bits, and requested as 7
            // bits.
            pieceBitArray = RensaRelCommon.Inter2BitArray((byte)piece, 7);
            totalBitArray = RensaRelCommon.Inter2BitArray((byte)total, 7);

            prefixBitArray = RensaRelCommon.Long2BitArray(prefix); //将明文的公司前缀---->变为二进制
            itemRefrenceBitArray = RensaRelCommon.Long2BitArray(item); //将明文的item referece---->二进制

            endbit = company_prefix_numeric.Count - 1;
            // Right-aligned prefix copy, truncating leading source bits or zero-padding the front.
            if (company_prefix_numeric.Count <= prefixBitArray.Count)
            {
                for (int i = prefixBitArray.Count - 1; i >= prefixBitArray.Count - company_prefix_numeric.Count; i--)
                {
                    company_prefix_numeric.Set(endbit--, prefixBitArray.Get(i));
                }
            }
            else
            {
                for (int i = prefixBitArray.Count - 1; i >= 0; i--)
                {
                    company_prefix_numeric.Set(endbit--, prefixBitArray.Get(i));
                }
            }

            endbit = indicator_item_reference_numeric.Count - 1;
            // The item reference is copied the same way into its partition width.
            if (indicator_item_reference_numeric.Count <= itemRefrenceBitArray.Count)
            {
                for (int i = itemRefrenceBitArray.Count - 1; i >= itemRefrenceBitArray.Count - indicator_item_reference_numeric.Count; i--)
                {
                    indicator_item_reference_numeric.Set(endbit--, itemRefrenceBitArray.Get(i));
                }
            }
            else
            {
                for (int i = itemRefrenceBitArray.Count - 1; i >= 0; i--)
                {
                    indicator_item_reference_numeric.Set(endbit--, itemRefrenceBitArray.Get(i));
                }
            }


            // CharArray2BitArray converts the serial characters. The copy below is left-aligned,
            // so a short serial is followed by zero bits up to 140, and a long one is cut after
            // 140 bits.
            serialBitArray = RensaRelCommon.CharArray2BitArray(serial.ToArray()); //将明文的序列化的数据---->二进制(这个数据是没有补位数值的)

            //补位操作
            if (piece_total_numeric.Count <= serialBitArray.Count)
            {
                // Source bit i goes to slot bit i, stopping at 140.
                for (int i = 0; i < piece_total_numeric.Count; i++)
                {
                    piece_total_numeric.Set(i, serialBitArray.Get(i));
                }

            }
            else
            {
                // A shorter serial fills only its own length from index 0, and the remaining slot
                // bits stay false.
                for (int i = 0; i < serialBitArray.Count; i++)
                {
                    piece_total_numeric.Set(i, serialBitArray.Get(i));
                }
            }



            // The same chain of consecutive ranges as the 110-bit form, with the last range
            // running to 212.
            for (int i = 0; i < 212; i++)
            {
                if (i < 8)
                {
                    ITIP212.Set(i, head.Get(i));
                }
                if (i >= 8 && i < 8 + filter.Count)
                {
                    ITIP212.Set(i, filter.Get(i - head.Count));
                }
                if (i >= filter.Count + 8 && i < 8 + filter.Count + binaryPartitionToogleVlue.Count)
                {
                    ITIP212.Set(i, binaryPartitionToogleVlue.Get(i - (8 + filter.Count)));
                }
                if (i >= 8 + filter.Count + binaryPartitionToogleVlue.Count && i < 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count)
                {
                    ITIP212.Set(i, company_prefix_numeric.Get(i - (8 + filter.Count + binaryPartitionToogleVlue.Count)));
                }
                if (i >= 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count && i < 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count)
                {
                    ITIP212.Set(i, indicator_item_reference_numeric.Get(i - (8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count)));
                }
                if (i >= 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count && i < 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count + pieceBitArray.Count)
                {
                    ITIP212.Set(i, pieceBitArray.Get(i - (8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count)));
                }
                if (i >= 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count + pieceBitArray.Count && i < 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count + pieceBitArray.Count + totalBitArray.Count)
                {
                    ITIP212.Set(i, totalBitArray.Get(i - (8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count + pieceBitArray.Count)));
                }
                // The serial slot covers 72 up to 212, exactly the 140 bits of
                // piece_total_numeric.
                if (i >= 8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count + pieceBitArray.Count + totalBitArray.Count && i < 212)
                {
                    ITIP212.Set(i, piece_total_numeric.Get(i - (8 + filter.Count + binaryPartitionToogleVlue.Count + company_prefix_numeric.Count + indicator_item_reference_numeric.Count + pieceBitArray.Count + totalBitArray.Count)));
                }
            }
            // The length is always 212.
            return ITIP212;
        }

        /// <summary>
        /// ITIPPlus转换为二进制
        /// </summary>
        /// <param name="Toggle"></param>
        /// <param name="Prefix"></param>
        /// <param name="Item"></param>
        /// <param name="checksum"></param>
        /// <param name="Indicator"></param>
        /// <param name="Piece"></param>
        /// <param name="Total"></param>
        /// <param name="Serial"></param>
        /// <param name="encodingIndicator"></param>
        /// <param name="iTIPFilterValue"></param>
        /// <returns></returns>
        public System.Collections.BitArray ITIPPlusToBinary(
            bool Toggle,
            string Prefix,
            string Item,
            string checksum,
            string Indicator,
            string Piece,
            string Total,
            string Serial,
            EncodingIndicator encodingIndicator,
            ITIPFilterValue iTIPFilterValue)
        {
            // The output length depends on the serial encoding chosen below, so ITIP_ is only
            // allocated after the serial bits are sized.
            BitArray ITIP_;
            // Header byte 0xF3, built like the other headers.
            var head = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xF3));
            var filter = RensaRelCommon.Inter2BitArray((byte)iTIPFilterValue, 3);

            // AmbiguousValueDepreciated again becomes three zero bits.
            if (iTIPFilterValue == ITIPFilterValue.AmbiguousValueDepreciated)
            {
                filter.Set(0, false);
                filter.Set(1, false);
                filter.Set(2, false);
            }

            // This character array feeds the 7-bit ASCII case and the default case of the serial
            // encoding.
            char[] _serial = Serial.ToCharArray();
            var binary_partition_toggle_bit = new BitArray(1);

            // The toggle bit is placed at output position 8, right after the header.
            if (Toggle)
            {
                binary_partition_toggle_bit.Set(0, true);
            }
            else
            {
                binary_partition_toggle_bit.Set(0, false);
            }

            string _company_prefix;

            // Six strings are joined with no separators in the order Indicator, Prefix, Item,
            // checksum, Piece, Total. For example "1", "0614141", "12345", "2", "01" and "02" give
            // "106141411234520102". Piece and Total are not parsed here; their characters just
            // become part of this field.
            _company_prefix = Indicator + Prefix + Item + checksum + Piece + Total;

            var binaryPartitionToogleVlue = new BitArray(3);

            var itip_company_prefix_numeric = new System.Collections.BitArray(56);
            var serial_encoding_indicator = new BitArray(3);
            var itip_serial_length_indicator = new BitArray(5);
            var itip_serial_variable_length_integer = new BitArray(1);
            // This 119-bit default is kept only for ReservedForFutureUse and for enum values with
            // no case below; every other case replaces it.
            var itip_serial_encoding_bitarray = new BitArray(119); //此算法默认+最大+四种制式变量编码

            //itip前缀转codeid
            binaryPartitionToogleVlue.Set(0, false); binaryPartitionToogleVlue.Set(1, false); binaryPartitionToogleVlue.Set(2, false);
            // The joined text becomes the company field, whose length comes from
            // String2FixedLengthNumeric.
            itip_company_prefix_numeric = RensaRelCommon.String2FixedLengthNumeric(_company_prefix);

            //itip序列化第1步,选择自定义编码配置
            serial_encoding_indicator = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3);

            //itip序列化第2步,获取可变序列号长度
            int itip_serial_length = Serial.Length;
            // The serial length in characters is cast to byte and written as five bits; in the
            // output it follows the 3-bit encoding indicator set just above.
            itip_serial_length_indicator = RensaRelCommon.Inter2BitArray((byte)itip_serial_length, 5);

            //itip序列化第3步,获取序列号
            switch (encodingIndicator)
            {
                // Numeric case: Serial must parse as UInt64, or Convert.ToUInt64 throws.
                case EncodingIndicator.VariableLengthInteger:
                    UInt64 temp1 = Convert.ToUInt64(Serial);
                    // The width is ceil(digits × log2 10). For example, 6 digits give 6 × 3.3219 ≈
                    // 19.93, rounded up to 20 bits, and 2^20 is above 999999, so any 6-digit value
                    // fits.
                    int neededbitlength = (int)(Math.Ceiling(Serial.Length * Math.Log(10) / Math.Log(2)));
                    itip_serial_variable_length_integer = RensaRelCommon.Long2BitArray(temp1, neededbitlength);
                    itip_serial_encoding_bitarray = new BitArray(neededbitlength);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    itip_serial_variable_length_integer =
                        RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    // Upper-case hexadecimal uses 4 bits per character, e.g. 8 characters give 32
                    // bits.
                    itip_serial_encoding_bitarray = new BitArray(itip_serial_length * 4);
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    itip_serial_variable_length_integer =
                        RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    // Lower-case hexadecimal gets the same 4 bits per character and the same
                    // helper call.
                    itip_serial_encoding_bitarray = new BitArray(itip_serial_length * 4);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    itip_serial_variable_length_integer =
                        RensaRelCommon.URISafeBase2BitArray(Serial, 6);
                    // The URI-safe alphabet uses 6 bits per character, e.g. 10 characters give 60
                    // bits.
                    itip_serial_encoding_bitarray = new BitArray(itip_serial_length * 6);
                    break;
                case EncodingIndicator.VariableLength7bitASCII:
                    itip_serial_variable_length_integer =
                        RensaRelCommon.CharArray2BitArray(_serial.ToArray());
                    // 7 bits per character, e.g. a 12-character serial gives 84 bits.
                    itip_serial_encoding_bitarray = new BitArray(itip_serial_length * 7);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    itip_serial_variable_length_integer =
                        RensaRelCommon.URNCode402BitArray(Serial);
                    // 16 bits for every group of up to three characters; the cast to decimal keeps
                    // the fraction, so 7 characters give ceil(2.33) = 3 groups, 48 bits.
                    itip_serial_encoding_bitarray = new BitArray((int)(Math.Ceiling((decimal)itip_serial_length / 3) * 16));
                    break;
                // Here the source stays the one-bit false array and the slot stays 119 bits, so
                // the serial body becomes 119 zero bits.
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    // An unrecognised encoding converts the characters but keeps the 119-bit slot,
                    // so the copy below pads or truncates to 119 bits.
                    itip_serial_variable_length_integer =
                        RensaRelCommon.CharArray2BitArray(_serial.ToArray());
                    break;
            }

            // Left-aligned copy: source bit i goes to slot bit i. A longer source loses its
            // trailing bits, and a shorter one leaves trailing zeros.
            if (itip_serial_encoding_bitarray.Count <= itip_serial_variable_length_integer.Count)
            {
                for (int i = 0; i < itip_serial_encoding_bitarray.Count; i++)
                {
                    itip_serial_encoding_bitarray.Set(i, itip_serial_variable_length_integer.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < itip_serial_variable_length_integer.Count; i++)
                {
                    itip_serial_encoding_bitarray.Set(i, itip_serial_variable_length_integer.Get(i));
                }
            }

            // The total is 8 + 1 + 3 + company field + 3 + 5 + serial bits; e.g. a 56-bit company
            // field and a 20-bit numeric serial give 96.
            int combinedBinaryLength1 = head.Count + binary_partition_toggle_bit.Count + filter.Count +
                                        itip_company_prefix_numeric.Count + serial_encoding_indicator.Count + itip_serial_length_indicator.Count +
                                        itip_serial_encoding_bitarray.Count;
            ITIP_ = new BitArray(combinedBinaryLength1);

            // Single pass: header 0-7, toggle at 8, filter 9-11, then company field, encoding
            // indicator, length indicator and serial body, each starting where the previous one
            // ends.
            for (int j = 0; j < combinedBinaryLength1; j++)
            {
                if (j < 8)
                {
                    ITIP_.Set(j, head.Get(j));
                }
                if (j == 8)
                {
                    ITIP_.Set(j, binary_partition_toggle_bit.Get((0)));
                }
                if (j >= 9 && j < 9 + 3)
                {
                    ITIP_.Set(j, filter.Get(j - 9));
                }
                if (j >= 12 && j < 12 + itip_company_prefix_numeric.Count)
                {
                    ITIP_.Set(j, itip_company_prefix_numeric.Get(j - 12));
                }
                if (j >= 12 + itip_company_prefix_numeric.Count && j < 12 + itip_company_prefix_numeric.Count + serial_encoding_indicator.Count)
                {
                    ITIP_.Set(j, serial_encoding_indicator.Get(j - (12 + itip_company_prefix_numeric.Count)));
                }
                if (j >= 12 + itip_company_prefix_numeric.Count + serial_encoding_indicator.Count && j < 12 + itip_company_prefix_numeric.Count + serial_encoding_indicator.Count + itip_serial_length_indicator.Count)
                {
                    ITIP_.Set(j, itip_serial_length_indicator.Get(j - (12 + itip_company_prefix_numeric.Count + serial_encoding_indicator.Count)));
                }
                // BitArray.Length and Count return the same value, so this start matches the end
                // of the length-indicator range above.
                if (j >= 12 + itip_company_prefix_numeric.Count + serial_encoding_indicator.Count + itip_serial_length_indicator.Length && j < 12 + itip_company_prefix_numeric.Count + serial_encoding_indicator.Count + itip_serial_length_indicator.Count + itip_serial_encoding_bitarray.Count)
                {
                    ITIP_.Set(j, itip_serial_encoding_bitarray.Get(j - (12 + itip_company_prefix_numeric.Count + serial_encoding_indicator.Count + itip_serial_length_indicator.Count)));
                }
            }
            // The returned length varies with the company field and the chosen serial encoding.
            return ITIP_;
        }
    }
}
