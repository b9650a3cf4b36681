/*
 * Turns a raw tag EPC byte array into a text identifier for several tag layouts. Each decoder
 * first converts the bytes to a bit array with RensaRelCommon helpers. It then shifts that array
 * left one bit at a time, at most eight times, until bits 0–7 match that layout's header pattern,
 * and reads fields at fixed or value-dependent bit offsets after it. Numeric fields are read most
 * significant bit first, either bit by bit or by packing a sub-array into bytes and reading them
 * as an unsigned 64-bit value; text fields go to RensaRelCommon character decoders. The fields are
 * joined into a URN or a web URI, and the methods use no class fields, so they can be called in
 * any order.
 */
using System;
using System.Collections;
using System.Linq;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryDecoding
    {
        /// <summary>
        /// Decodes the layout whose header is 0,1,0,0,0,0,0,0. Bits 8–10 and 11–13 are two 3-bit
        /// values. The next 44 bits are split into two numbers according to the second value, then
        /// come two 7-bit fields and a 38-bit number, and all of them go into the itip-110 URN.
        /// </summary>
        public string DeCodingITIP110TagFormat(byte[] EpcData)
        {
            //Convert byte + bit array
            BitArray recVal = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

            //Get header
            int bitMove = 1;
            // Header alignment. If the pattern still does not match after eight shifts, the loop
            // simply ends and decoding continues on the shifted bits without any error.
            for (int i = 0; i < 8; i++)
            {
                if (recVal.Get(0) == false && recVal.Get(1) == true && recVal.Get(2) == false && recVal.Get(3) == false &&
                    recVal.Get(4) == false && recVal.Get(5) == false && recVal.Get(6) == false && recVal.Get(7) == false) break;
                else
                {
                    recVal = RensaRelCommon.LeftShift(1, recVal);
                    bitMove++;
                }
            }

            //Get partition
            int partition = 0;
            BitArray bitArray3PartitionData = new BitArray(7);
            for (int i = 0; i < 3; i++)
            {
                // Reads bits 8, 9 and 10 most significant first, so bits 1,0,1 give 4|1 = 5. The
                // value is used only as the first URN field.
                if (recVal.Get(0 + 8 + i)) partition |= (byte)(1 << (2 - i));
            }

            //Byte ArraySplitting by partition
            int partition2 = 0;
            for (int i = 0; i < 3; i++)
            {
                // Same MSB-first read of bits 11–13. This value chooses how the 44 bits from bit
                // 14 are split and how much zero padding the first two URN numbers get.
                if (recVal.Get(0 + 11 + i)) partition2 |= (byte)(1 << (2 - i));
            }
            int bitRev = 0;

            BitArray bitArray1;
            BitArray bitArray2;
            BitArray bitArray4;
            //Copy bit value according to Partition
            switch (partition2)
            {
                // Every case gives the first two arrays 44 bits in total (40+4 down to 20+24), so
                // the fields after them always start at bit 58. Values 6 and 7 share the 20/24
                // split.
                case 0:
                    bitArray1 = new BitArray(40);
                    bitArray2 = new BitArray(4);
                    bitArray4 = new BitArray(38);
                    break;
                case 1:
                    bitArray1 = new BitArray(37);
                    bitArray2 = new BitArray(7);
                    bitArray4 = new BitArray(38);
                    break;
                case 2:
                    bitArray1 = new BitArray(34);
                    bitArray2 = new BitArray(10);
                    bitArray4 = new BitArray(38);
                    break;
                case 3:
                    bitArray1 = new BitArray(30);
                    bitArray2 = new BitArray(14);
                    bitArray4 = new BitArray(38);
                    break;
                case 4:
                    bitArray1 = new BitArray(27);
                    bitArray2 = new BitArray(17);
                    bitArray4 = new BitArray(38);
                    break;
                case 5:
                    bitArray1 = new BitArray(24);
                    bitArray2 = new BitArray(20);
                    bitArray4 = new BitArray(38);
                    break;
                case 6:
                    bitArray1 = new BitArray(20);
                    bitArray2 = new BitArray(24);
                    bitArray4 = new BitArray(38);
                    break;
                default:
                    bitArray1 = new BitArray(20);
                    bitArray2 = new BitArray(24);
                    bitArray4 = new BitArray(38);
                    break;
            }

            //Copy bits to 1st bit array
            for (int i = 0; i < bitArray1.Count; i++)
            {
                // The first number starts right after the two 3-bit values, at bit 14. recVal.Get
                // throws ArgumentOutOfRangeException if the aligned array is shorter than a
                // requested index.
                bitArray1.Set(i, recVal.Get(i + 14));
            }

            byte[] Data1 = RensaRelCommon.BitArray2Bytes(bitArray1);
            // The bytes are copied right-aligned into an 8-byte buffer, with the last byte of
            // Data1 at index 7. For example, 5 bytes fill indexes 3–7 and leave 0–2 zero. If Data1
            // is longer than 8 bytes, only its last 8 bytes are kept.
            byte[] convData1 = new byte[8];
            bitRev = convData1.Length - 1;
            if (convData1.Length >= (Data1.Length))
            {
                for (int i = (Data1.Length - 1); i >= 0; i--)
                {
                    convData1[bitRev--] = Data1[i];
                }
            }
            else
            {
                for (int i = (Data1.Length - 1); i >= (Data1.Length - convData1.Length); i--)
                {
                    convData1[bitRev--] = Data1[i];
                }
            }

            // Reversing moves Data1's last byte to index 0, which BitConverter reads as the
            // low-order byte on a little-endian machine. So Data1 is read as a big-endian number.
            Array.Reverse(convData1);
            ulong first = BitConverter.ToUInt64(convData1, 0);

            //Copy bits to 2nd bit array
            for (int i = 0; i < bitArray2.Count; i++)
            {
                // The second number starts at bit 14 + bitArray1.Count, which is bit 58 for every
                // split.
                bitArray2.Set(i, recVal.Get(i + 14 + bitArray1.Count));
            }

            // Converted to a ulong by the same right-aligned 8-byte copy and reverse as the first
            // number.
            byte[] Data2 = RensaRelCommon.BitArray2Bytes(bitArray2);
            convData1 = new byte[8];
            bitRev = convData1.Length - 1;
            if (convData1.Length >= (Data2.Length))
            {
                for (int i = (Data2.Length - 1); i >= 0; i--)
                {
                    convData1[bitRev--] = Data2[i];
                }
            }
            else
            {
                for (int i = (Data2.Length - 1); i >= (Data2.Length - convData1.Length); i--)
                {
                    convData1[bitRev--] = Data2[i];
                }
            }

            Array.Reverse(convData1);
            ulong second = BitConverter.ToUInt64(convData1, 0);

            //Copy bits to 3rd bit array
            for (int i = 0; i < bitArray3PartitionData.Count; i++)
            {
                // Seven bits at 58–64.
                bitArray3PartitionData.Set(i, recVal.Get(i + 14 + bitArray1.Count + bitArray2.Count));
            }

            // Only the first byte that BitArray2Bytes returns is kept.
            ushort third_1 = RensaRelCommon.BitArray2Bytes(bitArray3PartitionData)[0];

            BitArray bitArray3 = new BitArray(7);
            //Copy bits to 4th bit array
            for (int i = 0; i < bitArray3.Count; i++)
            {
                // The next seven bits, 65–71.
                bitArray3.Set(i, recVal.Get(i + 14 + bitArray1.Count + bitArray2.Count + bitArray3PartitionData.Count));
            }

            ushort third_2 = RensaRelCommon.BitArray2Bytes(bitArray3)[0];

            //Copy bits to 5th bit array
            for (int i = 0; i < bitArray4.Count; i++)
            {
                // Thirty-eight bits at 72–109, so the aligned array must hold at least 110 bits.
                bitArray4.Set(i, recVal.Get(i + 14 + bitArray1.Count + bitArray2.Count + bitArray3PartitionData.Count + bitArray3.Count));
            }

            // Converted to a ulong the same way as the first two numbers.
            byte[] Data3 = RensaRelCommon.BitArray2Bytes(bitArray4);
            convData1 = new byte[8];
            bitRev = convData1.Length - 1;
            if (convData1.Length >= (Data3.Length))
            {
                for (int i = (Data3.Length - 1); i >= 0; i--)
                {
                    convData1[bitRev--] = Data3[i];
                }
            }
            else
            {
                for (int i = (Data3.Length - 1); i >= (Data3.Length - convData1.Length); i--)
                {
                    convData1[bitRev--] = Data3[i];
                }
            }

            Array.Reverse(convData1);
            ulong third = BitConverter.ToUInt64(convData1, 0);

            // Example: when partition2 is 3, first is padded to 9 digits and second to 4, so
            // together they always take at least 13 digits. third_1 and third_2 use the "00"
            // format (5 becomes "05") and are joined with no separator.
            string URIData = "urn:epc:tag:itip-110:" + partition.ToString() + "." + first.ToString().PadLeft(12 - partition2, '0') + "." +
                             second.ToString().PadLeft((partition2 + 1), '0') + "." + third_1.ToString("00") + third_2.ToString("00") + "." + third.ToString();

            return URIData;
        }

        /// <summary>
        /// Same steps as DeCodingITIP110TagFormat, with three differences. The header pattern ends
        /// in a 1 bit, the last field is 140 bits (72–211) decoded to text instead of a number, and
        /// the URN prefix is itip-212.
        /// </summary>
        public string DeCodingITIP212TagFormat(byte[] EpcData)
        {
            //Convert byte + bit array
            BitArray recVal = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

            //Get header
            int bitMove = 1;
            // Same header search of up to eight one-bit shifts, with no error if the pattern is
            // never found.
            for (int i = 0; i < 8; i++)
            {
                if (recVal.Get(0) == false && recVal.Get(1) == true && recVal.Get(2) == false && recVal.Get(3) == false &&
                    recVal.Get(4) == false && recVal.Get(5) == false && recVal.Get(6) == false && recVal.Get(7) == true) break;
                else
                {
                    recVal = RensaRelCommon.LeftShift(1, recVal);
                    bitMove++;
                }
            }

            //Get partition
            int partition = 0;
            BitArray bitArray3PartitionData = new BitArray(7);
            for (int i = 0; i < 3; i++)
            {
                if (recVal.Get(0 + 8 + i)) partition |= (byte)(1 << (2 - i));
            }

            //Byte ArraySplitting by partition
            int partition2 = 0;
            for (int i = 0; i < 3; i++)
            {
                if (recVal.Get(0 + 11 + i)) partition2 |= (byte)(1 << (2 - i));
            }
            int bitRev = 0;

            BitArray bitArray1;
            BitArray bitArray2;
            BitArray bitArray4;
            //Copy bit value according to Partition
            switch (partition2)
            {
                // Same 44-bit split table as the itip-110 decoder; only the last array's length
                // differs.
                case 0:
                    bitArray1 = new BitArray(40);
                    bitArray2 = new BitArray(4);
                    bitArray4 = new BitArray(140);
                    break;
                case 1:
                    bitArray1 = new BitArray(37);
                    bitArray2 = new BitArray(7);
                    bitArray4 = new BitArray(140);
                    break;
                case 2:
                    bitArray1 = new BitArray(34);
                    bitArray2 = new BitArray(10);
                    bitArray4 = new BitArray(140);
                    break;
                case 3:
                    bitArray1 = new BitArray(30);
                    bitArray2 = new BitArray(14);
                    bitArray4 = new BitArray(140);
                    break;
                case 4:
                    bitArray1 = new BitArray(27);
                    bitArray2 = new BitArray(17);
                    bitArray4 = new BitArray(140);
                    break;
                case 5:
                    bitArray1 = new BitArray(24);
                    bitArray2 = new BitArray(20);
                    bitArray4 = new BitArray(140);
                    break;
                case 6:
                    bitArray1 = new BitArray(20);
                    bitArray2 = new BitArray(24);
                    bitArray4 = new BitArray(140);
                    break;
                default:
                    bitArray1 = new BitArray(20);
                    bitArray2 = new BitArray(24);
                    bitArray4 = new BitArray(140);
                    break;
            }

            //Copy bits to 1st bit array
            for (int i = 0; i < bitArray1.Count; i++)
            {
                bitArray1.Set(i, recVal.Get(i + 14));
            }

            byte[] Data1 = RensaRelCommon.BitArray2Bytes(bitArray1);
            byte[] convData1 = new byte[8];
            bitRev = convData1.Length - 1;
            // Same right-aligned 8-byte copy, reverse and ToUInt64 read as in the itip-110
            // decoder.
            if (convData1.Length >= (Data1.Length))
            {
                for (int i = (Data1.Length - 1); i >= 0; i--)
                {
                    convData1[bitRev--] = Data1[i];
                }
            }
            else
            {
                for (int i = (Data1.Length - 1); i >= (Data1.Length - convData1.Length); i--)
                {
                    convData1[bitRev--] = Data1[i];
                }
            }

            Array.Reverse(convData1);
            ulong first = BitConverter.ToUInt64(convData1, 0);

            //Copy bits to 2nd bit array
            for (int i = 0; i < bitArray2.Count; i++)
            {
                bitArray2.Set(i, recVal.Get(i + 14 + bitArray1.Count));
            }

            byte[] Data2 = RensaRelCommon.BitArray2Bytes(bitArray2);
            convData1 = new byte[8];
            bitRev = convData1.Length - 1;
            if (convData1.Length >= (Data2.Length))
            {
                for (int i = (Data2.Length - 1); i >= 0; i--)
                {
                    convData1[bitRev--] = Data2[i];
                }
            }
            else
            {
                for (int i = (Data2.Length - 1); i >= (Data2.Length - convData1.Length); i--)
                {
                    convData1[bitRev--] = Data2[i];
                }
            }

            Array.Reverse(convData1);
            ulong second = BitConverter.ToUInt64(convData1, 0);

            //Copy bits to 3rd bit array
            for (int i = 0; i < bitArray3PartitionData.Count; i++)
            {
                bitArray3PartitionData.Set(i, recVal.Get(i + 14 + bitArray1.Count + bitArray2.Count));
            }

            // Seven bits at 58–64, keeping the first byte from BitArray2Bytes.
            ushort third_1 = RensaRelCommon.BitArray2Bytes(bitArray3PartitionData)[0];

            BitArray bitArray3 = new BitArray(7);
            //Copy bits to 4th bit array
            for (int i = 0; i < bitArray3.Count; i++)
            {
                bitArray3.Set(i, recVal.Get(i + 14 + bitArray1.Count + bitArray2.Count + bitArray3PartitionData.Count));
            }

            ushort third_2 = RensaRelCommon.BitArray2Bytes(bitArray3)[0];

            //Copy bits to 5th bit array
            for (int i = 0; i < bitArray4.Count; i++)
            {
                // The 140 bits start at bit 72, so recVal.Get throws if the aligned array is
                // shorter than 212 bits.
                bitArray4.Set(i, recVal.Get(i + 14 + bitArray1.Count + bitArray2.Count + bitArray3PartitionData.Count + bitArray3.Count));
            }

            // BitArray2CharArray followed by CharArray2String turns the 140 bits into the last URN
            // field as text.
            string third = RensaRelCommon.CharArray2String(RensaRelCommon.BitArray2CharArray(bitArray4));

            // Same field order and zero padding as the itip-110 URN.
            string URIData = "urn:epc:tag:itip-212:" + partition.ToString() + "." + first.ToString().PadLeft(12 - partition2, '0') + "." +
                             second.ToString().PadLeft((partition2 + 1), '0') + "." + third_1.ToString("00") + third_2.ToString("00") + "." + third.ToString();

            return URIData;
        }

        /// <summary>
        /// Decodes the layout with header 1,1,1,1,0,0,1,1 into a web URI. It reads a 72-bit numeric
        /// prefix at bits 12–83, then a serial whose bit length comes from a 3-bit encoding
        /// indicator and a 5-bit length indicator stored after that prefix. It uses Bytes2BitArray
        /// rather than Bytes2BitArrayFull.
        /// </summary>
        public string DeCodingITIPPlusTagFormat(byte[] EpcData)
        {
            //Convert byte + Big Endian + bit array
            BitArray recVal = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            //Get header
            int bitMove = 0;
            // Same header search of up to eight one-bit shifts; bitMove starts at 0 here.
            for (int i = 0; i < 8; i++)
            {
                if (recVal.Get(0) == true && recVal.Get(1) == true && recVal.Get(2) == true && recVal.Get(3) == true &&
                    recVal.Get(4) == false && recVal.Get(5) == false && recVal.Get(6) == true && recVal.Get(7) == true) break;
                else
                {
                    recVal = RensaRelCommon.LeftShift(1, recVal);
                    bitMove++;
                }
            }


            BitArray bitArrayAI = new BitArray(1);
            // A fixed 72-bit field at bits 12–83, ending just before the indicators at bit 84.
            BitArray bitArray1 = new BitArray(0 + 72);//GTIN
            BitArray bitArrayCount = new BitArray(1);


            //Copy bits to bit array
            bitArrayAI.Set(0, recVal.Get(0 + 0 + 8));

            int partition = 0;
            for (int i = 0; i < 3; i++)
            {
                if (recVal.Get(0 + 9 + i)) partition |= (byte)(1 << (2 - i));
            }

            //Get encoding indicator and length indicator
            byte encodingIndicator = 0, LengthIndicator = 0;
            for (int i = 0; i < 3; i++)
            {
                // The encoding indicator is bits 84–86 read MSB first (0–7), later cast to
                // EncodingIndicator.
                if (recVal.Get(0 + 84 + i)) encodingIndicator |= (byte)(1 << (2 - i));
            }

            for (int i = 0; i < 5; i++)
            {
                // The length indicator is bits 87–91 (0–31); for example, bits 0,1,0,1,0 give 8|2
                // = 10.
                if (recVal.Get(0 + 87 + i)) LengthIndicator |= (byte)(1 << (4 - i));
            }

            //Copy bits to 1st bit array
            for (int i = 0; i < bitArray1.Count; i++)
            {
                bitArray1.Set(i, recVal.Get(i + 0 + 12));
            }

            // Serial length in bits depends on the encoding. It is 7 per character for 7-bit ASCII
            // and any value not listed, 6 for file-safe URI-safe, and 4 for either hex case. URN
            // code uses 16 bits per whole group of three, with integer division, so a length of 7
            // gives 2*16 = 32 bits. The integer and reserved cases keep the initial one-bit array.
            switch ((EncodingIndicator)encodingIndicator)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    bitArrayCount = new BitArray(0 + (LengthIndicator) * 7);//VariableLength
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    bitArrayCount = new BitArray(0 + (LengthIndicator) * 6);//VariableLength
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    bitArrayCount = new BitArray(0 + (LengthIndicator) * 4);//VariableLength
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    bitArrayCount = new BitArray(0 + (LengthIndicator) * 4);//VariableLength
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    bitArrayCount = new BitArray(0 + ((LengthIndicator) / 3) * 16);//VariableLength
                    break;
                case EncodingIndicator.VariableLengthInteger:
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    bitArrayCount = new BitArray(0 + (LengthIndicator) * 7);//VariableLength
                    break;
            }

            //Copy serial bits to bit array
            for (int i = 0; i < bitArrayCount.Count; i++)
            {
                // The serial starts at bit 92 (12 + 72 + 8), directly after the two indicators.
                bitArrayCount.Set(i, recVal.Get(i + 0 + 12 + (bitArray1.Count) + 8));
            }

            // The prefix decoder gets only the 72 bits. The serial decoder also gets the encoding
            // and length so it can split the bits into characters.
            string prefixItipplus = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(bitArray1);
            string suffixitipplus = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(bitArrayCount, (EncodingIndicator)encodingIndicator, LengthIndicator);

            // Joins the prefix under path key 8006 and the serial under path key 21.
            return "https://id.gs1.org/8006/" + prefixItipplus + "/21/" + suffixitipplus;
        }

        /// <summary>
        /// Decodes the layout with header 0,0,1,1,1,0,1,1. It reads a 6-bit key at bits 8–13 and a
        /// 36-bit field at 14–49, then from bit 50 a run of 6-bit characters, an all-zero group,
        /// and further characters. These become an adi-var URN with four dot-separated fields.
        /// </summary>
        public string DeCodingADIPlusTagFormat(byte[] EpcData)
        {
            //Convert byte + bit array
            BitArray recVal = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

            //Get header
            int bitMove = 0;
            for (int i = 0; i < 8; i++)
            {
                if (recVal.Get(0) == false && recVal.Get(1) == false && recVal.Get(2) == true && recVal.Get(3) == true &&
                    recVal.Get(4) == true && recVal.Get(5) == false && recVal.Get(6) == true && recVal.Get(7) == true) break;
                else
                {
                    recVal = RensaRelCommon.LeftShift(1, recVal);
                    bitMove++;
                }
            }

            byte protocolKey = 0;
            for (int i = 0; i < 6; i++)
            {
                // Six bits read MSB first (0–63), printed in decimal in the URN.
                if (recVal.Get(0 + 8 + i)) protocolKey |= (byte)(1 << (5 - i));
            }

            BitArray bitArray1 = new BitArray(36);//ID3

            for (int i = 0; i < bitArray1.Count; i++)
            {
                // Bits 14–49, decoded as 6-bit alphanumeric characters.
                bitArray1.Set(i, recVal.Get(0 + 14 + i));
            }

            string bitArray_1 = RensaRelCommon.BitArray_Characters6bitAlphanumeric2tring(bitArray1);

            // The length is everything after bit 50 minus the shift count. For example, a 96-bit
            // recVal aligned with two shifts gives 96 − 2 − 50 = 44 bits. A negative result makes
            // the BitArray constructor throw.
            BitArray bitArray2 = new BitArray((recVal.Count - bitMove) - 50);

            for (int i = 0; i < bitArray2.Count; i++)
            {
                bitArray2.Set(i, recVal.Get(0 + 50 + i));
            }
            // The part number ends at the first six zero bits; the serial follows them.
            int partBits = 0;
            while (Enumerable.Range(partBits, 6).Any(k => bitArray2[k])) partBits += 6;
            // Example: two non-zero 6-bit groups followed by a zero group give partBits = 12. If
            // the first group is zero, ID3 is empty. If no all-zero group lies inside bitArray2,
            // the indexer is read past its end and throws.
            string ID3 = RensaRelCommon.BitArray_Characters6bitAlphanumeric2tring(new BitArray(bitArray2.Cast<bool>().Take(partBits).ToArray()));
            // Skips the six terminator bits and takes every remaining bit, including any trailing
            // bits that do not fill a whole 6-bit character.
            string ID5 = RensaRelCommon.BitArray_Characters6bitAlphanumeric2tring(new BitArray(bitArray2.Cast<bool>().Skip(partBits + 6).ToArray()));

            // The fields are the key in decimal, the 36-bit field, ID3 and ID5, separated by dots.
            string URIData = "urn:epc:tag:adi-var:" + protocolKey.ToString() + "." + bitArray_1 + "." + ID3 + "." + ID5;

            return URIData;
        }

        public string DeCodingDoDPlusTagFormat(byte[] EpcData)
        {
            return "";
        }
    }
}
