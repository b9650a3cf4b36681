/*
 * Decodes raw EPC bytes read from RFID tags into GS1 asset identifiers: GS1 Digital Link URIs
 * under application identifiers 8003 and 8004, urn:epc:id:giai URNs, or filled GRAIPlusPlus and
 * GIAIPlus objects. Each method turns the bytes into a BitArray through RensaRelCommon and, where
 * it searches for one, slides the array until a scheme-specific header byte sits at bits 0-7. It
 * then reads fixed-position fields and sizes each later variable field from the length and
 * indicator fields read before it, so every offset depends on the ones ahead of it. The Struct
 * methods repeat the same bit walk as their string twins and also copy each field into the
 * returned object. No state is shared between calls; all work happens in locals and RensaRelCommon
 * helpers.
 */
using System;
using System.Collections;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryDecoding
    {
        public string DeCodingGRAIPlusPlus(byte[] EpcData)
        {
            // All later Get calls index this array, which is replaced on each alignment shift
            // below, so the fixed offsets used afterwards are relative to the aligned header.
            BitArray epcDataBit = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            //卡1比特
            BitArray dataToggle = new BitArray(1);

            // Filter and dataToggle are decoded here but do not appear in the returned string;
            // only the struct variant stores them.
            int Filter = 0;

            //卡56比特
            BitArray value = new BitArray(56);

            //卡1比特
            BitArray Priority = new BitArray(1);


            //根据协议规定，循环查询，查到一个字节为11101011，就说明编码开始
            int startPosition = 0;
            // Tries at most eight alignments. If no alignment matches, the loop simply ends and
            // decoding continues on the array as it stands after the last shift; no error is
            // raised.
            for (int i = 0; i < 8; i++)
            {
                // Tests for the header pattern 1,1,1,0,1,0,1,1 in bits 0-7, which is the value 235
                // (0xEB) when bit 0 is the most significant.
                if (epcDataBit.Get(0) && epcDataBit.Get(1) && epcDataBit.Get(2) && !epcDataBit.Get(3) && epcDataBit.Get(4) && !epcDataBit.Get(5) && epcDataBit.Get(6) && epcDataBit.Get(7))
                {
                    break;
                }
                else
                {
                    // On a miss the array is passed to RensaRelCommon.LeftShift with 1 and
                    // retested; startPosition counts how many shifts were applied.
                    epcDataBit = RensaRelCommon.LeftShift(1, epcDataBit);
                    startPosition++;
                }
            }



            //1 bit
            dataToggle.Set(0, epcDataBit.Get(8));

            //3 bit
            Filter = 0;
            // Reads bits 9-11 most significant first. Because subtraction binds tighter than <<, 1
            // << 2 - a means 1 << (2 - a), giving weights 4, 2, 1; bits 1,0,1 produce Filter = 5.
            for (int a = 0; a < 3; a++)
            {
                if (epcDataBit.Get(9 + a))
                {
                    Filter |= (byte)(1 << 2 - a);
                }
            }


            // 设置截取起点位置和需要截取的长度
            byte encodingIndicatorByte = 0;
            // valueLength is a 5-bit count, so it ranges 0-31 characters; it sizes the serial
            // field and is also handed to the serial decoder.
            byte valueLength = 0;
            //3 bit
            for (int b = 0; b < 3; b++)
            {
                // The 3-bit encoding indicator sits at bits 68-70, immediately after the 56-bit
                // numeric field (12 + 56 = 68).
                if (epcDataBit.Get(68 + b))
                {
                    encodingIndicatorByte |= (byte)(1 << 2 - b);
                }
            }
            //5bit
            for (int b = 0; b < 5; b++)
            {
                // The length follows at bits 71-75, weighted 16, 8, 4, 2, 1; for example bits
                // 0,1,0,1,0 give valueLength = 10.
                if (epcDataBit.Get(71 + b))
                {
                    valueLength |= (byte)(1 << 4 - b);
                }
            }




            //56bit
            for (int i = 0; i < value.Count; i++)
            {
                // Copies bits 12-67 in order, so value[0] is the most significant bit of the
                // numeric field passed to the GTIN-style converter.
                value.Set(i, epcDataBit.Get(i + 12));
            }


            // The indicator is cast without a range check; the 3-bit field allows values 0-7 and
            // any value that matches no case below takes the default branch.
            EncodingIndicator encodingIndicatorValue = (EncodingIndicator)encodingIndicatorByte;
            switch (encodingIndicatorValue)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    // Seven bits per character: a length of 10 reserves 70 bits.
                    Priority = new BitArray(valueLength * 7);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    // Six bits per character: a length of 10 reserves 60 bits.
                    Priority = new BitArray(valueLength * 6);
                    break;
                case EncodingIndicator.VariableLengthInteger:
                    // Digits are packed as one binary integer, so the field needs ceil(n × log2
                    // 10) bits; for n = 5 that is ceil(16.61) = 17 bits.
                    Priority = new BitArray((int)Math.Ceiling(valueLength * Math.Log(10) / Math.Log(2)));
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    // Four bits per hex digit, the same size as the upper-case case below; only
                    // the decoder's interpretation differs.
                    Priority = new BitArray(valueLength * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    Priority = new BitArray(valueLength * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    // Characters are packed three per 16-bit group, rounded up: a length of 7
                    // gives ceil(7/3) = 3 groups, i.e. 48 bits. The decimal division avoids
                    // integer truncation before the ceiling.
                    Priority = new BitArray((int)Math.Ceiling(valueLength / new decimal(3)) * 16);
                    break;
                // Leaves Priority at its initial single bit, so one bit is read at position 76 and
                // the host-name fields start one bit later.
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    // Any other indicator value is sized as 7-bit ASCII.
                    Priority = new BitArray(valueLength * 7);
                    break;

            }

            for (int i = 0; i < Priority.Count; i++)
            {
                // The serial starts at bit 76 = 12 + 56 numeric bits + 3 indicator bits + 5 length
                // bits.
                Priority.Set(i, epcDataBit.Get(i + 12 + 56 + 8));
            }

            // Converts the fixed 56-bit numeric field to its digit string; that string is placed
            // directly after "/8003/" in the result.
            string graiNumeric = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(value);
            // The helper receives the indicator and character count along with the bits, so it
            // must use the same per-indicator sizing as the switch above.
            string serialComponent = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(Priority, (EncodingIndicator)encodingIndicatorByte, valueLength);


            //hostName
            BitArray hostNameToggle = new BitArray(1);
            // Six length bits allow host names of 0-63 characters. The toggle bit sits at 76 +
            // Priority.Count, and the length bits follow it.
            BitArray hostNameLengthBit = new BitArray(6);
            string hostName = "";


            //1 bit
            hostNameToggle.Set(0, epcDataBit.Get(12 + value.Count + 8 + Priority.Count));

            //6 bit
            for (int i = 0; i < hostNameLengthBit.Count; i++)
            {
                // Each host-name field offset adds the sizes of every earlier field, so a
                // mis-sized serial shifts all host-name bits.
                hostNameLengthBit.Set(i, epcDataBit.Get(i + 12 + value.Count + 8 + Priority.Count + hostNameToggle.Count));
            }
            // Kept only for the ASCII decoder; the URN Code 40 path derives its size from the bit
            // array alone.
            var hostNameLength = RensaRelCommon.BitArray2Int(hostNameLengthBit);


            BitArray hostNameBit;
            if (!hostNameToggle.Get(0))
            {
                // A clear toggle bit selects URN Code 40 packing, three characters per 16 bits: a
                // 10-character host needs ceil(10/3) = 4 groups, i.e. 64 bits.
                hostNameBit = new BitArray((int)Math.Ceiling(RensaRelCommon.BitArray2Int(hostNameLengthBit) / new decimal(3)) * 16);
            }
            else
            {
                // A set toggle bit selects 7-bit ASCII: a 10-character host needs 70 bits.
                hostNameBit = new BitArray(RensaRelCommon.BitArray2Int(hostNameLengthBit) * 7);
            }
            for (int i = 0; i < hostNameBit.Count; i++)
            {
                // Host-name bits start right after the 1 toggle bit and 6 length bits.
                hostNameBit.Set(i, epcDataBit.Get(i + 12 + value.Count + 8 + Priority.Count + hostNameToggle.Count + hostNameLengthBit.Count));
            }


            if (!hostNameToggle.Get(0))
            {
                // The toggle chosen here must match the one used for sizing above, or the decoder
                // receives a bit count that does not fit its packing.
                hostName = RensaRelCommon.BitArray2URNCode40(hostNameBit);
            }
            else
            {
                hostName = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(hostNameBit, EncodingIndicator.VariableLength7bitASCII, hostNameLength);
            }


            // No separator is inserted between the numeric digits and the serial, so the serial
            // text follows the digits directly.
            return "https://" + hostName + "/8003/" + graiNumeric + serialComponent;

        }



        /// <summary>
        /// Performs the same bit walk as DeCodingGRAIPlusPlus and fills a GRAIPlusPlus with the
        /// header, toggle, filter, indicator, length, split numeric parts, serial, host-name
        /// details and the same Digital Link string.
        /// </summary>
        public GRAIPlusPlus DeCodingGRAIPlusPlusStruct(byte[] EpcData)
        {
            GRAIPlusPlus grGRAIPlusPlus = new GRAIPlusPlus();
            // Alignment and offsets below match the string decoder exactly; a layout change must
            // be made in both methods.
            BitArray epcDataBit = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            //卡1比特
            BitArray dataToggle = new BitArray(1);

            int Filter = 0;

            //卡56比特
            BitArray value = new BitArray(56);

            //卡1比特
            BitArray Priority = new BitArray(1);


            //根据协议规定，循环查询，查到一个字节为11101011，就说明编码开始
            int startPosition = 0;
            for (int i = 0; i < 8; i++)
            {
                if (epcDataBit.Get(0) && epcDataBit.Get(1) && epcDataBit.Get(2) && !epcDataBit.Get(3) && epcDataBit.Get(4) && !epcDataBit.Get(5) && epcDataBit.Get(6) && epcDataBit.Get(7))
                {
                    break;
                }
                else
                {
                    epcDataBit = RensaRelCommon.LeftShift(1, epcDataBit);
                    startPosition++;
                }
            }
            // 235 is the 11101011 pattern matched by the alignment loop; it is assigned whether or
            // not that loop actually found a match.
            grGRAIPlusPlus.EPCHeader = 235;


            //1 bit
            dataToggle.Set(0, epcDataBit.Get(8));
            // Stores bit 8 of the aligned array as the data toggle.
            grGRAIPlusPlus.DataToggle = dataToggle.Get(0);

            //3 bit
            Filter = 0;
            for (int a = 0; a < 3; a++)
            {
                if (epcDataBit.Get(9 + a))
                {
                    Filter |= (byte)(1 << 2 - a);
                }
            }
            // The 3-bit filter (0-7) is cast to GRAIFilterValue without a range check.
            grGRAIPlusPlus.gRAIFilter = (GRAIFilterValue)Filter;


            // 设置截取起点位置和需要截取的长度
            byte encodingIndicatorByte = 0;
            byte valueLength = 0;
            //3 bit
            for (int b = 0; b < 3; b++)
            {
                if (epcDataBit.Get(68 + b))
                {
                    encodingIndicatorByte |= (byte)(1 << 2 - b);
                }
            }
            //5bit
            for (int b = 0; b < 5; b++)
            {
                if (epcDataBit.Get(71 + b))
                {
                    valueLength |= (byte)(1 << 4 - b);
                }
            }
            // Stored straight from the 3-bit field, before the switch below maps unlisted values
            // to the 7-bit ASCII sizing.
            grGRAIPlusPlus.encodingIndicator = (EncodingIndicator)encodingIndicatorByte;
            // Holds the character count (0-31), not the bit count of the serial field.
            grGRAIPlusPlus.Length = valueLength;




            //56bit
            for (int i = 0; i < value.Count; i++)
            {
                value.Set(i, epcDataBit.Get(i + 12));
            }


            EncodingIndicator encodingIndicatorValue = (EncodingIndicator)encodingIndicatorByte;
            switch (encodingIndicatorValue)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    Priority = new BitArray(valueLength * 7);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    Priority = new BitArray(valueLength * 6);
                    break;
                case EncodingIndicator.VariableLengthInteger:
                    Priority = new BitArray((int)Math.Ceiling(valueLength * Math.Log(10) / Math.Log(2)));
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    Priority = new BitArray(valueLength * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    Priority = new BitArray(valueLength * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    Priority = new BitArray((int)Math.Ceiling(valueLength / new decimal(3)) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    Priority = new BitArray(valueLength * 7);
                    break;

            }

            for (int i = 0; i < Priority.Count; i++)
            {
                Priority.Set(i, epcDataBit.Get(i + 12 + 56 + 8));
            }

            string graiNumeric = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(value);
            string serialComponent = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(Priority, (EncodingIndicator)encodingIndicatorByte, valueLength);
            // Splits the numeric string by position: characters 1-9 become Prefx, 10-12 Item and
            // 13 CheckNum, while character 0 is not stored in any of these fields. Substring
            // throws ArgumentOutOfRangeException if the converter returns fewer than 14
            // characters.
            grGRAIPlusPlus.Prefx = graiNumeric.Substring(1, 9);
            grGRAIPlusPlus.Item = graiNumeric.Substring(10, 3);
            grGRAIPlusPlus.CheckNum = graiNumeric.Substring(13, 1);
            grGRAIPlusPlus.SerialComponent = serialComponent;


            //hostName
            BitArray hostNameToggle = new BitArray(1);
            BitArray hostNameLengthBit = new BitArray(6);
            string hostName = "";


            //1 bit
            hostNameToggle.Set(0, epcDataBit.Get(12 + value.Count + 8 + Priority.Count));

            //6 bit
            for (int i = 0; i < hostNameLengthBit.Count; i++)
            {
                hostNameLengthBit.Set(i, epcDataBit.Get(i + 12 + value.Count + 8 + Priority.Count + hostNameToggle.Count));
            }
            var hostNameLength = RensaRelCommon.BitArray2Int(hostNameLengthBit);


            BitArray hostNameBit;
            if (!hostNameToggle.Get(0))
            {
                hostNameBit = new BitArray((int)Math.Ceiling(RensaRelCommon.BitArray2Int(hostNameLengthBit) / new decimal(3)) * 16);
            }
            else
            {
                hostNameBit = new BitArray(RensaRelCommon.BitArray2Int(hostNameLengthBit) * 7);
            }
            for (int i = 0; i < hostNameBit.Count; i++)
            {
                hostNameBit.Set(i, epcDataBit.Get(i + 12 + value.Count + 8 + Priority.Count + hostNameToggle.Count + hostNameLengthBit.Count));
            }


            if (!hostNameToggle.Get(0))
            {
                hostName = RensaRelCommon.BitArray2URNCode40(hostNameBit);
            }
            else
            {
                hostName = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(hostNameBit, EncodingIndicator.VariableLength7bitASCII, hostNameLength);
            }

            // Holds the raw 6-bit count; the toggle that selects the host encoding is recorded
            // next.
            grGRAIPlusPlus.hostNameLength = hostNameLength;
            if (hostNameToggle.Get(0))
            {
                grGRAIPlusPlus.hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
            }
            else
            {
                grGRAIPlusPlus.hostNameEncodingIndicator = HostNameEncodingIndicator.URNCODE40;
            }
            // Holds the decoded host text as read from the tag, whichever encoding the toggle
            // selected.
            grGRAIPlusPlus.hostName = hostName;
            string temp = "https://" + hostName + "/8003/";
            temp += graiNumeric;
            temp += serialComponent;
            // Built the same way as the string returned by DeCodingGRAIPlusPlus.
            grGRAIPlusPlus.Gs1DigitalLink = temp;
            return grGRAIPlusPlus;
        }


        /// <summary>
        /// Decodes a fixed-layout GIAI-96 into "urn:epc:id:giai:" + zero-padded company prefix +
        /// "." + decimal asset reference. No header search is done: the partition comes straight
        /// from byte 1 of the input, and the fields are read from bit 14 of the converted array.
        /// </summary>
        public string DeCodingGIAI96(byte[] EpcData)
        {
            BitArray epcDataBit = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            // EpcData must hold at least two bytes. Byte 1 carries the 3 filter bits in its top
            // three bits and the 3 partition bits below them, with the last two bits belonging to
            // the company prefix.
            var preBits = EpcData[1];
            // The mask keeps the low five bits, and the next step keeps bits 4-2 of those. For
            // example, 0x35 (00110101) masks to 10101, and (10101 & 11100) >> 2 gives partition 5.
            preBits = (byte)(preBits & 0b000_11111);
            BitArray GS1CompanyPrefix;
            BitArray IndividualAssetReference;

            //0,40,42
            //1,37,45
            //2,34,48
            //3,30,52
            //4,27,55
            //5,24,58
            //6,20,62
            int partitionValueBit = (byte)(preBits & 0b000_11100) >> 2;
            // Each row splits the same 82 bits between prefix and reference: 40+42, 37+45, 34+48,
            // 30+52, 27+55, 24+58, 20+62. A larger partition means a shorter company prefix.
            switch (partitionValueBit)
            {
                case 0:
                    GS1CompanyPrefix = new BitArray(40);
                    IndividualAssetReference = new BitArray(42);
                    break;
                case 1:
                    GS1CompanyPrefix = new BitArray(37);
                    IndividualAssetReference = new BitArray(45);
                    break;
                case 2:
                    GS1CompanyPrefix = new BitArray(34);
                    IndividualAssetReference = new BitArray(48);
                    break;
                case 3:
                    GS1CompanyPrefix = new BitArray(30);
                    IndividualAssetReference = new BitArray(52);
                    break;
                case 4:
                    GS1CompanyPrefix = new BitArray(27);
                    IndividualAssetReference = new BitArray(55);
                    break;
                case 5:
                    GS1CompanyPrefix = new BitArray(24);
                    IndividualAssetReference = new BitArray(58);
                    break;
                case 6:
                    GS1CompanyPrefix = new BitArray(20);
                    IndividualAssetReference = new BitArray(62);
                    break;
                // Partition 7 is decoded with the same split as partition 6.
                default:
                    GS1CompanyPrefix = new BitArray(20);
                    IndividualAssetReference = new BitArray(62);
                    break;
            }



            for (int i = 0; i < GS1CompanyPrefix.Count; i++)
            {
                // Bit 14 is the first bit after the 8-bit header, 3-bit filter and 3-bit
                // partition.
                GS1CompanyPrefix.Set(i, epcDataBit.Get(i + 14));
            }
            // The bytes are right-aligned into an 8-byte buffer with the last byte treated as
            // least significant. If more than eight bytes come back, the loop keeps only the
            // lowest eight and drops the high ones.
            var companyPrefixBytes = RensaRelCommon.BitArray2Bytes(GS1CompanyPrefix);
            var endpoint = new byte[8];
            int writeIndex = endpoint.Length - 1;
            if (endpoint.Length >= companyPrefixBytes.Length)
            {
                for (int i = companyPrefixBytes.Length - 1; i >= 0; i--)
                {
                    endpoint[writeIndex--] = companyPrefixBytes[i];
                }
            }
            else              //不足丢弃高位字节
            {
                for (int i = companyPrefixBytes.Length - 1; i >= companyPrefixBytes.Length - endpoint.Length; i--)
                {
                    endpoint[writeIndex--] = companyPrefixBytes[i];
                }
            }
            // Reversing turns the big-endian buffer into the order BitConverter reads on a
            // little-endian host, so the first buffer byte becomes the most significant byte of
            // the ulong.
            Array.Reverse(endpoint);
            ulong ll = BitConverter.ToUInt64(endpoint, 0);





            for (int i = 0; i < IndividualAssetReference.Count; i++)
            {
                // Reference bits start directly after the variable-length prefix, so this offset
                // depends on the partition chosen above.
                IndividualAssetReference.Set(i, epcDataBit.Get(i + 14 + GS1CompanyPrefix.Count));
            }
            var assetReferenceBytes = RensaRelCommon.BitArray2Bytes(IndividualAssetReference);
            endpoint = new byte[8];
             writeIndex = endpoint.Length - 1;
            if (endpoint.Length >= assetReferenceBytes.Length)
            {
                for (int i = assetReferenceBytes.Length - 1; i >= 0; i--)
                {
                    endpoint[writeIndex--] = assetReferenceBytes[i];
                }
            }
            else              //不足丢弃高位字节
            {
                for (int i = assetReferenceBytes.Length - 1; i >= assetReferenceBytes.Length - endpoint.Length; i--)
                {
                    endpoint[writeIndex--] = assetReferenceBytes[i];
                }
            }
            Array.Reverse(endpoint);
            // At most 62 bits, so the value always fits in a ulong; it is printed as plain decimal
            // without padding.
            UInt64 assetReferenceValue = BitConverter.ToUInt64(endpoint, 0);
            // Pads the prefix to 12 - partition digits: partition 0 gives 12 digits and partition
            // 6 gives 6, so leading zeros of the company prefix are restored.
            return "urn:epc:id:giai:" + ll.ToString().PadLeft(12 - partitionValueBit, '0') + "." + assetReferenceValue.ToString();
        }


        /// <summary>
        /// Decodes GIAI-202, whose asset reference is text rather than a number. It aligns on a
        /// header, then reads filter and partition from the bit array and shares GIAI-96's prefix
        /// handling and URN format.
        /// </summary>
        public string DeCodingGIAI202(byte[] EpcData)
        {
            // Bytes2BitArrayFull is used here, unlike the other decoders, which call
            // Bytes2BitArray.
            BitArray epcDataBit = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

            int startPosition = 0;
            // Allows up to sixteen single-bit shifts when searching for the header 0,0,1,1,1,0,0,0
            // (0x38). As in the other searches, decoding continues after the loop even if no match
            // was found.
            for (int i = 0; i < 16; i++)
            {
                if (!epcDataBit.Get(0) && !epcDataBit.Get(1) && epcDataBit.Get(2) && epcDataBit.Get(3) && epcDataBit.Get(4) && !epcDataBit.Get(5) && !epcDataBit.Get(6) && !epcDataBit.Get(7))
                {
                    break;
                }
                else
                {
                    epcDataBit = RensaRelCommon.LeftShift(1, epcDataBit);
                    startPosition++;
                }
            }
            int filtervalue = 0;

            //filtervalue
            for (int i = 0; i < 3; i++)
            {
                // Filter bits are 8-10 here, immediately after the header, since this layout has
                // no toggle bit.
                if (epcDataBit.Get(8 + i))
                {
                    filtervalue |= (byte)(1 << 2 - i);
                }
            }

            int partitionValue = 0;
            //partitionValue
            for (int i = 0; i < 3; i++)
            {
                // The partition occupies bits 11-13, so the prefix again begins at bit 14.
                if (epcDataBit.Get(11 + i))
                {
                    partitionValue |= (byte)(1 << 2 - i);
                }
            }
            BitArray GS1CompanyPrefix;
            BitArray IndividualAssetReference;


            // Each row splits 188 bits between prefix and reference, so 8 + 3 + 3 + 188 = 202 bits
            // in total.
            switch (partitionValue)
            {
                case 0:
                    GS1CompanyPrefix = new BitArray(40);
                    IndividualAssetReference = new BitArray(148);
                    break;
                case 1:
                    GS1CompanyPrefix = new BitArray(37);
                    IndividualAssetReference = new BitArray(151);
                    break;
                case 2:
                    GS1CompanyPrefix = new BitArray(34);
                    IndividualAssetReference = new BitArray(154);
                    break;
                case 3:
                    GS1CompanyPrefix = new BitArray(30);
                    IndividualAssetReference = new BitArray(158);
                    break;
                case 4:
                    GS1CompanyPrefix = new BitArray(27);
                    IndividualAssetReference = new BitArray(161);
                    break;
                case 5:
                    GS1CompanyPrefix = new BitArray(24);
                    IndividualAssetReference = new BitArray(164);
                    break;
                case 6:
                    GS1CompanyPrefix = new BitArray(20);
                    IndividualAssetReference = new BitArray(168);
                    break;
                // Partition 7 takes the partition-6 split, matching DeCodingGIAI96.
                default:
                    GS1CompanyPrefix = new BitArray(20);
                    IndividualAssetReference = new BitArray(168);
                    break;
            }



            for (int i = 0; i < GS1CompanyPrefix.Count; i++)
            {
                // The prefix-to-ulong steps below repeat GIAI-96's right-align, reverse and
                // convert sequence.
                GS1CompanyPrefix.Set(i, epcDataBit.Get(i + 14));
            }
            var companyPrefixBytes = RensaRelCommon.BitArray2Bytes(GS1CompanyPrefix);
            var endpoint = new byte[8];
            int writeIndex = endpoint.Length - 1;
            if (endpoint.Length >= companyPrefixBytes.Length)
            {
                for (int i = companyPrefixBytes.Length - 1; i >= 0; i--)
                {
                    endpoint[writeIndex--] = companyPrefixBytes[i];
                }
            }
            else              //不足丢弃高位字节
            {
                for (int i = companyPrefixBytes.Length - 1; i >= companyPrefixBytes.Length - endpoint.Length; i--)
                {
                    endpoint[writeIndex--] = companyPrefixBytes[i];
                }
            }
            Array.Reverse(endpoint);
            ulong ll = BitConverter.ToUInt64(endpoint, 0);





            for (int i = 0; i < IndividualAssetReference.Count; i++)
            {
                IndividualAssetReference.Set(i, epcDataBit.Get(i + 14 + GS1CompanyPrefix.Count));
            }
            // The reference is converted to characters by RensaRelCommon rather than read as a
            // number, because 148-168 bits cannot fit in any built-in integer type.
            var assetReferenceText = RensaRelCommon.CharArray2String(RensaRelCommon.BitArray2CharArrayNotFix(IndividualAssetReference));
            // The prefix is padded to 12 - partition digits, as in DeCodingGIAI96.
            return "urn:epc:id:giai:" + ll.ToString().PadLeft(12 - partitionValue, '0') + "." + assetReferenceText.ToString();
        }

        public string DeCodingGIAIPlus(byte[] EpcData)
        {
            string value1 = "";
            string value2 = "";
            BitArray epcDataBit = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            //卡1比特
            BitArray EPC = new BitArray(1);

            int Filter = 0;

            BitArray value = new BitArray(100);

            //卡1比特
            BitArray Priority = new BitArray(1);


            //根据协议规定，循环查询，查到一个字节为11111010，就说明编码开始
            int startPosition = 0;
            for (int i = 0; i < 8; i++)
            {
                // The header pattern 1,1,1,1,1,0,1,0 is 250 (0xFA); up to eight single-bit
                // alignments are tried.
                if (epcDataBit.Get(0) && epcDataBit.Get(1) && epcDataBit.Get(2) && epcDataBit.Get(3) && epcDataBit.Get(4) && !epcDataBit.Get(5) && epcDataBit.Get(6) && !epcDataBit.Get(7))
                {
                    break;
                }
                else
                {
                    epcDataBit = RensaRelCommon.LeftShift(1, epcDataBit);
                    startPosition++;
                }
            }
            //1 bit
            EPC.Set(0, epcDataBit.Get(8));

            //3 bit
            Filter = 0;
            for (int a = 0; a < 3; a++)
            {
                if (epcDataBit.Get(9 + a))
                {
                    Filter |= (byte)(1 << 2 - a);
                }
            }
            byte edi = 0;
            byte valueLength = 0;


            int bitposition = 0;
            bool isEmpty = false;
            // Scans at most 35 nibbles (bits 12-151). bitposition ends up as the number of digit
            // nibbles before the first marker. If no marker appears, bitposition stays 0 and
            // isEmpty stays false, so the suffix path runs as if the marker sat at bit 12.
            for (int i = 0; i < 35; i++)
            {
                // The 1111 marker is checked first, so isEmpty means the identifier has no
                // alphanumeric suffix.
                if ((epcDataBit.Get((i * 4) + 12) && epcDataBit.Get((i * 4) + 12 + 1) && epcDataBit.Get((i * 4) + 12 + 2) && epcDataBit.Get((i * 4) + 12 + 3)))
                {
                    bitposition = i;
                    isEmpty = true;
                    break;
                }

                // The 1110 marker ends the digits and announces a suffix header.
                if ((epcDataBit.Get((i * 4) + 12) && epcDataBit.Get((i * 4) + 12 + 1) && epcDataBit.Get((i * 4) + 12 + 2) && !epcDataBit.Get((i * 4) + 12 + 3)))
                {
                    bitposition = i;
                    break;
                }
            }
            // value is rebuilt to 4 bits per digit found, replacing the 100-bit array created at
            // the start.
            if (!isEmpty)
            {
                value = new BitArray(bitposition * 4);

                //3 bit
                for (int b = 0; b < 3; b++)
                {
                    // The indicator starts after the digits and the 4-bit marker. With 10 digits,
                    // the digits occupy bits 12-51, the marker 52-55 and the indicator 56-58.
                    if (epcDataBit.Get(12 + (bitposition * 4) + 4 + b))
                    {
                        edi |= (byte)(1 << 2 - b);
                    }
                }
                //5bit
                for (int b = 0; b < 5; b++)
                {
                    // The length follows at bits 59-63 in the same 10-digit example.
                    if (epcDataBit.Get(12 + (bitposition * 4) + 4 + 3 + b))
                    {
                        valueLength |= (byte)(1 << 4 - b);
                    }
                }

                // The digit nibbles are handed as a single bit array to the same numeric-string
                // converter used for GRAI.
                for (int i = 0; i < value.Count; i++)
                {
                    value.Set(i, epcDataBit.Get(i + 12));
                }
                Priority = new BitArray(1);
                EncodingIndicator encodingIndicatorValue = (EncodingIndicator)edi;
                switch (encodingIndicatorValue)
                {
                    case EncodingIndicator.VariableLength7bitASCII:
                        Priority = new BitArray(valueLength * 7);
                        break;
                    case EncodingIndicator.VariableLengthFileSafeURISafe:
                        Priority = new BitArray(valueLength * 6);
                        break;
                    case EncodingIndicator.VariableLengthInteger:
                        Priority = new BitArray((int)Math.Ceiling(valueLength * Math.Log(10) / Math.Log(2)));
                        break;
                    case EncodingIndicator.VariableLengthLowerHexadecimal:
                        Priority = new BitArray(valueLength * 4);
                        break;
                    case EncodingIndicator.VariableLengthUpperHexadecimal:
                        Priority = new BitArray(valueLength * 4);
                        break;
                    case EncodingIndicator.VariableLengthURNCode:
                        Priority = new BitArray((int)Math.Ceiling(valueLength / new decimal(3)) * 16);
                        break;
                    case EncodingIndicator.ReservedForFutureUse:
                        break;
                    default:
                        Priority = new BitArray(valueLength * 7);
                        break;

                }

                for (int i = 0; i < Priority.Count; i++)
                {
                    // The suffix starts after 12 + digits + 4 marker bits + 8 indicator-and-length
                    // bits, which is bit 64 in the 10-digit example.
                    Priority.Set(i, epcDataBit.Get(i + 12 + value.Count + 4 + 8));
                }

                // The switch above must size Priority the same way the serial decoder expects, or
                // the suffix text is cut or padded wrongly.
                value1 = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(value);
                value2 = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(Priority, (EncodingIndicator)edi, valueLength);
            }
            else
            {
                // In the empty case no indicator or length is read and the suffix stays empty, so
                // the URI ends with the digits.
                value = new BitArray(bitposition * 4);

                for (int i = 0; i < value.Count; i++)
                {
                    value.Set(i, epcDataBit.Get(i + 12));
                }
                value1 = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(value);
                value2 = "";

            }


            // The host is fixed to id.gs1.org here; only DeCodingGIAIPlusPlus reads a host name
            // from the tag.
            return "https://id.gs1.org/8004/" + value1 + value2;

        }


        /// <summary>
        /// Performs the same bit walk as DeCodingGIAIPlus and fills a GIAIPlus with header, toggle,
        /// filter, indicator, length, the numeric and suffix parts, and the Digital Link string.
        /// </summary>
        public GIAIPlus DeCodingGIAIPlusStruct(byte[] EpcData)
        {
            GIAIPlus grGIAIPlus = new GIAIPlus();
            string value1 = "";
            string value2 = "";
            BitArray epcDataBit = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            //卡1比特
            BitArray EPC = new BitArray(1);

            int Filter = 0;

            BitArray value;

            //卡1比特
            BitArray Priority;


            //根据协议规定，循环查询，查到一个字节为11111010，就说明编码开始
            int startPosition = 0;
            for (int i = 0; i < 8; i++)
            {
                if (epcDataBit.Get(0) && epcDataBit.Get(1) && epcDataBit.Get(2) && epcDataBit.Get(3) && epcDataBit.Get(4) && !epcDataBit.Get(5) && epcDataBit.Get(6) && !epcDataBit.Get(7))
                {
                    break;
                }
                else
                {
                    epcDataBit = RensaRelCommon.LeftShift(1, epcDataBit);
                    startPosition++;
                }
            }
            // 250 is the 11111010 pattern matched by the alignment loop; it is assigned whether or
            // not that loop found a match.
            grGIAIPlus.EPCHeader = 250;
            //1 bit
            EPC.Set(0, epcDataBit.Get(8));
            grGIAIPlus.DataToggle =  EPC.Get(0);

            //3 bit
            Filter = 0;
            for (int a = 0; a < 3; a++)
            {
                if (epcDataBit.Get(9 + a))
                {
                    Filter |= (byte)(1 << 2 - a);
                }
            }
            // The 3-bit filter (0-7) is cast to GIAIFilterValue without a range check.
            grGIAIPlus.gIAIFilter = (GIAIFilterValue)Filter;
            byte edi = 0;
            byte valueLength = 0;


            int bitposition = 0;
            bool isEmpty = false;
            for (int i = 0; i < 35; i++)
            {
                if ((epcDataBit.Get((i * 4) + 12) && epcDataBit.Get((i * 4) + 12 + 1) && epcDataBit.Get((i * 4) + 12 + 2) && epcDataBit.Get((i * 4) + 12 + 3)))
                {
                    bitposition = i;
                    isEmpty = true;
                    break;
                }

                if ((epcDataBit.Get((i * 4) + 12) && epcDataBit.Get((i * 4) + 12 + 1) && epcDataBit.Get((i * 4) + 12 + 2) && !epcDataBit.Get((i * 4) + 12 + 3)))
                {
                    bitposition = i;
                    break;
                }
            }
            if (!isEmpty)
            {
                value = new BitArray(bitposition * 4);

                //3 bit
                for (int b = 0; b < 3; b++)
                {
                    if (epcDataBit.Get(12 + (bitposition * 4) + 4 + b))
                    {
                        edi |= (byte)(1 << 2 - b);
                    }
                }
                // encodingIndicator and Length are set only on the suffix path; in the empty
                // branch they keep their default values.
                grGIAIPlus.encodingIndicator = (EncodingIndicator)edi;
                //5bit
                for (int b = 0; b < 5; b++)
                {
                    if (epcDataBit.Get(12 + (bitposition * 4) + 4 + 3 + b))
                    {
                        valueLength |= (byte)(1 << 4 - b);
                    }
                }
                grGIAIPlus.Length = valueLength;
                for (int i = 0; i < value.Count; i++)
                {
                    value.Set(i, epcDataBit.Get(i + 12));
                }
                Priority = new BitArray(1);
                EncodingIndicator encodingIndicatorValue = (EncodingIndicator)edi;
                switch (encodingIndicatorValue)
                {
                    case EncodingIndicator.VariableLength7bitASCII:
                        Priority = new BitArray(valueLength * 7);
                        break;
                    case EncodingIndicator.VariableLengthFileSafeURISafe:
                        Priority = new BitArray(valueLength * 6);
                        break;
                    case EncodingIndicator.VariableLengthInteger:
                        Priority = new BitArray((int)Math.Ceiling(valueLength * Math.Log(10) / Math.Log(2)));
                        break;
                    case EncodingIndicator.VariableLengthLowerHexadecimal:
                        Priority = new BitArray(valueLength * 4);
                        break;
                    case EncodingIndicator.VariableLengthUpperHexadecimal:
                        Priority = new BitArray(valueLength * 4);
                        break;
                    case EncodingIndicator.VariableLengthURNCode:
                        Priority = new BitArray((int)Math.Ceiling(valueLength / new decimal(3)) * 16);
                        break;
                    case EncodingIndicator.ReservedForFutureUse:
                        break;
                    default:
                        Priority = new BitArray(valueLength * 7);
                        break;

                }

                for (int i = 0; i < Priority.Count; i++)
                {
                    Priority.Set(i, epcDataBit.Get(i + 12 + value.Count + 4 + 8));
                }

                value1 = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(value);
                value2 = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(Priority, (EncodingIndicator)edi, valueLength);
                // On the suffix path, Prefx holds the whole digit string and Item holds the
                // decoded suffix.
                grGIAIPlus.Prefx = value1;
                grGIAIPlus.Item = value2;
            }
            else
            {
                value = new BitArray(bitposition * 4);

                for (int i = 0; i < value.Count; i++)
                {
                    value.Set(i, epcDataBit.Get(i + 12));
                }
                value1 = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(value);
                value2 = "";
                // On the empty path, the digit string is split instead: the first 9 characters go
                // to Prefx and the rest to Item. Substring throws if fewer than 9 digits were
                // decoded.
                grGIAIPlus.Prefx = value1.Substring(0, 9);
                grGIAIPlus.Item = value1.Substring(9, value1.Length - 9);

            }






            string temp = "https://id.gs1.org/8004/";
            temp += value1;
            temp += value2;
            // Built the same way as the string returned by DeCodingGIAIPlus.
            grGIAIPlus.Gs1DigitalLink = temp;
            return grGIAIPlus;

        }


        public string DeCodingGIAIPlusPlus(byte[] EpcData)
        {
            string value1 = "";
            string value2 = "";
            // The default host is overwritten on both branches below, because each branch decodes
            // a host name from the tag.
            string hostName = "id.gs1.org";
            BitArray epcDataBit = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            //卡1比特
            BitArray EPC = new BitArray(1);

            int Filter = 0;

            BitArray value = new BitArray(100);

            //卡1比特
            BitArray Priority = new BitArray(1);


            //根据协议规定，循环查询，查到一个字节为11101110，就说明编码开始
            int startPosition = 0;
            for (int i = 0; i < 8; i++)
            {
                // The header pattern 1,1,1,0,1,1,1,0 is 238 (0xEE); up to eight single-bit
                // alignments are tried.
                if (epcDataBit.Get(0) && epcDataBit.Get(1) && epcDataBit.Get(2) && !epcDataBit.Get(3) && epcDataBit.Get(4) && epcDataBit.Get(5) && epcDataBit.Get(6) && !epcDataBit.Get(7))
                {
                    break;
                }
                else
                {
                    epcDataBit = RensaRelCommon.LeftShift(1, epcDataBit);
                    startPosition++;
                }
            }

            //1 bit
            EPC.Set(0, epcDataBit.Get(8));

            //3 bit
            Filter = 0;
            for (int a = 0; a < 3; a++)
            {
                if (epcDataBit.Get(9 + a))
                {
                    Filter |= (byte)(1 << 2 - a);
                }
            }
            byte edi = 0;
            byte valueLength = 0;


            int bitposition = 0;
            bool isEmpty = false;
            // Uses the same 35-nibble scan as DeCodingGIAIPlus; the 1111 marker means no suffix
            // and 1110 means a suffix header follows.
            for (int i = 0; i < 35; i++)
            {
                if ((epcDataBit.Get((i * 4) + 12) && epcDataBit.Get((i * 4) + 12 + 1) && epcDataBit.Get((i * 4) + 12 + 2) && epcDataBit.Get((i * 4) + 12 + 3)))
                {
                    bitposition = i;
                    isEmpty = true;
                    break;
                }

                if ((epcDataBit.Get((i * 4) + 12) && epcDataBit.Get((i * 4) + 12 + 1) && epcDataBit.Get((i * 4) + 12 + 2) && !epcDataBit.Get((i * 4) + 12 + 3)))
                {
                    bitposition = i;
                    break;
                }
            }




            if (!isEmpty)
            {
                // Everything up to the suffix is read exactly as in DeCodingGIAIPlus; the host
                // fields come after the suffix bits.
                value = new BitArray(bitposition * 4);

                //3 bit
                for (int b = 0; b < 3; b++)
                {
                    if (epcDataBit.Get(12 + (bitposition * 4) + 4 + b))
                    {
                        edi |= (byte)(1 << 2 - b);
                    }
                }
                //5bit
                for (int b = 0; b < 5; b++)
                {
                    if (epcDataBit.Get(12 + (bitposition * 4) + 4 + 3 + b))
                    {
                        valueLength |= (byte)(1 << 4 - b);
                    }
                }

                for (int i = 0; i < value.Count; i++)
                {
                    value.Set(i, epcDataBit.Get(i + 12));
                }
                Priority = new BitArray(1);
                EncodingIndicator encodingIndicatorValue = (EncodingIndicator)edi;
                switch (encodingIndicatorValue)
                {
                    case EncodingIndicator.VariableLength7bitASCII:
                        Priority = new BitArray(valueLength * 7);
                        break;
                    case EncodingIndicator.VariableLengthFileSafeURISafe:
                        Priority = new BitArray(valueLength * 6);
                        break;
                    case EncodingIndicator.VariableLengthInteger:
                        Priority = new BitArray((int)Math.Ceiling(valueLength * Math.Log(10) / Math.Log(2)));
                        break;
                    case EncodingIndicator.VariableLengthLowerHexadecimal:
                        Priority = new BitArray(valueLength * 4);
                        break;
                    case EncodingIndicator.VariableLengthUpperHexadecimal:
                        Priority = new BitArray(valueLength * 4);
                        break;
                    case EncodingIndicator.VariableLengthURNCode:
                        Priority = new BitArray((int)Math.Ceiling(valueLength / new decimal(3)) * 16);
                        break;
                    case EncodingIndicator.ReservedForFutureUse:
                        break;
                    default:
                        Priority = new BitArray(valueLength * 7);
                        break;

                }






                for (int i = 0; i < Priority.Count; i++)
                {
                    // The suffix begins 12 bits after the digits, past the 4-bit marker and the 8
                    // bits of indicator and length.
                    Priority.Set(i, epcDataBit.Get(i + 12 + value.Count + 4 + 8));
                }

                value1 = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(value);
                value2 = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(Priority, (EncodingIndicator)edi, valueLength);

                //hostName
                BitArray hostNameToggle = new BitArray(1);
                // On this path the host toggle sits right after the suffix, at 12 + digits + 4 + 8
                // + Priority.Count. The 6 length bits follow, and hmm holds the resulting 0-63
                // character count.
                BitArray hostNameLengthBit = new BitArray(6);
                long hmm = 0;


                //1 bit
                hostNameToggle.Set(0, epcDataBit.Get(12 + value.Count + 4 + 8 + Priority.Count));

                //6 bit
                for (int i = 0; i < hostNameLengthBit.Count; i++)
                {
                    hostNameLengthBit.Set(i, epcDataBit.Get(i + 12 + value.Count + 4 + 8 + Priority.Count + hostNameToggle.Count));
                }
                hmm = RensaRelCommon.BitArray2Int(hostNameLengthBit);


                BitArray hostNameBit;
                if (!hostNameToggle.Get(0))
                {
                    // A clear toggle means URN Code 40 with three characters per 16 bits; a set
                    // toggle means 7 bits per character.
                    hostNameBit = new BitArray((int)Math.Ceiling(RensaRelCommon.BitArray2Int(hostNameLengthBit) / new decimal(3)) * 16);
                }
                else
                {
                    hostNameBit = new BitArray(RensaRelCommon.BitArray2Int(hostNameLengthBit) * 7);
                }
                for (int i = 0; i < hostNameBit.Count; i++)
                {
                    // Host bits start after the toggle and the 6 length bits, so their position
                    // depends on the digit count and on the suffix size.
                    hostNameBit.Set(i, epcDataBit.Get(i + 12 + value.Count + 4 + 8 + Priority.Count + hostNameToggle.Count + hostNameLengthBit.Count));
                }


                if (!hostNameToggle.Get(0))
                {
                    
                    hostName = RensaRelCommon.BitArray2URNCode40(hostNameBit);
                }
                else
                {
                    // Only the ASCII path needs the character count; it is cast back to int for
                    // the decoder.
                    hostName = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(hostNameBit, EncodingIndicator.VariableLength7bitASCII, (int)hmm);

                }
               

            }
            else
            {
                // In the empty case no suffix header exists, so the host fields begin directly
                // after the 1111 marker.
                value = new BitArray(bitposition * 4);

                for (int i = 0; i < value.Count; i++)
                {
                    value.Set(i, epcDataBit.Get(i + 12));
                }
                value1 = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(value);
                value2 = "";





                //hostName
                BitArray hostNameToggle = new BitArray(1);
                // The host toggle here is read at 12 + digits + 4, with no 8-bit indicator and
                // length or suffix bits before it. For example, with 10 digits the toggle is bit
                // 56 and the length bits are 57-62.
                BitArray hostNameLengthBit = new BitArray(6);
                long hmm = 0;


                //1 bit
                hostNameToggle.Set(0, epcDataBit.Get(12 + value.Count + 4));

                //6 bit
                for (int i = 0; i < hostNameLengthBit.Count; i++)
                {
                    hostNameLengthBit.Set(i, epcDataBit.Get(i + 12 + value.Count + 4 + hostNameToggle.Count));
                }
                hmm = RensaRelCommon.BitArray2Int(hostNameLengthBit);


                BitArray hostNameBit;
                if (!hostNameToggle.Get(0))
                {
                    hostNameBit = new BitArray((int)Math.Ceiling(RensaRelCommon.BitArray2Int(hostNameLengthBit) / new decimal(3)) * 16);
                }
                else
                {
                    hostNameBit = new BitArray(RensaRelCommon.BitArray2Int(hostNameLengthBit) * 7);
                }
                for (int i = 0; i < hostNameBit.Count; i++)
                {
                    // Uses the same host-name sizing and decoding as the suffix branch, shifted
                    // back by the missing suffix fields.
                    hostNameBit.Set(i, epcDataBit.Get(i + 12 + value.Count + 4 + hostNameToggle.Count + hostNameLengthBit.Count));
                }


                if (!hostNameToggle.Get(0))
                {
                    hostName = RensaRelCommon.BitArray2URNCode40(hostNameBit);
                }
                else
                {
                    hostName = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(hostNameBit, EncodingIndicator.VariableLength7bitASCII, (int)hmm);
                }
            }



            // The host decoded from the tag replaces id.gs1.org, and the suffix is appended
            // directly after the digits.
            return "https://" + hostName + "/8004/" + value1 + value2;

        }
    }
}
