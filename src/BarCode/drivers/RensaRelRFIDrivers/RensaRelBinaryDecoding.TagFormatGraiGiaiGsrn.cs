/*
 * Decodes raw EPC memory bytes for the GRAI, GIAI, GSRN, GSRNP and GDTI schemes into urn:epc:tag
 * URIs or id.gs1.org Digital Link URIs. Each method turns the bytes into a bit array through
 * RensaRelCommon. It finds the header either at a fixed place or by shifting until an 8-bit
 * pattern matches, then reads fields in order so that each starts where the previous one ended. In
 * the numeric formats a partition value picks the field widths from a table whose rows always sum
 * to the same total, and numeric fields are read as UInt64 through a right-aligned eight-byte
 * buffer. None of the methods reads or writes fields of the class, and only
 * DeCodingGIAIPlusTagFormat hands its input on to another method, DeCodingGIAIPlus.
 */
using System;
using System.Collections;



namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryDecoding
    {
        /// <summary>
        /// Decodes a 170-bit GRAI into urn:epc:tag:grai-170:filter.prefix.assettype.serial. The 14
        /// header, filter and partition bits, the company prefix and asset type (44 bits together
        /// in every row), and the 112-bit serial add up to 170.
        /// </summary>
        public string DeCodingGRAI170TagFormat(byte[] EpcData)
        {
            BitArray NewEpcData, CompanyPrefix, AssetType, SerialNumber;
            Byte[] CompanyPrefixByte, AssetTypeByte, bytes;
            int NumberingSystemIndex = 0;
            Byte FilterValue, CompanyPrefixIndex;
            UInt64 CompanyPrefixValue, AssetTypeValue;
            string SerialNumberValue;
            int n;

            // Every offset below counts from bit 0 of this array, so the header must sit at bits 0
            // to 7 once the search loop is done.
            NewEpcData = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            // Looks for the header pattern 00110111 at bits 0 to 7 and moves the array one bit
            // through LeftShift on each miss. At most eight tests are made; if none matches, the
            // array has still been shifted eight times and the fields are read from there without
            // any error.
            for (int i = 0; i < 8; i++)
            {
                if (!NewEpcData[0] && !NewEpcData[1] && NewEpcData[2] && NewEpcData[3] && !NewEpcData[4] && NewEpcData[5] && NewEpcData[6] && NewEpcData[7])
                {
                    break;
                }
                else
                {
                    // NumberingSystemIndex counts the shifts, so it ends between 0 and 8.
                    NewEpcData = RensaRelCommon.LeftShift(1, NewEpcData);
                    NumberingSystemIndex++;
                }
            }
            FilterValue = 0;
            // Reads bits 8 to 10 most significant first: 1 << 2 - i parses as 1 << (2 - i), giving
            // weights 4, 2 and 1, so bits 1,0,1 yield a filter of 5.
            for (int i = 0; i < 3; i++)
            {
                if (NewEpcData[8 + i])
                {
                    FilterValue |= (byte)(1 << 2 - i);
                }
            }
            CompanyPrefixIndex = 0;
            // The partition in bits 11 to 13 can only be 0 to 7, because three bits are read with
            // the same 4, 2, 1 weighting.
            for (int i = 0; i < 3; i++)
            {
                if (NewEpcData[11 + i])
                {
                    CompanyPrefixIndex |= (byte)(1 << 2 - i);
                }
            }
            n = 0;
            // The partition moves the split between company prefix and asset type while their sum
            // stays 44. For example, partition 3 gives a 30-bit prefix and a 14-bit asset type.
            // Value 7 falls to the default, which repeats row 6.
            switch (CompanyPrefixIndex)
            {
                case 0:
                    CompanyPrefix = new BitArray(40);
                    AssetType = new BitArray(4);
                    SerialNumber = new BitArray(112);
                    break;
                case 1:
                    CompanyPrefix = new BitArray(37);
                    AssetType = new BitArray(7);
                    SerialNumber = new BitArray(112);
                    break;
                case 2:
                    CompanyPrefix = new BitArray(34);
                    AssetType = new BitArray(10);
                    SerialNumber = new BitArray(112);
                    break;
                case 3:
                    CompanyPrefix = new BitArray(30);
                    AssetType = new BitArray(14);
                    SerialNumber = new BitArray(112);
                    break;
                case 4:
                    CompanyPrefix = new BitArray(27);
                    AssetType = new BitArray(17);
                    SerialNumber = new BitArray(112);
                    break;
                case 5:
                    CompanyPrefix = new BitArray(24);
                    AssetType = new BitArray(20);
                    SerialNumber = new BitArray(112);
                    break;
                case 6:
                    CompanyPrefix = new BitArray(20);
                    AssetType = new BitArray(24);
                    SerialNumber = new BitArray(112);
                    break;
                default:
                    CompanyPrefix = new BitArray(20);
                    AssetType = new BitArray(24);
                    SerialNumber = new BitArray(112);
                    break;
            }
            // The company prefix starts at bit 14, right after header (8), filter (3) and
            // partition (3).
            for (int i = 0; i < CompanyPrefix.Count; i++)
            {
                CompanyPrefix[i] = NewEpcData[i + 14];
            }
            // The prefix bytes are copied right-aligned into an eight-byte buffer, with n walking
            // backward from the last slot, so the last byte of CompanyPrefixByte becomes the least
            // significant. A five-byte source fills bytes[3] to bytes[7] and leaves the first
            // three zero.
            CompanyPrefixByte = RensaRelCommon.BitArray2Bytes(CompanyPrefix);
            bytes = new byte[8];
            n = bytes.Length - 1;
            if (bytes.Length >= CompanyPrefixByte.Length)
            {
                for (int i = CompanyPrefixByte.Length - 1; i >= 0; i--)
                {
                    bytes[n--] = CompanyPrefixByte[i];
                }
            }
            else
            {
                // A source longer than eight bytes keeps only its last eight: the loop stops at
                // index Length - 8, so the leading, most significant bytes are dropped.
                for (int i = CompanyPrefixByte.Length - 1; i >= CompanyPrefixByte.Length - bytes.Length; i--)
                {
                    bytes[n--] = CompanyPrefixByte[i];
                }
            }
            // The buffer is big-endian here, while BitConverter reads in machine byte order; on a
            // little-endian platform the reversal makes the old bytes[7] the low byte of the
            // UInt64.
            Array.Reverse(bytes);
            CompanyPrefixValue = BitConverter.ToUInt64(bytes, 0);
            // The asset type follows the prefix directly, so its start moves with the partition:
            // bit 14 + 30 = 44 for partition 3.
            for (int i = 0; i < AssetType.Count; i++)
            {
                AssetType[i] = NewEpcData[i + 14 + CompanyPrefix.Count];
            }
            // The asset type goes through the same right-aligned buffer and reversal as the
            // prefix, so its last byte is taken as least significant.
            AssetTypeByte = RensaRelCommon.BitArray2Bytes(AssetType);
            bytes = new byte[8];
            n = bytes.Length - 1;
            if (bytes.Length >= AssetTypeByte.Length)
            {
                for (int i = AssetTypeByte.Length - 1; i >= 0; i--)
                {
                    bytes[n--] = AssetTypeByte[i];
                }
            }
            else
            {
                for (int i = AssetTypeByte.Length - 1; i >= AssetTypeByte.Length - bytes.Length; i--)
                {
                    bytes[n--] = AssetTypeByte[i];
                }
            }
            Array.Reverse(bytes);
            AssetTypeValue = BitConverter.ToUInt64(bytes, 0);

            // The 112-bit serial starts at bit 58 for every partition, because prefix and asset
            // type always total 44 bits after the 14 leading bits.
            for (int i = 0; i < SerialNumber.Count; i++)
            {
                SerialNumber[i] = NewEpcData[i + 14 + CompanyPrefix.Count + AssetType.Count];
            }
            // BitArray2CharArray turns the serial bits into characters. Its exact rules live in
            // RensaRelCommon.
            SerialNumberValue = RensaRelCommon.CharArray2String(RensaRelCommon.BitArray2CharArray(SerialNumber));
            // The prefix is padded to 12 - partition digits and the asset type to partition
            // digits, so together they span 12 digits when the values fit. Partition 0 gives a
            // 12-digit prefix, and PadLeft(0) leaves the asset type as its plain digits.
            return "urn:epc:tag:grai-170:" + FilterValue.ToString() + "." + CompanyPrefixValue.ToString().PadLeft(12 - CompanyPrefixIndex, '0') + "." + AssetTypeValue.ToString().PadLeft(CompanyPrefixIndex, '0') + "." + SerialNumberValue.ToString();
        }

        public string DeCodingGRAIPlusTagFormat(byte[] EpcData)
        {
            BitArray NewEpcData, GTIN, SerialNumber;
            int DomainNameLength = 0;
            int AIlength;

            NewEpcData = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            // Uses the same header search as the GRAI-170 decoder but for 11110001: up to eight
            // tests, with eight shifts if none matches.
            for (int i = 0; i < 8; i++)
            {
                if (NewEpcData[0] && NewEpcData[1] && NewEpcData[2] && NewEpcData[3] && !NewEpcData[4] && !NewEpcData[5] && !NewEpcData[6] && NewEpcData[7])
                {
                    break;
                }
                else
                {
                    NewEpcData = RensaRelCommon.LeftShift(1, NewEpcData);
                    DomainNameLength++;
                }
            }
            BitArray Tmp2 = new BitArray(1);
            // Bits 8 to 11 sit between the header and the GTIN, so the 56 GTIN bits begin at bit
            // 12.
            GTIN = new BitArray(56);
            SerialNumber = new BitArray(1);

            Tmp2[0] = NewEpcData[8];

            AIlength = 0;
            for (int i = 0; i < 3; i++)
            {
                if (NewEpcData[9 + i])
                {
                    AIlength |= (byte)(1 << 2 - i);
                }
            }
            byte EncodingIndices = 0;
            byte SerialLength = 0;
            for (int i = 0; i < 3; i++)
            {
                // The indicator bits are read at 68 to 70, just past the GTIN (12 + 56), again
                // most significant first.
                if (NewEpcData[12 + 56 + i])
                {
                    EncodingIndices |= (byte)(1 << 2 - i);
                }
            }
            // The count at bits 71 to 75 weighs its first bit 16, so it ranges from 0 to 31; for
            // example, 01010 gives 10 characters.
            for (int i = 0; i < 5; i++)
            {
                if (NewEpcData[12 + 56 + 3 + i])
                {
                    SerialLength |= (byte)(1 << 4 - i);
                }
            }
            for (int i = 0; i < GTIN.Count; i++)
            {
                GTIN[i] = NewEpcData[i + 12];
            }
            // The indicator sets the bit width: 7, 6 or 4 bits per character. URN code uses
            // SerialLength / 3 * 16 with integer division, so 7 characters give 2 * 16 = 32 bits.
            // Integer and reserved keep the one-bit array created above, and any other value reads
            // 7 bits per character.
            switch ((EncodingIndicator)EncodingIndices)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    SerialNumber = new BitArray(SerialLength * 7);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    SerialNumber = new BitArray(SerialLength * 6);
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    SerialNumber = new BitArray(SerialLength * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    SerialNumber = new BitArray(SerialLength * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    SerialNumber = new BitArray(SerialLength / 3 * 16);
                    break;
                case EncodingIndicator.VariableLengthInteger:
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    SerialNumber = new BitArray(SerialLength * 7);
                    break;
            }
            // Serial data starts at bit 76 = 12 + 56 + 8, after GTIN, indicator and count. The
            // array must reach that far plus the serial width, or the BitArray indexer throws.
            for (int i = 0; i < SerialNumber.Count; i++)
            {
                SerialNumber[i] = NewEpcData[i + 12 + 56 + 8];
            }
            string GTINstring = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GTIN);
            // The text converter receives the indicator and the character count along with the raw
            // bits, since the bits alone do not tell how to split them into characters.
            string SerialString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(SerialNumber, (EncodingIndicator)EncodingIndices, SerialLength);
            return "https://id.gs1.org/8003/" + GTINstring + SerialString;
        }

        /// <summary>
        /// Decodes a 96-bit GIAI to urn:epc:tag:giai-96:filter.prefix.assetref. Filter and
        /// partition come straight from byte 1 rather than from a header search, so the header must
        /// occupy byte 0.
        /// </summary>
        public string DeCodingGIAI96TagFormat(byte[] EpcData)
        {
            BitArray NewEpcData, CompanyPrefix, IndividualAssetReference;
            byte[] CompanyPrefixByte, IndividualAssetReferenceByte, bytes;
            // Byte 1 holds the filter in its top three bits and the partition in the next three.
            // For example, 0x74 gives (0x60 >> 5) = 3 and (0x14 >> 2) = 5. These are the same bits
            // as 8 to 13 of the bit array, so the field copies below still begin at bit 14.
            int FilterValue = (byte)((EpcData[1] & 0xE0) >> 5);
            int CompanyPrefixIndex = (byte)((EpcData[1] & 0x1C) >> 2);
            ulong CompanyPrefixValue, IndividualAssetReferenceValue;
            int n = 0;
            NewEpcData = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            // Prefix and asset reference always total 82 bits, so with the 14 leading bits the
            // fields end exactly at bit 96; partition 7 takes the default row, equal to row 6.
            switch (CompanyPrefixIndex)
            {
                case 0:
                    CompanyPrefix = new BitArray(40);
                    IndividualAssetReference = new BitArray(42);
                    break;
                case 1:
                    CompanyPrefix = new BitArray(37);
                    IndividualAssetReference = new BitArray(45);
                    break;
                case 2:
                    CompanyPrefix = new BitArray(34);
                    IndividualAssetReference = new BitArray(48);
                    break;
                case 3:
                    CompanyPrefix = new BitArray(30);
                    IndividualAssetReference = new BitArray(52);
                    break;
                case 4:
                    CompanyPrefix = new BitArray(27);
                    IndividualAssetReference = new BitArray(55);
                    break;
                case 5:
                    CompanyPrefix = new BitArray(24);
                    IndividualAssetReference = new BitArray(58);
                    break;
                case 6:
                    CompanyPrefix = new BitArray(20);
                    IndividualAssetReference = new BitArray(62);
                    break;
                default:
                    CompanyPrefix = new BitArray(20);
                    IndividualAssetReference = new BitArray(62);
                    break;
            }
            for (int i = 0; i < CompanyPrefix.Count; i++)
            {
                CompanyPrefix[i] = NewEpcData[i + 14];
            }
            // The prefix is right-aligned in eight bytes and reversed before BitConverter, as in
            // the GRAI-170 decoder.
            CompanyPrefixByte = RensaRelCommon.BitArray2Bytes(CompanyPrefix);
            bytes = new byte[8];
            n = bytes.Length - 1;
            if (bytes.Length >= CompanyPrefixByte.Length)
            {
                for (int i = CompanyPrefixByte.Length - 1; i >= 0; i--)
                {
                    bytes[n--] = CompanyPrefixByte[i];
                }
            }
            else
            {
                for (int i = CompanyPrefixByte.Length - 1; i >= CompanyPrefixByte.Length - bytes.Length; i--)
                {
                    bytes[n--] = CompanyPrefixByte[i];
                }
            }
            Array.Reverse(bytes);
            CompanyPrefixValue = BitConverter.ToUInt64(bytes, 0);
            // The asset reference starts at 14 + prefix width. Its widest case, 62 bits for
            // partitions 6 and 7, still fits in the 64-bit result.
            for (int i = 0; i < IndividualAssetReference.Count; i++)
            {
                IndividualAssetReference[i] = NewEpcData[i + 14 + CompanyPrefix.Count];
            }
            IndividualAssetReferenceByte = RensaRelCommon.BitArray2Bytes(IndividualAssetReference);
            bytes = new byte[8];
            n = bytes.Length - 1;
            if (bytes.Length >= IndividualAssetReferenceByte.Length)
            {
                for (int i = IndividualAssetReferenceByte.Length - 1; i >= 0; i--)
                {
                    bytes[n--] = IndividualAssetReferenceByte[i];
                }
            }
            else
            {
                for (int i = IndividualAssetReferenceByte.Length - 1; i >= IndividualAssetReferenceByte.Length - bytes.Length; i--)
                {
                    bytes[n--] = IndividualAssetReferenceByte[i];
                }
            }
            Array.Reverse(bytes);
            IndividualAssetReferenceValue = BitConverter.ToUInt64(bytes, 0);
            // The asset reference is printed as its plain decimal value without padding; only the
            // prefix is padded, to 12 - partition digits.
            return "urn:epc:tag:giai-96:" + FilterValue.ToString() + "." + CompanyPrefixValue.ToString().PadLeft(12 - CompanyPrefixIndex, '0') + "." + IndividualAssetReferenceValue.ToString();
        }

        /// <summary>
        /// Decodes a 202-bit GIAI whose asset reference is text, not a number, giving
        /// urn:epc:tag:giai-202:filter.prefix.reference.
        /// </summary>
        public string DeCodingGIAI202TagFormat(byte[] EpcData)
        {
            BitArray NewEpcData, CompanyPrefix, IndividualAssetReference;
            int NumberingSystemIndex = 0;
            ulong CompanyPrefixValue;
            byte[] CompanyPrefixByte, bytes;
            byte CompanyPrefixIndex, FilterValue;
            string IndividualAssetReferenceValue;
            int n = 0;
            NewEpcData = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            // Tests for header 00111000 up to sixteen times, twice as many as the other searches;
            // a full miss leaves the array shifted sixteen times.
            for (int i = 0; i < 16; i++)
            {
                if (!NewEpcData[0] && !NewEpcData[1] && NewEpcData[2] && NewEpcData[3] && NewEpcData[4] && !NewEpcData[5] && !NewEpcData[6] && !NewEpcData[7])
                {
                    break;
                }
                else
                {
                    NewEpcData = RensaRelCommon.LeftShift(1, NewEpcData);
                    NumberingSystemIndex++;
                }
            }
            // Filter (bits 8 to 10) and partition (bits 11 to 13) are read from the bit array
            // after the search, unlike the 96-bit decoders, which read them from byte 1.
            FilterValue = 0;
            for (int i = 0; i < 3; i++)
            {
                if (NewEpcData[8 + i])
                {
                    FilterValue |= (byte)(1 << 2 - i);
                }
            }
            CompanyPrefixIndex = 0;
            for (int i = 0; i < 3; i++)
            {
                if (NewEpcData[11 + i])
                {
                    CompanyPrefixIndex |= (byte)(1 << 2 - i);
                }
            }
            // Prefix and reference always total 188 bits, and 14 + 188 = 202; partition 7 shares
            // the row of partition 6.
            switch (CompanyPrefixIndex)
            {
                case 0:
                    CompanyPrefix = new BitArray(40);
                    IndividualAssetReference = new BitArray(148);
                    break;
                case 1:
                    CompanyPrefix = new BitArray(37);
                    IndividualAssetReference = new BitArray(151);
                    break;
                case 2:
                    CompanyPrefix = new BitArray(34);
                    IndividualAssetReference = new BitArray(154);
                    break;
                case 3:
                    CompanyPrefix = new BitArray(30);
                    IndividualAssetReference = new BitArray(158);
                    break;
                case 4:
                    CompanyPrefix = new BitArray(27);
                    IndividualAssetReference = new BitArray(161);
                    break;
                case 5:
                    CompanyPrefix = new BitArray(24);
                    IndividualAssetReference = new BitArray(164);
                    break;
                case 6:
                    CompanyPrefix = new BitArray(20);
                    IndividualAssetReference = new BitArray(168);
                    break;
                default:
                    CompanyPrefix = new BitArray(20);
                    IndividualAssetReference = new BitArray(168);
                    break;
            }
            for (int i = 0; i < CompanyPrefix.Count; i++)
            {
                CompanyPrefix[i] = NewEpcData[i + 14];
            }
            CompanyPrefixByte = RensaRelCommon.BitArray2Bytes(CompanyPrefix);
            bytes = new byte[8];
            n = bytes.Length - 1;
            if (bytes.Length >= CompanyPrefixByte.Length)
            {
                for (int i = CompanyPrefixByte.Length - 1; i >= 0; i--)
                {
                    bytes[n--] = CompanyPrefixByte[i];
                }
            }
            else
            {
                for (int i = CompanyPrefixByte.Length - 1; i >= CompanyPrefixByte.Length - bytes.Length; i--)
                {
                    bytes[n--] = CompanyPrefixByte[i];
                }
            }
            Array.Reverse(bytes);
            CompanyPrefixValue = BitConverter.ToUInt64(bytes, 0);
            // The reference starts right after the prefix, at bit 14 + 40 = 54 for partition 0.
            for (int i = 0; i < IndividualAssetReference.Count; i++)
            {
                IndividualAssetReference[i] = NewEpcData[i + 14 + CompanyPrefix.Count];
            }
            // The 148 to 168 reference bits are converted to characters and never to a number, so
            // the eight-byte limit of the numeric fields does not apply here.
            IndividualAssetReferenceValue = RensaRelCommon.CharArray2String(RensaRelCommon.BitArray2CharArrayNotFix(IndividualAssetReference));

            return "urn:epc:tag:giai-202:" + FilterValue.ToString() + "." + CompanyPrefixValue.ToString().PadLeft(12 - CompanyPrefixIndex, '0') + "." + IndividualAssetReferenceValue.ToString();
        }



        public string DeCodingGIAIPlusTagFormat(byte[] EpcData)
        {
            BitArray NewEpcData, GTIN, individualAssetReference;
            int DomainNameLength = 0;
            int AIlength;
            byte EncodingIndices;
            byte SerialLength;
            int pad;
            NewEpcData = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            for (int i = 0; i < 8; i++)
            {
                // Uses the same header search as the other Digital Link decoders, here for
                // 11111010, with at most eight tests.
                if (NewEpcData[0] && NewEpcData[1] && NewEpcData[2] && NewEpcData[3] && NewEpcData[4] && !NewEpcData[5] && NewEpcData[6] && !NewEpcData[7])
                {
                    break;
                }
                else
                {
                    NewEpcData = RensaRelCommon.LeftShift(1, NewEpcData);
                    DomainNameLength++;
                }
            }
            BitArray Tmp2 = new BitArray(1);
            Tmp2[0] = NewEpcData[8];

            AIlength = 0;
            for (int i = 0; i < 3; i++)
            {
                if (NewEpcData[9 + i])
                {
                    AIlength |= (byte)(1 << 2 - i);
                }
            }

            EncodingIndices = 0;
            SerialLength = 0;
            pad = 0;
            // The GTIN has variable length. The nibbles are scanned for a 1110 terminator, and pad
            // becomes the digit count before it. If no terminator is found within 35 nibbles, pad
            // stays 0 and the GTIN is empty. 1111 ends an all-digit GIAI, which has no indicator,
            // length or characters; DeCodingGIAIPlus reads that form.
            for (int i = 0; i < 35; i++)
            {
                // Nibble i occupies bits 12 + 4i to 15 + 4i; for example, nibble 6 sits at bits 36
                // to 39. On 1111 the result of DeCodingGIAIPlus is returned unchanged.
                if ((NewEpcData[12 + i * 4]) && (NewEpcData[12 + i * 4 + 1]) && (NewEpcData[12 + i * 4 + 2]) && (NewEpcData[12 + i * 4 + 3]))
                {
                    return DeCodingGIAIPlus(EpcData);
                }
                else if ((NewEpcData[12 + i * 4]) && (NewEpcData[12 + i * 4 + 1]) && (NewEpcData[12 + i * 4 + 2]) && (!NewEpcData[12 + i * 4 + 3]))
                {
                    pad = i;
                    break;
                }
            }
            // The GTIN takes pad nibbles of four bits each, so a pad of 0 gives an empty array.
            GTIN = new BitArray(pad * 4);
            // The indicator sits just past the terminator nibble. With the terminator at nibble 6,
            // the GTIN takes bits 12 to 35, the terminator 36 to 39, the indicator 40 to 42 and
            // the count 43 to 47.
            for (int i = 0; i < 3; i++)
            {
                if (NewEpcData[12 + pad * 4 + 4 + i])
                {
                    EncodingIndices |= (byte)(1 << 2 - i);
                }
            }
            // The count uses weights 16 down to 1, so it ranges from 0 to 31 characters or digits.
            for (int i = 0; i < 5; i++)
            {
                if (NewEpcData[12 + pad * 4 + 4 + 3 + i])
                {
                    SerialLength |= (byte)(1 << 4 - i);
                }
            }
            for (int i = 0; i < GTIN.Count; i++)
            {
                GTIN[i] = NewEpcData[i + 12];
            }
            // The array starts with one bit, so the reserved case, which sets nothing, still reads
            // one bit at the reference start.
            individualAssetReference = new BitArray(1);
            switch ((EncodingIndicator)EncodingIndices)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    individualAssetReference = new BitArray(SerialLength * 7);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    individualAssetReference = new BitArray(SerialLength * 6);
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    individualAssetReference = new BitArray(SerialLength * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    individualAssetReference = new BitArray(SerialLength * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    // URN code rounds the group count up, so 7 characters take ceil(7/3) * 16 = 48
                    // bits.
                    individualAssetReference = new BitArray((int)Math.Ceiling(SerialLength / (decimal)3) * 16);
                    break;
                case EncodingIndicator.VariableLengthInteger:
                    // Integer width is ceil(count times log2 10); 5 digits need ceil(16.61) = 17
                    // bits.
                    individualAssetReference = new BitArray((int)Math.Ceiling(SerialLength * Math.Log(10) / Math.Log(2)));
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    individualAssetReference = new BitArray(SerialLength * 7);
                    break;
            }
            for (int i = 0; i < individualAssetReference.Count; i++)
            {
                // The reference starts after the GTIN, the 4-bit terminator and the 8 indicator
                // and count bits: 12 + 24 + 4 + 8 = 48 when pad is 6.
                individualAssetReference[i] = NewEpcData[i + 12 + GTIN.Count + 4 + 8];
            }
            string GTINstring = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GTIN);
            string IndividualAssetReferenceString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(individualAssetReference, (EncodingIndicator)EncodingIndices, SerialLength);
            return "https://id.gs1.org/8004/" + GTINstring + IndividualAssetReferenceString;
        }

        /// <summary>
        /// Decodes a 96-bit GSRNP into urn:epc:tag:gsrnp-96:filter.prefix.itemref. Filter and
        /// partition come from byte 1 as in the GIAI-96 decoder, and prefix plus item reference
        /// always total 58 bits, so 14 + 58 + 24 = 96.
        /// </summary>
        public string DeCodingGSRNP96TagFormat(byte[] EpcData)
        {
            BitArray NewEpcData, CompanyPrefix, ItemReference, SerialNumber;
            int FilterValue = (byte)((EpcData[1] & 0xE0) >> 5);
            int CompanyPrefixIndex = (byte)((EpcData[1] & 0x1C) >> 2);

            ulong CompanyPrefixValue, ItemReferenceValue, SerialNumberValue;
            byte[] CompanyPrefixByte, ItemReferenceByte, SerialNumberByte, bytes;
            int n = 0;
            NewEpcData = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            switch (CompanyPrefixIndex)
            {
                case 0:
                    CompanyPrefix = new BitArray(40);
                    ItemReference = new BitArray(18);
                    SerialNumber = new BitArray(24);
                    break;
                case 1:
                    CompanyPrefix = new BitArray(37);
                    ItemReference = new BitArray(21);
                    SerialNumber = new BitArray(24);
                    break;
                case 2:
                    CompanyPrefix = new BitArray(34);
                    ItemReference = new BitArray(24);
                    SerialNumber = new BitArray(24);
                    break;
                case 3:
                    CompanyPrefix = new BitArray(30);
                    ItemReference = new BitArray(28);
                    SerialNumber = new BitArray(24);
                    break;
                case 4:
                    CompanyPrefix = new BitArray(27);
                    ItemReference = new BitArray(31);
                    SerialNumber = new BitArray(24);
                    break;
                case 5:
                    CompanyPrefix = new BitArray(24);
                    ItemReference = new BitArray(34);
                    SerialNumber = new BitArray(24);
                    break;
                case 6:
                    CompanyPrefix = new BitArray(20);
                    ItemReference = new BitArray(38);
                    SerialNumber = new BitArray(24);
                    break;
                default:
                    CompanyPrefix = new BitArray(20);
                    ItemReference = new BitArray(38);
                    SerialNumber = new BitArray(24);
                    break;
            }
            for (int i = 0; i < CompanyPrefix.Count; i++)
            {
                CompanyPrefix[i] = NewEpcData[i + 14];
            }
            CompanyPrefixByte = RensaRelCommon.BitArray2Bytes(CompanyPrefix);
            bytes = new byte[8];
            n = bytes.Length - 1;
            if (bytes.Length >= CompanyPrefixByte.Length)
            {
                for (int i = CompanyPrefixByte.Length - 1; i >= 0; i--)
                {
                    bytes[n--] = CompanyPrefixByte[i];
                }
            }
            else
            {
                for (int i = CompanyPrefixByte.Length - 1; i >= CompanyPrefixByte.Length - bytes.Length; i--)
                {
                    bytes[n--] = CompanyPrefixByte[i];
                }
            }
            Array.Reverse(bytes);
            CompanyPrefixValue = BitConverter.ToUInt64(bytes, 0);
            // The item reference follows the prefix at bit 14 + prefix width, and its widest case,
            // 38 bits, converts through the same eight-byte buffer.
            for (int i = 0; i < ItemReference.Count; i++)
            {
                ItemReference[i] = NewEpcData[i + 14 + CompanyPrefix.Count];
            }
            ItemReferenceByte = RensaRelCommon.BitArray2Bytes(ItemReference);
            bytes = new byte[8];
            n = bytes.Length - 1;
            if (bytes.Length >= ItemReferenceByte.Length)
            {
                for (int i = ItemReferenceByte.Length - 1; i >= 0; i--)
                {
                    bytes[n--] = ItemReferenceByte[i];
                }
            }
            else
            {
                for (int i = ItemReferenceByte.Length - 1; i >= ItemReferenceByte.Length - bytes.Length; i--)
                {
                    bytes[n--] = ItemReferenceByte[i];
                }
            }
            Array.Reverse(bytes);
            ItemReferenceValue = BitConverter.ToUInt64(bytes, 0);
            // The 24-bit field after the item reference starts at bit 72 for every partition (14 +
            // 58).
            for (int i = 0; i < SerialNumber.Count; i++)
            {
                SerialNumber[i] = NewEpcData[i + 14 + CompanyPrefix.Count + ItemReference.Count];
            }
            SerialNumberByte = RensaRelCommon.BitArray2Bytes(SerialNumber);
            bytes = new byte[8];
            n = bytes.Length - 1;
            if (bytes.Length >= SerialNumberByte.Length)
            {
                for (int i = SerialNumberByte.Length - 1; i >= 0; i--)
                {
                    bytes[n--] = SerialNumberByte[i];
                }
            }
            else
            {
                for (int i = SerialNumberByte.Length - 1; i >= SerialNumberByte.Length - bytes.Length; i--)
                {
                    bytes[n--] = SerialNumberByte[i];
                }
            }
            Array.Reverse(bytes);
            SerialNumberValue = BitConverter.ToUInt64(bytes, 0);
            // The prefix gets 12 - partition digits and the item reference partition + 5 digits,
            // which always sum to 17; for example, partition 2 gives 10 + 7.
            return "urn:epc:tag:gsrnp-96:" + FilterValue.ToString() + "." + CompanyPrefixValue.ToString().PadLeft(12 - CompanyPrefixIndex, '0') + "." + ItemReferenceValue.ToString().PadLeft(CompanyPrefixIndex + 5, '0');
        }


        public string DeCodingGSRNPPlusTagFormat(byte[] EpcData)
        {
            BitArray NewEpcData, GTIN;
            int DomainNameLength = 0;

            // Unlike the GRAI and GIAI Digital Link decoders, this one builds its array with
            // Bytes2BitArrayFull.
            NewEpcData = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            for (int i = 0; i < 8; i++)
            {
                if (NewEpcData[0] && NewEpcData[1] && NewEpcData[2] && NewEpcData[3] && !NewEpcData[4] && NewEpcData[5] && !NewEpcData[6] && NewEpcData[7])
                {
                    break;
                }
                else
                {
                    NewEpcData = RensaRelCommon.LeftShift(1, NewEpcData);
                    DomainNameLength++;
                }
            }
            BitArray Tmp2 = new BitArray(1);
            GTIN = new BitArray(72);
            Tmp2[0] = NewEpcData[8];
            int FilterValue = 0;
            // Bits 9 to 11 form a 3-bit value, most significant first, with the same 4, 2, 1
            // weighting as the filters elsewhere.
            for (int i = 0; i < 3; i++)
            {
                if (NewEpcData[9 + i])
                {
                    FilterValue |= (byte)(1 << 2 - i);
                }
            }
            // The GTIN array is filled from bit 12 through bit 83, so the input must cover at
            // least 84 bits after the header search, or the indexer throws.
            for (int i = 0; i < GTIN.Count; i++)
            {
                GTIN[i] = NewEpcData[i + 12];
            }
            string GTINstring = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GTIN);
            return "https://id.gs1.org/8017/" + GTINstring;
        }

        /// <summary>
        /// Decodes a 96-bit GSRN with the same field table, offsets and output shape as the
        /// GSRNP-96 decoder; only the URI scheme name gsrn-96 differs.
        /// </summary>
        public string DeCodingGSRN96TagFormat(byte[] EpcData)
        {
            BitArray NewEpcData, CompanyPrefix, ItemReference, SerialNumber;
            int FilterValue = (byte)((EpcData[1] & 0xE0) >> 5);
            int CompanyPrefixIndex = (byte)((EpcData[1] & 0x1C) >> 2);

            ulong CompanyPrefixValue, ItemReferenceValue, SerialNumberValue;
            byte[] CompanyPrefixByte, ItemReferenceByte, SerialNumberByte, bytes;
            int n = 0;
            NewEpcData = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            switch (CompanyPrefixIndex)
            {
                case 0:
                    CompanyPrefix = new BitArray(40);
                    ItemReference = new BitArray(18);
                    SerialNumber = new BitArray(24);
                    break;
                case 1:
                    CompanyPrefix = new BitArray(37);
                    ItemReference = new BitArray(21);
                    SerialNumber = new BitArray(24);
                    break;
                case 2:
                    CompanyPrefix = new BitArray(34);
                    ItemReference = new BitArray(24);
                    SerialNumber = new BitArray(24);
                    break;
                case 3:
                    CompanyPrefix = new BitArray(30);
                    ItemReference = new BitArray(28);
                    SerialNumber = new BitArray(24);
                    break;
                case 4:
                    CompanyPrefix = new BitArray(27);
                    ItemReference = new BitArray(31);
                    SerialNumber = new BitArray(24);
                    break;
                case 5:
                    CompanyPrefix = new BitArray(24);
                    ItemReference = new BitArray(34);
                    SerialNumber = new BitArray(24);
                    break;
                case 6:
                    CompanyPrefix = new BitArray(20);
                    ItemReference = new BitArray(38);
                    SerialNumber = new BitArray(24);
                    break;
                default:
                    CompanyPrefix = new BitArray(20);
                    ItemReference = new BitArray(38);
                    SerialNumber = new BitArray(24);
                    break;
            }
            // The prefix starts at bit 14, after the byte-1 filter and partition bits.
            for (int i = 0; i < CompanyPrefix.Count; i++)
            {
                CompanyPrefix[i] = NewEpcData[i + 14];
            }
            CompanyPrefixByte = RensaRelCommon.BitArray2Bytes(CompanyPrefix);
            bytes = new byte[8];
            n = bytes.Length - 1;
            if (bytes.Length >= CompanyPrefixByte.Length)
            {
                for (int i = CompanyPrefixByte.Length - 1; i >= 0; i--)
                {
                    bytes[n--] = CompanyPrefixByte[i];
                }
            }
            else
            {
                for (int i = CompanyPrefixByte.Length - 1; i >= CompanyPrefixByte.Length - bytes.Length; i--)
                {
                    bytes[n--] = CompanyPrefixByte[i];
                }
            }
            Array.Reverse(bytes);
            CompanyPrefixValue = BitConverter.ToUInt64(bytes, 0);
            // The item reference follows at bit 14 + prefix width; partitions 6 and 7 both give it
            // 38 bits.
            for (int i = 0; i < ItemReference.Count; i++)
            {
                ItemReference[i] = NewEpcData[i + 14 + CompanyPrefix.Count];
            }
            ItemReferenceByte = RensaRelCommon.BitArray2Bytes(ItemReference);
            bytes = new byte[8];
            n = bytes.Length - 1;
            if (bytes.Length >= ItemReferenceByte.Length)
            {
                for (int i = ItemReferenceByte.Length - 1; i >= 0; i--)
                {
                    bytes[n--] = ItemReferenceByte[i];
                }
            }
            else
            {
                for (int i = ItemReferenceByte.Length - 1; i >= ItemReferenceByte.Length - bytes.Length; i--)
                {
                    bytes[n--] = ItemReferenceByte[i];
                }
            }
            Array.Reverse(bytes);
            ItemReferenceValue = BitConverter.ToUInt64(bytes, 0);
            for (int i = 0; i < SerialNumber.Count; i++)
            {
                SerialNumber[i] = NewEpcData[i + 14 + CompanyPrefix.Count + ItemReference.Count];
            }
            SerialNumberByte = RensaRelCommon.BitArray2Bytes(SerialNumber);
            bytes = new byte[8];
            n = bytes.Length - 1;
            if (bytes.Length >= SerialNumberByte.Length)
            {
                for (int i = SerialNumberByte.Length - 1; i >= 0; i--)
                {
                    bytes[n--] = SerialNumberByte[i];
                }
            }
            else
            {
                for (int i = SerialNumberByte.Length - 1; i >= SerialNumberByte.Length - bytes.Length; i--)
                {
                    bytes[n--] = SerialNumberByte[i];
                }
            }
            Array.Reverse(bytes);
            SerialNumberValue = BitConverter.ToUInt64(bytes, 0);
            // The prefix and item reference are padded to 17 digits in total, as in the GSRNP-96
            // decoder.
            return "urn:epc:tag:gsrn-96:" + FilterValue.ToString() + "." + CompanyPrefixValue.ToString().PadLeft(12 - CompanyPrefixIndex, '0') + "." + ItemReferenceValue.ToString().PadLeft(CompanyPrefixIndex + 5, '0');
        }


        public string DeCodingGSRNPlusTagFormat(byte[] EpcData)
        {
            BitArray NewEpcData, GTIN;
            int DomainNameLength = 0;

            NewEpcData = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            for (int i = 0; i < 8; i++)
            {
                if (NewEpcData[0] && NewEpcData[1] && NewEpcData[2] && NewEpcData[3] && !NewEpcData[4] && NewEpcData[5] && !NewEpcData[6] && !NewEpcData[7])
                {
                    break;
                }
                else
                {
                    NewEpcData = RensaRelCommon.LeftShift(1, NewEpcData);
                    DomainNameLength++;
                }
            }
            BitArray Tmp2 = new BitArray(1);
            // The GTIN is 72 bits wide and starts at bit 12, after the header, the bit at 8 and
            // the three bits at 9 to 11.
            GTIN = new BitArray(72);
            Tmp2[0] = NewEpcData[8];
            int FilterValue = 0;
            for (int i = 0; i < 3; i++)
            {
                if (NewEpcData[9 + i])
                {
                    FilterValue |= (byte)(1 << 2 - i);
                }
            }
            for (int i = 0; i < GTIN.Count; i++)
            {
                GTIN[i] = NewEpcData[i + 12];
            }
            string GTINstring = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GTIN);
            return "https://id.gs1.org/8018/" + GTINstring;
        }

        /// <summary>
        /// Decodes a 96-bit GDTI into urn:epc:tag:gdti-96:filter.prefix.doctype.serial. Prefix and
        /// document type always total 41 bits and the serial takes another 41, so 14 + 41 + 41 =
        /// 96.
        /// </summary>
        public string DeCodingGDTI96TagFormat(byte[] EpcData)
        {
            BitArray NewEpcData, CompanyPrefix, DocumentType, SerialNumber;
            int FilterValue = (byte)((EpcData[1] & 0xE0) >> 5);
            int CompanyPrefixIndex = (byte)((EpcData[1] & 0x1C) >> 2);

            ulong CompanyPrefixValue, DocumentTypeValue, SerialNumberValue;
            byte[] CompanyPrefixByte, DocumentTypeByte, SerialNumberByte, bytes;
            int n = 0;
            NewEpcData = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            // Partition 0 leaves a single document-type bit, while partitions 6 and 7 give it 21
            // bits.
            switch (CompanyPrefixIndex)
            {
                case 0:
                    CompanyPrefix = new BitArray(40);
                    DocumentType = new BitArray(1);
                    SerialNumber = new BitArray(41);
                    break;
                case 1:
                    CompanyPrefix = new BitArray(37);
                    DocumentType = new BitArray(4);
                    SerialNumber = new BitArray(41);
                    break;
                case 2:
                    CompanyPrefix = new BitArray(34);
                    DocumentType = new BitArray(7);
                    SerialNumber = new BitArray(41);
                    break;
                case 3:
                    CompanyPrefix = new BitArray(30);
                    DocumentType = new BitArray(11);
                    SerialNumber = new BitArray(41);
                    break;
                case 4:
                    CompanyPrefix = new BitArray(27);
                    DocumentType = new BitArray(14);
                    SerialNumber = new BitArray(41);
                    break;
                case 5:
                    CompanyPrefix = new BitArray(24);
                    DocumentType = new BitArray(17);
                    SerialNumber = new BitArray(41);
                    break;
                case 6:
                    CompanyPrefix = new BitArray(20);
                    DocumentType = new BitArray(21);
                    SerialNumber = new BitArray(41);
                    break;
                default:
                    CompanyPrefix = new BitArray(20);
                    DocumentType = new BitArray(21);
                    SerialNumber = new BitArray(41);
                    break;
            }
            for (int i = 0; i < CompanyPrefix.Count; i++)
            {
                CompanyPrefix[i] = NewEpcData[i + 14];
            }
            CompanyPrefixByte = RensaRelCommon.BitArray2Bytes(CompanyPrefix);
            bytes = new byte[8];
            n = bytes.Length - 1;
            if (bytes.Length >= CompanyPrefixByte.Length)
            {
                for (int i = CompanyPrefixByte.Length - 1; i >= 0; i--)
                {
                    bytes[n--] = CompanyPrefixByte[i];
                }
            }
            else
            {
                for (int i = CompanyPrefixByte.Length - 1; i >= CompanyPrefixByte.Length - bytes.Length; i--)
                {
                    bytes[n--] = CompanyPrefixByte[i];
                }
            }
            Array.Reverse(bytes);
            CompanyPrefixValue = BitConverter.ToUInt64(bytes, 0);
            // The document type begins at bit 14 + prefix width, for example bit 54 for partition
            // 0.
            for (int i = 0; i < DocumentType.Count; i++)
            {
                DocumentType[i] = NewEpcData[i + 14 + CompanyPrefix.Count];
            }
            DocumentTypeByte = RensaRelCommon.BitArray2Bytes(DocumentType);
            bytes = new byte[8];
            n = bytes.Length - 1;
            if (bytes.Length >= DocumentTypeByte.Length)
            {
                for (int i = DocumentTypeByte.Length - 1; i >= 0; i--)
                {
                    bytes[n--] = DocumentTypeByte[i];
                }
            }
            else
            {
                for (int i = DocumentTypeByte.Length - 1; i >= DocumentTypeByte.Length - bytes.Length; i--)
                {
                    bytes[n--] = DocumentTypeByte[i];
                }
            }
            Array.Reverse(bytes);
            DocumentTypeValue = BitConverter.ToUInt64(bytes, 0);
            for (int i = 0; i < SerialNumber.Count; i++)
            {
                // The serial starts at bit 55 (14 + 41) whatever the partition.
                SerialNumber[i] = NewEpcData[i + 14 + CompanyPrefix.Count + DocumentType.Count];
            }
            // The serial is read as a number through the same right-aligned eight-byte buffer and
            // reversal as the prefix.
            SerialNumberByte = RensaRelCommon.BitArray2Bytes(SerialNumber);
            bytes = new byte[8];
            n = bytes.Length - 1;
            if (bytes.Length >= SerialNumberByte.Length)
            {
                for (int i = SerialNumberByte.Length - 1; i >= 0; i--)
                {
                    bytes[n--] = SerialNumberByte[i];
                }
            }
            else
            {
                for (int i = SerialNumberByte.Length - 1; i >= SerialNumberByte.Length - bytes.Length; i--)
                {
                    bytes[n--] = SerialNumberByte[i];
                }
            }
            Array.Reverse(bytes);
            SerialNumberValue = BitConverter.ToUInt64(bytes, 0);
            // The document type is padded to partition digits, which with the 12 - partition
            // prefix digits totals 12; the serial is printed unpadded.
            return "urn:epc:tag:gdti-96:" + FilterValue.ToString() + "." + CompanyPrefixValue.ToString().PadLeft(12 - CompanyPrefixIndex, '0') + "." + DocumentTypeValue.ToString().PadLeft(CompanyPrefixIndex, '0') + "." + SerialNumberValue.ToString();
        }
    }
}
