/*
 * Turns raw EPC memory read from RFID tags into GDTI and CPI identifiers. The fixed layouts (96-,
 * 113- and 174-bit GDTI and 96-bit CPI) produce urn:epc:id strings. In those layouts a 3-bit
 * partition value sets how a fixed bit budget is split between company prefix and reference. The
 * GDTI+ and GDTI++ layouts produce GS1 Digital Link URLs, returned either as a string or inside
 * GDTIPlus and GDTIPlusPlus objects. Each method turns its bytes into a BitArray through
 * RensaRelCommon, looks for the header first where its layout needs that, then reads fields whose
 * offsets chain one after another. No method here touches instance fields, so calls are
 * independent and can come in any order.
 */
using System;
using System.Collections;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryDecoding
    {
        #region GDTI
        /// <summary>
        /// GDTI-96标签解码
        /// </summary>
        /// <param name="EpcData">Epc数据</param>
        /// <returns>解码结果</returns>
        public string DeCodingGDTI96(byte[] EpcData)
        {
            // The fields are read from this bit array starting at bit 14, while the partition is
            // taken from the raw byte below rather than from the array. Any read past the end of
            // the array makes BitArray.Get throw ArgumentOutOfRangeException, so the input must
            // supply at least 96 bits.
            BitArray tempBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            byte EPCHeader = EpcData[1];
            BitArray GS1CompanyPrefxBin;
            BitArray GS1ItemReferenceBin;
            BitArray SerialComponentBin;
            byte[] GS1CompanyPrefxBytes;
            byte[] GS1ItemReferenceBytes;
            byte[] SerialComponentBytes;
            byte[] tempBytes;
            // The partition sits in bits 4–2 of EpcData[1]. For 0x34, 0x34 & 0x1C = 0x14, and
            // shifting right by 2 gives 5, which selects a 24-bit prefix and a 17-bit reference.
            // An array shorter than two bytes throws IndexOutOfRangeException here.
            int temp_int = (byte)(EpcData[1] & 0x1C) >> 2;
            int tempIntLength = 0;
            UInt64 GS1CompanyPrefxNum;
            UInt64 GS1ItemReferenceNum;
            // Each partition splits 41 bits between company prefix and reference (40 + 1 down to
            // 20 + 21). The serial therefore always starts at bit 14 + 41 = 55 and ends at bit 95.
            // Partition 7 falls to the default, which repeats the partition-6 widths.
            switch (temp_int)
            {
                case 0:
                    {
                        GS1CompanyPrefxBin = new BitArray(40);
                        GS1ItemReferenceBin = new BitArray(1);
                        SerialComponentBin = new BitArray(41);
                        break;
                    }
                case 1:
                    {
                        GS1CompanyPrefxBin = new BitArray(37);
                        GS1ItemReferenceBin = new BitArray(4);
                        SerialComponentBin = new BitArray(41);
                        break;
                    }
                case 2:
                    {
                        GS1CompanyPrefxBin = new BitArray(34);
                        GS1ItemReferenceBin = new BitArray(7);
                        SerialComponentBin = new BitArray(41);
                        break;
                    }
                case 3:
                    {
                        GS1CompanyPrefxBin = new BitArray(30);
                        GS1ItemReferenceBin = new BitArray(11);
                        SerialComponentBin = new BitArray(41);
                        break;
                    }
                case 4:
                    {
                        GS1CompanyPrefxBin = new BitArray(27);
                        GS1ItemReferenceBin = new BitArray(14);
                        SerialComponentBin = new BitArray(41);
                        break;
                    }
                case 5:
                    {
                        GS1CompanyPrefxBin = new BitArray(24);
                        GS1ItemReferenceBin = new BitArray(17);
                        SerialComponentBin = new BitArray(41);
                        break;
                    }
                case 6:
                    {
                        GS1CompanyPrefxBin = new BitArray(20);
                        GS1ItemReferenceBin = new BitArray(21);
                        SerialComponentBin = new BitArray(41);
                        break;
                    }
                default:
                    {
                        GS1CompanyPrefxBin = new BitArray(20);
                        GS1ItemReferenceBin = new BitArray(21);
                        SerialComponentBin = new BitArray(41);
                        break;
                    }
            }
            // Fields are copied bit by bit from consecutive offsets, and each later offset adds
            // the counts of the fields before it. Changing one width therefore moves every field
            // after it.
            for (int i = 0; i < GS1CompanyPrefxBin.Count; i++)
            {
                GS1CompanyPrefxBin.Set(i, tempBitArray.Get(i + 14));
            }
            // The next block turns the packed bytes into a UInt64. Bytes are copied from the last
            // converted byte backwards into the right end of an 8-byte buffer, so the code treats
            // that last byte as the least significant.
            GS1CompanyPrefxBytes = RensaRelCommon.BitArray2Bytes(GS1CompanyPrefxBin);
            // A fresh zeroed buffer is made for every field, so positions not written by the copy
            // stay zero and act as empty high-order bytes.
            tempBytes = new byte[8];
            tempIntLength = tempBytes.Length - 1;
            if (tempBytes.Length >= GS1CompanyPrefxBytes.Length)
            {
                for (int i = GS1CompanyPrefxBytes.Length - 1; i >= 0; i--)
                {
                    tempBytes[tempIntLength--] = GS1CompanyPrefxBytes[i];
                }
            }
            else
            {
                // This branch is reached only when the converter returns more than eight bytes;
                // the loop stops after eight copies, so the leading extra bytes are dropped.
                for (int i = GS1CompanyPrefxBytes.Length - 1; i >= GS1CompanyPrefxBytes.Length - tempBytes.Length; i--)
                {
                    tempBytes[tempIntLength--] = GS1CompanyPrefxBytes[i];
                }
            }
            // Reversing moves the byte treated as least significant to index 0, which is the order
            // BitConverter.ToUInt64 reads as the low byte on a little-endian machine.
            Array.Reverse(tempBytes);
            GS1CompanyPrefxNum = BitConverter.ToUInt64(tempBytes, 0);
            // The reference starts right after the prefix; for partition 5 that is bit 14 + 24 =
            // 38.
            for (int i = 0; i < GS1ItemReferenceBin.Count; i++)
            {
                GS1ItemReferenceBin.Set(i, tempBitArray.Get(i + 14 + GS1CompanyPrefxBin.Count));
            }
            GS1ItemReferenceBytes = RensaRelCommon.BitArray2Bytes(GS1ItemReferenceBin);
            tempBytes = new byte[8];
            tempIntLength = tempBytes.Length - 1;
            if (tempBytes.Length >= GS1ItemReferenceBytes.Length)
            {
                for (int i = GS1ItemReferenceBytes.Length - 1; i >= 0; i--)
                {
                    tempBytes[tempIntLength--] = GS1ItemReferenceBytes[i];
                }
            }
            else
            {
                for (int i = GS1ItemReferenceBytes.Length - 1; i >= GS1ItemReferenceBytes.Length - tempBytes.Length; i--)
                {
                    tempBytes[tempIntLength--] = GS1ItemReferenceBytes[i];
                }
            }
            Array.Reverse(tempBytes);
            GS1ItemReferenceNum = BitConverter.ToUInt64(tempBytes, 0);
            // The serial takes the last 41 bits, 55 through 95, for every partition value.
            for (int i = 0; i < SerialComponentBin.Count; i++)
            {
                SerialComponentBin.Set(i, tempBitArray.Get(i + 14 + GS1CompanyPrefxBin.Count + GS1ItemReferenceBin.Count));
            }
            SerialComponentBytes = RensaRelCommon.BitArray2Bytes(SerialComponentBin);
            tempBytes = new byte[8];
            tempIntLength = tempBytes.Length - 1;
            if (tempBytes.Length >= SerialComponentBytes.Length)
            {
                for (int i = SerialComponentBytes.Length - 1; i >= 0; i--)
                {
                    tempBytes[tempIntLength--] = SerialComponentBytes[i];
                }
            }
            else
            {
                for (int i = SerialComponentBytes.Length - 1; i >= SerialComponentBytes.Length - tempBytes.Length; i--)
                {
                    tempBytes[tempIntLength--] = SerialComponentBytes[i];
                }
            }
            Array.Reverse(tempBytes);
            var SerialComponentNum = BitConverter.ToUInt64(tempBytes, 0);
            // Padding restores leading zeros that the numeric conversion dropped. The prefix is
            // padded to 12 − partition digits and the reference to partition digits, so partition
            // 5 turns a prefix of 614141 into 0614141 and pads the reference to five digits. The
            // serial is printed unpadded.
            return "urn:epc:id:gdti:" + GS1CompanyPrefxNum.ToString().PadLeft(12 - temp_int, '0') + "." + GS1ItemReferenceNum.ToString().PadLeft(temp_int, '0') + "." + SerialComponentNum.ToString();
        }

        /// <summary>
        /// GB/T 37125.2-2018-GDTI113标签解码
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public string DeCodingGDTI113(byte[] EpcData)
        {
            // This reads the same fields as the 96-bit layout but with a 58-bit serial, so 14 + 41
            // + 58 = 113. Unlike DeCodingGDTI96, it builds the array with Bytes2BitArrayFull and
            // takes the partition from the bit array itself.
            var tempBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int zeroNum = 0;
            // Looks for the header pattern 00111010 in bits 0–7. On each miss
            // RensaRelCommon.LeftShift moves the array by one bit and the test repeats, up to
            // eight times. If no match turns up, decoding continues on the array as it stands
            // after the eighth shift.
            for (int i = 0; i < 8; i++)
            {
                if (tempBitArray.Get(0) == false && tempBitArray.Get(1) == false && tempBitArray.Get(2) == true && tempBitArray.Get(3) == true && tempBitArray.Get(4) == true && tempBitArray.Get(5) == false && tempBitArray.Get(6) == true && tempBitArray.Get(7) == false)
                {
                    break;
                }
                tempBitArray = RensaRelCommon.LeftShift(1, tempBitArray);
                zeroNum++;
            }
            byte methodBits = 0;
            for (int i = 0; i < 3; i++)
            {
                if (tempBitArray.Get(8 + i))
                {
                    methodBits |= (byte)(1 << (2 - i));
                }
            }
            // Partition bits are assembled most significant first: bits 11, 12 and 13 reading 1,
            // 0, 1 give 4 + 0 + 1 = 5. Because they come from the shifted array, a header found
            // after shifting carries the partition along with it.
            byte partionValue = 0;
            for (int i = 0; i < 3; i++)
            {
                if (tempBitArray.Get(11 + i))  //数据头11-13用于标识分区值
                {
                    partionValue |= (byte)(1 << (2 - i));
                }
            }
            BitArray GS1CompanyPrefxBin;
            BitArray GS1ItemReferenceBin;
            BitArray SerialComponentBin;
            byte[] GS1CompanyPrefxBytes;
            byte[] GS1ItemReferenceBytes;
            byte[] SerialComponentBytes;
            byte[] tempBytes;
            // The prefix and reference widths match the 96-bit table, with the same 41-bit total
            // and partition 7 again falling to the partition-6 widths; only the serial grows, to
            // 58 bits.
            switch (partionValue)
            {
                case 0:
                    {
                        GS1CompanyPrefxBin = new BitArray(40);
                        GS1ItemReferenceBin = new BitArray(1);
                        SerialComponentBin = new BitArray(58);
                        break;
                    }
                case 1:
                    {
                        GS1CompanyPrefxBin = new BitArray(37);
                        GS1ItemReferenceBin = new BitArray(4);
                        SerialComponentBin = new BitArray(58);
                        break;
                    }
                case 2:
                    {
                        GS1CompanyPrefxBin = new BitArray(34);
                        GS1ItemReferenceBin = new BitArray(7);
                        SerialComponentBin = new BitArray(58);
                        break;
                    }
                case 3:
                    {
                        GS1CompanyPrefxBin = new BitArray(30);
                        GS1ItemReferenceBin = new BitArray(11);
                        SerialComponentBin = new BitArray(58);
                        break;
                    }
                case 4:
                    {
                        GS1CompanyPrefxBin = new BitArray(27);
                        GS1ItemReferenceBin = new BitArray(14);
                        SerialComponentBin = new BitArray(58);
                        break;
                    }
                case 5:
                    {
                        GS1CompanyPrefxBin = new BitArray(24);
                        GS1ItemReferenceBin = new BitArray(17);
                        SerialComponentBin = new BitArray(58);
                        break;
                    }
                case 6:
                    {
                        GS1CompanyPrefxBin = new BitArray(20);
                        GS1ItemReferenceBin = new BitArray(21);
                        SerialComponentBin = new BitArray(58);
                        break;
                    }
                default:
                    {
                        GS1CompanyPrefxBin = new BitArray(20);
                        GS1ItemReferenceBin = new BitArray(21);
                        SerialComponentBin = new BitArray(58);
                        break;
                    }
            }
            for (int i = 0; i < GS1CompanyPrefxBin.Count; i++)
            {
                GS1CompanyPrefxBin.Set(i, tempBitArray.Get(i + 14));
            }
            // These are the same right-align, reverse and ToUInt64 steps as in DeCodingGDTI96.
            // Every field here, including the 58-bit serial, still fits in one UInt64.
            GS1CompanyPrefxBytes = RensaRelCommon.BitArray2Bytes(GS1CompanyPrefxBin);
            tempBytes = new byte[8];
            int tempIntLength = tempBytes.Length - 1;
            if (tempBytes.Length >= GS1CompanyPrefxBytes.Length)
            {
                for (int i = GS1CompanyPrefxBytes.Length - 1; i >= 0; i--)
                {
                    tempBytes[tempIntLength--] = GS1CompanyPrefxBytes[i];
                }
            }
            else
            {
                for (int i = GS1CompanyPrefxBytes.Length - 1; i >= GS1CompanyPrefxBytes.Length - tempBytes.Length; i--)
                {
                    tempBytes[tempIntLength--] = GS1CompanyPrefxBytes[i];
                }
            }
            Array.Reverse(tempBytes);
            var GS1CompanyPrefxNum = BitConverter.ToUInt64(tempBytes, 0);

            for (int i = 0; i < GS1ItemReferenceBin.Count; i++)
            {
                GS1ItemReferenceBin.Set(i, tempBitArray.Get(i + 14 + GS1CompanyPrefxBin.Count));
            }
            GS1ItemReferenceBytes = RensaRelCommon.BitArray2Bytes(GS1ItemReferenceBin);
            tempBytes = new byte[8];
            tempIntLength = tempBytes.Length - 1;
            if (tempBytes.Length >= GS1ItemReferenceBytes.Length)
            {
                for (int i = GS1ItemReferenceBytes.Length - 1; i >= 0; i--)
                {
                    tempBytes[tempIntLength--] = GS1ItemReferenceBytes[i];
                }
            }
            else
            {
                for (int i = GS1ItemReferenceBytes.Length - 1; i >= GS1ItemReferenceBytes.Length - tempBytes.Length; i--)
                {
                    tempBytes[tempIntLength--] = GS1ItemReferenceBytes[i];
                }
            }
            Array.Reverse(tempBytes);
            var GS1ItemReferenceNum = BitConverter.ToUInt64(tempBytes, 0);

            // The serial bits run from 55 to 112.
            for (int i = 0; i < SerialComponentBin.Count; i++)
            {
                SerialComponentBin.Set(i, tempBitArray.Get(i + 14 + GS1CompanyPrefxBin.Count + GS1ItemReferenceBin.Count));
            }
            SerialComponentBytes = RensaRelCommon.BitArray2Bytes(SerialComponentBin);
            tempBytes = new byte[8];
            tempIntLength = tempBytes.Length - 1;
            if (tempBytes.Length >= SerialComponentBytes.Length)
            {
                for (int i = SerialComponentBytes.Length - 1; i >= 0; i--)
                {
                    tempBytes[tempIntLength--] = SerialComponentBytes[i];
                }
            }
            else
            {
                for (int i = SerialComponentBytes.Length - 1; i >= SerialComponentBytes.Length - tempBytes.Length; i--)
                {
                    tempBytes[tempIntLength--] = SerialComponentBytes[i];
                }
            }
            Array.Reverse(tempBytes);
            var SerialComponentNum = BitConverter.ToUInt64(tempBytes, 0);
            // Substring(1) drops the first character of the decimal serial, so a serial value of
            // 1234 prints as 234 and a one-digit serial prints as an empty string. Prefix and
            // reference padding follow the same partition rule as the 96-bit layout.
            return "urn:epc:id:gdti:" + GS1CompanyPrefxNum.ToString().PadLeft(12 - partionValue, '0') + "." + GS1ItemReferenceNum.ToString().PadLeft(partionValue, '0') + "." + SerialComponentNum.ToString().Substring(1);
        }

        /// <summary>
        /// Decodes the 174-bit GDTI layout. It uses the same header search, partition read and
        /// 41-bit prefix/reference split as DeCodingGDTI113, with a 119-bit serial so that 14 + 41
        /// + 119 = 174. The serial is converted to text instead of to a number.
        /// </summary>
        public string DeCodingGDTI174(byte[] EpcData)
        {
            var tempBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int zeroNum = 0;
            // The header pattern here is 00111110, which differs from the 113-bit pattern only in
            // bit 5.
            for (int i = 0; i < 8; i++)
            {
                if (tempBitArray.Get(0) == false && tempBitArray.Get(1) == false && tempBitArray.Get(2) == true && tempBitArray.Get(3) == true && tempBitArray.Get(4) == true && tempBitArray.Get(5) == true && tempBitArray.Get(6) == true && tempBitArray.Get(7) == false)
                {
                    break;
                }
                tempBitArray = RensaRelCommon.LeftShift(1, tempBitArray);
                zeroNum++;
            }
            byte methodBits = 0;
            for (int i = 0; i < 3; i++)
            {
                if (tempBitArray.Get(8 + i))
                {
                    methodBits |= (byte)(1 << (2 - i));
                }
            }
            byte partionValue = 0;
            for (int i = 0; i < 3; i++)
            {
                if (tempBitArray.Get(11 + i))  //数据头11-13用于标识分区值
                {
                    partionValue |= (byte)(1 << (2 - i));
                }
            }
            BitArray GS1CompanyPrefxBin;
            BitArray GS1ItemReferenceBin;
            BitArray SerialComponentBin;
            byte[] GS1CompanyPrefxBytes;
            byte[] GS1ItemReferenceBytes;
            byte[] tempBytes;
            // Every partition, including the default for 7, keeps the serial at 119 bits, so the
            // serial always spans bits 55 through 173.
            switch (partionValue)
            {
                case 0:
                    {
                        GS1CompanyPrefxBin = new BitArray(40);
                        GS1ItemReferenceBin = new BitArray(1);
                        SerialComponentBin = new BitArray(119);
                        break;
                    }
                case 1:
                    {
                        GS1CompanyPrefxBin = new BitArray(37);
                        GS1ItemReferenceBin = new BitArray(4);
                        SerialComponentBin = new BitArray(119);
                        break;
                    }
                case 2:
                    {
                        GS1CompanyPrefxBin = new BitArray(34);
                        GS1ItemReferenceBin = new BitArray(7);
                        SerialComponentBin = new BitArray(119);
                        break;
                    }
                case 3:
                    {
                        GS1CompanyPrefxBin = new BitArray(30);
                        GS1ItemReferenceBin = new BitArray(11);
                        SerialComponentBin = new BitArray(119);
                        break;
                    }
                case 4:
                    {
                        GS1CompanyPrefxBin = new BitArray(27);
                        GS1ItemReferenceBin = new BitArray(14);
                        SerialComponentBin = new BitArray(119);
                        break;
                    }
                case 5:
                    {
                        GS1CompanyPrefxBin = new BitArray(24);
                        GS1ItemReferenceBin = new BitArray(17);
                        SerialComponentBin = new BitArray(119);
                        break;
                    }
                case 6:
                    {
                        GS1CompanyPrefxBin = new BitArray(20);
                        GS1ItemReferenceBin = new BitArray(21);
                        SerialComponentBin = new BitArray(119);
                        break;
                    }
                default:
                    {
                        GS1CompanyPrefxBin = new BitArray(20);
                        GS1ItemReferenceBin = new BitArray(21);
                        SerialComponentBin = new BitArray(119);
                        break;
                    }
            }
            for (int i = 0; i < GS1CompanyPrefxBin.Count; i++)
            {
                GS1CompanyPrefxBin.Set(i, tempBitArray.Get(i + 14));
            }
            // The prefix and reference use the same right-align, reverse and ToUInt64 steps as in
            // the other partitioned layouts.
            GS1CompanyPrefxBytes = RensaRelCommon.BitArray2Bytes(GS1CompanyPrefxBin);
            tempBytes = new byte[8];
            int tempIntLength = tempBytes.Length - 1;
            if (tempBytes.Length >= GS1CompanyPrefxBytes.Length)
            {
                for (int i = GS1CompanyPrefxBytes.Length - 1; i >= 0; i--)
                {
                    tempBytes[tempIntLength--] = GS1CompanyPrefxBytes[i];
                }
            }
            else
            {
                for (int i = GS1CompanyPrefxBytes.Length - 1; i >= GS1CompanyPrefxBytes.Length - tempBytes.Length; i--)
                {
                    tempBytes[tempIntLength--] = GS1CompanyPrefxBytes[i];
                }
            }
            Array.Reverse(tempBytes);
            var GS1CompanyPrefxNum = BitConverter.ToUInt64(tempBytes, 0);

            for (int i = 0; i < GS1ItemReferenceBin.Count; i++)
            {
                GS1ItemReferenceBin.Set(i, tempBitArray.Get(i + 14 + GS1CompanyPrefxBin.Count));
            }
            GS1ItemReferenceBytes = RensaRelCommon.BitArray2Bytes(GS1ItemReferenceBin);
            tempBytes = new byte[8];
            tempIntLength = tempBytes.Length - 1;
            if (tempBytes.Length >= GS1ItemReferenceBytes.Length)
            {
                for (int i = GS1ItemReferenceBytes.Length - 1; i >= 0; i--)
                {
                    tempBytes[tempIntLength--] = GS1ItemReferenceBytes[i];
                }
            }
            else
            {
                for (int i = GS1ItemReferenceBytes.Length - 1; i >= GS1ItemReferenceBytes.Length - tempBytes.Length; i--)
                {
                    tempBytes[tempIntLength--] = GS1ItemReferenceBytes[i];
                }
            }
            Array.Reverse(tempBytes);
            var GS1ItemReferencewNum = BitConverter.ToUInt64(tempBytes, 0);

            // At 119 bits the serial is too wide for a UInt64, so it goes through
            // BitArray2CharArray and CharArray2String instead of BitConverter. 119 is 17 × 7.
            for (int i = 0; i < SerialComponentBin.Count; i++)
            {
                SerialComponentBin.Set(i, tempBitArray.Get(i + 14 + GS1CompanyPrefxBin.Count + GS1ItemReferenceBin.Count));
            }
            var tempstring = RensaRelCommon.CharArray2String(RensaRelCommon.BitArray2CharArray(SerialComponentBin));
            // The serial text is appended as produced, with no padding and no character removed.
            return "urn:epc:id:gdti:" + GS1CompanyPrefxNum.ToString().PadLeft(12 - partionValue, '0') + "." + GS1ItemReferencewNum.ToString().PadLeft(partionValue, '0') + "." + tempstring.ToString();
        }
        /// <summary>
        /// GB/T 37125.2-2018-GDTIPlus标签解码
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public string DeCodingGDTIPlus(byte[] EpcData)
        {
            // This layout has no partition. Bits 12–63 hold a 52-bit GDTI block, bits 64–66 an
            // encoding indicator and bits 67–71 a character count, and the serial starts at bit 72
            // with a width set by the indicator and count.
            var tempBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            int zeroNum = 0;
            // This is the same shift-and-retry header search as DeCodingGDTI113, matched against
            // this layout's header byte.
            for (int i = 0; i < 8; i++)
            {
                //0XF6 11110110
                if (tempBitArray.Get(0) == true && tempBitArray.Get(1) == true && tempBitArray.Get(2) == true && tempBitArray.Get(3) == true && tempBitArray.Get(4) == false && tempBitArray.Get(5) == true && tempBitArray.Get(6) == true && tempBitArray.Get(7) == false)
                {
                    break;
                }
                tempBitArray = RensaRelCommon.LeftShift(1, tempBitArray);
                zeroNum++;
            }
            BitArray dataToggle = new BitArray(1);
            BitArray GIDGTIBin = new BitArray(52);
            // This 119-bit size survives only when the indicator is ReservedForFutureUse; every
            // other branch of the switch below replaces the array.
            BitArray SerialComponentBin = new BitArray(119);
            dataToggle.Set(0, tempBitArray.Get(8));
            byte filtervailue = 0;
            for (int i = 0; i < 3; i++)
            {
                if (tempBitArray.Get(9 + i))
                {
                    filtervailue |= (byte)(1 << (2 - i));
                }
            }
            byte reserved_1 = 0;
            byte identifiter_1 = 0;
            // The indicator and count bits are assembled most significant first. The 5-bit count
            // ranges from 0 to 31; for example, bits 0, 1, 0, 1, 0 give 10.
            for (int i = 0; i < 3; i++)
            {
                if (tempBitArray.Get(64 + i))
                {
                    reserved_1 |= (byte)(1 << (2 - i));
                }
            }
            for (int i = 0; i < 5; i++)
            {
                if (tempBitArray.Get(67 + i))
                {
                    identifiter_1 |= (byte)(1 << (4 - i));
                }
            }
            // The 52-bit GDTI block occupies bits 12 through 63, which is 52 = 13 × 4.
            for (int i = 0; i < GIDGTIBin.Count; i++)
            {
                GIDGTIBin.Set(i, tempBitArray.Get(i + 12));
            }
            // The serial's bit width comes from the indicator and count. 7-bit ASCII uses count ×
            // 7, so 10 characters take 70 bits. The URI-safe form uses 6 bits per character, and
            // both hexadecimal forms use 4 bits per digit.
            switch ((EncodingIndicator)reserved_1)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    {
                        SerialComponentBin = new BitArray(identifiter_1 * 7);
                        break;
                    }
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    {
                        SerialComponentBin = new BitArray(identifiter_1 * 6);
                        break;
                    }
                case EncodingIndicator.VariableLengthInteger:
                    {
                        // Integer serials use ceil(count × log2 10) bits, so 10 digits need
                        // ceil(33.22) = 34 bits.
                        SerialComponentBin = new BitArray((int)Math.Ceiling(identifiter_1 * Math.Log(10) / Math.Log(2)));
                        break;
                    }
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    {
                        SerialComponentBin = new BitArray(identifiter_1 * 4);
                        break;
                    }
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    {
                        SerialComponentBin = new BitArray(identifiter_1 * 4);
                        break;
                    }
                case EncodingIndicator.VariableLengthURNCode:
                    {
                        // URN code sizes the serial in 16-bit units, one for every three
                        // characters or part of three. For example, 7 characters give ceil(7 / 3)
                        // = 3 units, or 48 bits. The decimal division keeps the fraction so that
                        // Math.Ceiling can round it up.
                        SerialComponentBin = new BitArray((int)Math.Ceiling(((decimal)identifiter_1 / 3)) * 16);
                        break;
                    }
                case EncodingIndicator.ReservedForFutureUse:
                    {
                        break;
                    }
                default:
                    {
                        // Any indicator value that matches none of the named cases is sized as
                        // 7-bit ASCII.
                        SerialComponentBin = new BitArray(identifiter_1 * 7);
                        break;
                    }
            }
            // The serial starts at 9 + 52 + 3 + 5 + 3 = 72. A count that pushes the serial past
            // the end of the bit array makes BitArray.Get throw ArgumentOutOfRangeException.
            for (int i = 0; i < SerialComponentBin.Count; i++)
            {
                SerialComponentBin.Set(i, tempBitArray.Get(i + 9 + GIDGTIBin.Count + 3 + 5 + 3));
            }
            string GS1CompanyPrefxStr = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GIDGTIBin);
            string SerialComponentStr = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(SerialComponentBin, (EncodingIndicator)reserved_1, identifiter_1);
            // The URL uses key 253 and places the GDTI text and the serial back to back, with no
            // separator between them.
            return "https://id.gs1.org/253/" + GS1CompanyPrefxStr + SerialComponentStr;
        }

        /// <summary>
        /// Fills a GDTIPlus from the same bit offsets that DeCodingGDTIPlus reads. The object also
        /// records the header, the toggle bit, the filter, the indicator, the count, a fixed split
        /// of the GDTI text and the finished Digital Link.
        /// </summary>
        public GDTIPlus DeCodingGDTIPlusStruct(byte[] EpcData)
        {
            GDTIPlus result = new GDTIPlus();
            BitArray bitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            int zeroNum = 0;
            for (int i = 0; i < 8; i++)
            {
                //0XF6 11110110
                if (bitArray.Get(0) == true && bitArray.Get(1) == true && bitArray.Get(2) == true && bitArray.Get(3) == true && bitArray.Get(4) == false && bitArray.Get(5) == true && bitArray.Get(6) == true && bitArray.Get(7) == false)
                {
                    break;
                }
                bitArray = RensaRelCommon.LeftShift(1, bitArray);
                zeroNum++;
            }
            // The header is stored as the constant 11110110 whether or not the search loop matched
            // it in the data.
            result.EPCHeader = 0b11110110;
            var dataToggarBitArray = new BitArray(1);
            BitArray GIDGTIBitArray = new BitArray(52);
            dataToggarBitArray.Set(0, bitArray.Get(8));
            result.DataToggle = dataToggarBitArray.Get(0);
            byte filtervailue = 0;
            for (int i = 0; i < 3; i++)
            {
                if (bitArray.Get(9 + i))
                {
                    filtervailue |= (byte)(1 << (2 - i));
                }
            }
            // The 3-bit filter, 0–7, is cast straight to GDTIFilterValue. A C# enum cast keeps
            // values that have no named member as plain numbers.
            result.gDTIFilter = (GDTIFilterValue)filtervailue;
            byte reserved_1 = 0;
            byte identifiter_1 = 0;
            for (int i = 0; i < 3; i++)
            {
                if (bitArray.Get(64 + i))
                {
                    reserved_1 |= (byte)(1 << (2 - i));
                }
            }
            result.encodingIndicator = (EncodingIndicator)reserved_1;
            for (int i = 0; i < 5; i++)
            {
                if (bitArray.Get(67 + i))
                {
                    identifiter_1 |= (byte)(1 << (4 - i));
                }
            }
            result.Length = identifiter_1;
            for (int i = 0; i < GIDGTIBitArray.Count; i++)
            {
                GIDGTIBitArray.Set(i, bitArray.Get(i + 12));
            }
            // Starting from a 1-bit array means a ReservedForFutureUse indicator reads a single
            // serial bit here, where DeCodingGDTIPlus reads 119.
            BitArray SerialComponentBitArray = new BitArray(1);
            switch ((EncodingIndicator)reserved_1)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    {
                        SerialComponentBitArray = new BitArray(identifiter_1 * 7);
                        break;
                    }
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    {
                        SerialComponentBitArray = new BitArray(identifiter_1 * 6);
                        break;
                    }
                case EncodingIndicator.VariableLengthInteger:
                    {
                        SerialComponentBitArray = new BitArray((int)Math.Ceiling(identifiter_1 * Math.Log(10) / Math.Log(2)));
                        break;
                    }
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    {
                        SerialComponentBitArray = new BitArray(identifiter_1 * 4);
                        break;
                    }
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    {
                        SerialComponentBitArray = new BitArray(identifiter_1 * 4);
                        break;
                    }
                case EncodingIndicator.VariableLengthURNCode:
                    {
                        SerialComponentBitArray = new BitArray((int)Math.Ceiling(((decimal)identifiter_1 / 3)) * 16);
                        break;
                    }
                case EncodingIndicator.ReservedForFutureUse:
                    {
                        break;
                    }
                default:
                    {
                        SerialComponentBitArray = new BitArray(identifiter_1 * 7);
                        break;
                    }
            }
            for (int i = 0; i < SerialComponentBitArray.Count; i++)
            {
                SerialComponentBitArray.Set(i, bitArray.Get(i + 9 + GIDGTIBitArray.Count + 3 + 5 + 3));//9+id(52)+filter(3)+1(5)+2(3)
            }
            string GS1CompanyPrefxStr = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GIDGTIBitArray);
            string SerialComponentStr = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(SerialComponentBitArray, (EncodingIndicator)reserved_1, identifiter_1);
            // The GDTI text is split at fixed positions, 9 + 3 + 1 characters, whatever the real
            // prefix length is. Substring throws ArgumentOutOfRangeException if the text is
            // shorter than 13 characters.
            result.Prefx = GS1CompanyPrefxStr.Substring(0, 9);
            result.Item = GS1CompanyPrefxStr.Substring(9, 3);
            result.CheckNum = GS1CompanyPrefxStr.Substring(12, 1);
            result.SerialComponent = SerialComponentStr;
            string tempstr = "https://id.gs1.org/253/";
            tempstr += GS1CompanyPrefxStr;
            tempstr += SerialComponentStr;
            // This link is built the same way as the string DeCodingGDTIPlus returns, so the two
            // agree for the same input except under ReservedForFutureUse, where the serial widths
            // differ.
            result.Gs1DigitalLink = tempstr;
            return result;
        }

        /// <summary>
        /// //GB/T 37125.2-2018-GDTI PLAS PLAS解码
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public string DeCodingGDTINPlusPlus(byte[] EpcData)
        {
            // Up to the end of the serial this layout matches GDTI+, with header pattern 11101010.
            // After the serial come a 1-bit host name encoding flag, a 6-bit host name length and
            // the host name itself, which takes the place of id.gs1.org in the URL.
            var tempBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            int zeroNum = 0;
            for (int i = 0; i < 8; i++)
            {
                if (tempBitArray.Get(0) == true && tempBitArray.Get(1) == true && tempBitArray.Get(2) == true && tempBitArray.Get(3) == false && tempBitArray.Get(4) == true && tempBitArray.Get(5) == false && tempBitArray.Get(6) == true && tempBitArray.Get(7) == false)
                {
                    break;
                }
                tempBitArray = RensaRelCommon.LeftShift(1, tempBitArray);
                zeroNum++;
            }
            BitArray dataToggle = new BitArray(1);
            BitArray GIDGTIBin = new BitArray(52);
            // With a 1-bit starting size, a ReservedForFutureUse indicator reads a single serial
            // bit.
            BitArray SerialComponentBin = new BitArray(1);
            BitArray hostNameEncodingIndicator;
            BitArray hostLengthBin;
            BitArray hostNameBin;
            dataToggle.Set(0, tempBitArray.Get(8));
            byte filtervailue = 0;
            for (int i = 0; i < 3; i++)
            {
                if (tempBitArray.Get(9 + i))
                {
                    filtervailue |= (byte)(1 << (2 - i));
                }
            }
            byte reserved_1 = 0;
            byte identifiter_1 = 0;
            string HostName = "";
            for (int i = 0; i < 3; i++)
            {
                if (tempBitArray.Get(64 + i))
                {
                    reserved_1 |= (byte)(1 << (2 - i));
                }
            }
            for (int i = 0; i < 5; i++)
            {
                if (tempBitArray.Get(67 + i))
                {
                    identifiter_1 |= (byte)(1 << (4 - i));
                }
            }
            for (int i = 0; i < GIDGTIBin.Count; i++)
            {
                GIDGTIBin.Set(i, tempBitArray.Get(i + 12));
            }
            switch ((EncodingIndicator)reserved_1)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    {
                        SerialComponentBin = new BitArray(identifiter_1 * 7);
                        break;
                    }
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    {
                        SerialComponentBin = new BitArray(identifiter_1 * 6);
                        break;
                    }
                case EncodingIndicator.VariableLengthInteger:
                    {
                        SerialComponentBin = new BitArray((int)Math.Ceiling(identifiter_1 * Math.Log(10) / Math.Log(2)));
                        break;
                    }
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    {
                        SerialComponentBin = new BitArray(identifiter_1 * 4);
                        break;
                    }
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    {
                        SerialComponentBin = new BitArray(identifiter_1 * 4);
                        break;
                    }
                case EncodingIndicator.VariableLengthURNCode:
                    {
                        SerialComponentBin = new BitArray((int)Math.Ceiling(((decimal)identifiter_1 / 3)) * 16);
                        break;
                    }
                case EncodingIndicator.ReservedForFutureUse:
                    {
                        break;
                    }
                default:
                    {
                        SerialComponentBin = new BitArray(identifiter_1 * 7);
                        break;
                    }
            }
            for (int i = 0; i < SerialComponentBin.Count; i++)
            {
                SerialComponentBin.Set(i, tempBitArray.Get(i + 9 + GIDGTIBin.Count + 3 + 5 + 3));//9+id(52)+filter(3)+1(5)+2(3)
            }
            string GS1CompanyPrefxStr = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GIDGTIBin);
            string SerialComponentStr = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(SerialComponentBin, (EncodingIndicator)reserved_1, identifiter_1);
            // The host fields follow the serial directly, so their offsets depend on the serial
            // width. With a 70-bit 7-bit ASCII serial, the flag is bit 72 + 70 = 142, the length
            // bits are 143–148 and the host name starts at 149.
            hostNameEncodingIndicator = new BitArray(1);
            hostLengthBin = new BitArray(6);
            hostNameEncodingIndicator.Set(0, tempBitArray.Get(9 + GIDGTIBin.Count + 3 + 5 + 3 + SerialComponentBin.Count));
            for (int i = 0; i < hostLengthBin.Count; i++)
            {
                hostLengthBin.Set(i, tempBitArray.Get(i + 9 + GIDGTIBin.Count + 3 + 5 + 3 + SerialComponentBin.Count + hostNameEncodingIndicator.Count));
            }
            // The 6-bit length allows between 0 and 63 host characters.
            var hostLength = RensaRelCommon.BitArray2Int(hostLengthBin);
            // A clear flag means URN Code 40, taking ceil(length / 3) × 16 bits, so 11 characters
            // take 4 × 16 = 64 bits. A set flag means 7-bit ASCII, taking length × 7 bits.
            if (hostNameEncodingIndicator.Get(0) == false)
            {
                hostNameBin = new BitArray((int)Math.Ceiling((decimal)hostLength / 3) * 16);
            }
            else
            {
                hostNameBin = new BitArray(hostLength * 7);
            }
            for (int i = 0; i < hostNameBin.Count; i++)
            {
                hostNameBin.Set(i, tempBitArray.Get(i + 9 + GIDGTIBin.Count + 3 + 5 + 3 + SerialComponentBin.Count + hostNameEncodingIndicator.Count + hostLengthBin.Count));
            }
            // Decoding repeats the flag test used for sizing, so the bit count and the decoder
            // always agree on the encoding.
            if (hostNameEncodingIndicator.Get(0) == false)
            {
                HostName = RensaRelCommon.BitArray2URNCode40(hostNameBin);
            }
            else
            {
                HostName = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(hostNameBin, EncodingIndicator.VariableLength7bitASCII, hostLength);
            }
            return "https://" + HostName + "/253/" + GS1CompanyPrefxStr + SerialComponentStr;
        }

        /// <summary>
        /// Fills a GDTIPlusPlus using the same offsets as DeCodingGDTINPlusPlus. It keeps each
        /// decoded field on the object, including the host name encoding, the host name length and
        /// the host name, and it builds the same link.
        /// </summary>
        public GDTIPlusPlus DeCodingGDTIPlusPlusStruct(byte[] EpcData)
        {
            GDTIPlusPlus result = new GDTIPlusPlus();
            var tempBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            int zeroNum = 0;
            for (int i = 0; i < 8; i++)
            {
                if (tempBitArray.Get(0) == true && tempBitArray.Get(1) == true && tempBitArray.Get(2) == true && tempBitArray.Get(3) == false && tempBitArray.Get(4) == true && tempBitArray.Get(5) == false && tempBitArray.Get(6) == true && tempBitArray.Get(7) == false)
                {
                    break;
                }
                tempBitArray = RensaRelCommon.LeftShift(1, tempBitArray);
                zeroNum++;
            }
            // The header is stored as the constant 11101010 whether or not the search loop matched
            // it.
            result.EPCHeader = 0b11101010;
            BitArray dataToggle = new BitArray(1);
            BitArray GIDGTIBin = new BitArray(52);
            BitArray SerialComponentBin = new BitArray(1);
            BitArray hostNameEncodingIndicatorArray;
            BitArray hostLengthBin;
            BitArray hostNameBin;
            dataToggle.Set(0, tempBitArray.Get(8));
            result.DataToggle = dataToggle.Get(0);
            byte filtervailue = 0;
            for (int i = 0; i < 3; i++)
            {
                if (tempBitArray.Get(9 + i))
                {
                    filtervailue |= (byte)(1 << (2 - i));
                }
            }
            result.gDTIFilter = (GDTIFilterValue)filtervailue;
            byte reserved_1 = 0;
            byte identifiter_1 = 0;
            string HostName = "";
            for (int i = 0; i < 3; i++)
            {
                if (tempBitArray.Get(64 + i))
                {
                    reserved_1 |= (byte)(1 << (2 - i));
                }
            }
            result.encodingIndicator = (EncodingIndicator)reserved_1;
            for (int i = 0; i < 5; i++)
            {
                if (tempBitArray.Get(67 + i))
                {
                    identifiter_1 |= (byte)(1 << (4 - i));
                }
            }
            result.Length = identifiter_1;
            for (int i = 0; i < GIDGTIBin.Count; i++)
            {
                GIDGTIBin.Set(i, tempBitArray.Get(i + 12));
            }
            switch ((EncodingIndicator)reserved_1)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    {
                        SerialComponentBin = new BitArray(identifiter_1 * 7);
                        break;
                    }
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    {
                        SerialComponentBin = new BitArray(identifiter_1 * 6);
                        break;
                    }
                case EncodingIndicator.VariableLengthInteger:
                    {
                        SerialComponentBin = new BitArray((int)Math.Ceiling(identifiter_1 * Math.Log(10) / Math.Log(2)));
                        break;
                    }
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    {
                        SerialComponentBin = new BitArray(identifiter_1 * 4);
                        break;
                    }
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    {
                        SerialComponentBin = new BitArray(identifiter_1 * 4);
                        break;
                    }
                case EncodingIndicator.VariableLengthURNCode:
                    {
                        SerialComponentBin = new BitArray((int)Math.Ceiling(((decimal)identifiter_1 / 3)) * 16);
                        break;
                    }
                case EncodingIndicator.ReservedForFutureUse:
                    {
                        break;
                    }
                default:
                    {
                        SerialComponentBin = new BitArray(identifiter_1 * 7);
                        break;
                    }
            }
            for (int i = 0; i < SerialComponentBin.Count; i++)
            {
                // The serial again starts at bit 72; its width comes from the switch above, and it
                // decides where the host fields begin.
                SerialComponentBin.Set(i, tempBitArray.Get(i + 9 + GIDGTIBin.Count + 3 + 5 + 3));//9+id(52)+filter(3)+1(5)+2(3)
            }
            string GS1CompanyPrefxStr = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GIDGTIBin);
            string SerialComponentStr = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(SerialComponentBin, (EncodingIndicator)reserved_1, identifiter_1);
            // This uses the same fixed 9 + 3 + 1 split as DeCodingGDTIPlusStruct, with the same
            // 13-character minimum.
            result.Prefx = GS1CompanyPrefxStr.Substring(0, 9);
            result.Item = GS1CompanyPrefxStr.Substring(9, 3);
            result.CheckNum = GS1CompanyPrefxStr.Substring(12, 1);
            result.SerialComponent = SerialComponentStr;
            hostNameEncodingIndicatorArray = new BitArray(1);
            hostLengthBin = new BitArray(6);
            hostNameEncodingIndicatorArray.Set(0, tempBitArray.Get(9 + GIDGTIBin.Count + 3 + 5 + 3 + SerialComponentBin.Count));
            // A set flag maps to ASCII7BIT and a clear one to URNCODE40, the same choice that
            // sizes and decodes the host name below.
            if (hostNameEncodingIndicatorArray.Get(0))
            {
                result.hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;

            }
            else
            {
                result.hostNameEncodingIndicator = HostNameEncodingIndicator.URNCODE40;
            }
            for (int i = 0; i < hostLengthBin.Count; i++)
            {
                hostLengthBin.Set(i, tempBitArray.Get(i + 9 + GIDGTIBin.Count + 3 + 5 + 3 + SerialComponentBin.Count + hostNameEncodingIndicatorArray.Count));
            }
            var hostLength = RensaRelCommon.BitArray2Int(hostLengthBin);
            // hostNameLength keeps the raw character count from the 6-bit field, not the number of
            // bits the host name occupies.
            result.hostNameLength = hostLength;
            if (hostNameEncodingIndicatorArray.Get(0) == false)
            {
                hostNameBin = new BitArray((int)Math.Ceiling((decimal)hostLength / 3) * 16);
            }
            else
            {
                hostNameBin = new BitArray(hostLength * 7);
            }
            for (int i = 0; i < hostNameBin.Count; i++)
            {
                hostNameBin.Set(i, tempBitArray.Get(i + 9 + GIDGTIBin.Count + 3 + 5 + 3 + SerialComponentBin.Count + hostNameEncodingIndicatorArray.Count + hostLengthBin.Count));
            }
            if (hostNameEncodingIndicatorArray.Get(0) == false)
            {
                HostName = RensaRelCommon.BitArray2URNCode40(hostNameBin);
            }
            else
            {
                HostName = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(hostNameBin, EncodingIndicator.VariableLength7bitASCII, hostLength);
            }
            result.hostName = HostName;
            string tempstr = "https://" + HostName + "/253/";
            tempstr += GS1CompanyPrefxStr;
            tempstr += SerialComponentStr;
            // The link takes the same form as the string DeCodingGDTINPlusPlus returns: host, then
            // /253/, then the GDTI text and the serial with no separator.
            result.Gs1DigitalLink = tempstr;
            return result;
        }
        #endregion

        /// <summary>
        /// Decodes a 96-bit CPI tag with the same steps as DeCodingGDTI96. The partition comes from
        /// bits 4–2 of EpcData[1], fields are read from bit 14, and each number is right-aligned
        /// into eight bytes, reversed and read with BitConverter.ToUInt64.
        /// </summary>
        public string DeCodingCPI96(byte[] EpcData)
        {
            BitArray tempBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            byte EPCHeader = EpcData[1];
            BitArray GS1CompanyPrefxBin;
            BitArray GS1ItemReferenceBin;
            BitArray SerialComponentBin;
            byte[] GS1CompanyPrefxBytes;
            byte[] GS1ItemReferenceBytes;
            byte[] SerialComponentBytes;
            byte[] tempBytes;
            int temp_int = (byte)(EpcData[1] & 0x1C) >> 2;
            int tempIntLength = 0;
            UInt64 GS1CompanyPrefxNum;
            UInt64 GS1ItemReferenceNum;
            // Here prefix and reference share 51 bits (40 + 11 down to 20 + 31) and the serial
            // takes 31, so 14 + 51 + 31 = 96. Partition 7 again falls to the partition-6 widths.
            switch (temp_int)
            {
                case 0:
                    {
                        GS1CompanyPrefxBin = new BitArray(40);
                        GS1ItemReferenceBin = new BitArray(11);
                        SerialComponentBin = new BitArray(31);
                        break;
                    }
                case 1:
                    {
                        GS1CompanyPrefxBin = new BitArray(37);
                        GS1ItemReferenceBin = new BitArray(14);
                        SerialComponentBin = new BitArray(31);
                        break;
                    }
                case 2:
                    {
                        GS1CompanyPrefxBin = new BitArray(34);
                        GS1ItemReferenceBin = new BitArray(17);
                        SerialComponentBin = new BitArray(31);
                        break;
                    }
                case 3:
                    {
                        GS1CompanyPrefxBin = new BitArray(30);
                        GS1ItemReferenceBin = new BitArray(21);
                        SerialComponentBin = new BitArray(31);
                        break;
                    }
                case 4:
                    {
                        GS1CompanyPrefxBin = new BitArray(27);
                        GS1ItemReferenceBin = new BitArray(24);
                        SerialComponentBin = new BitArray(31);
                        break;
                    }
                case 5:
                    {
                        GS1CompanyPrefxBin = new BitArray(24);
                        GS1ItemReferenceBin = new BitArray(27);
                        SerialComponentBin = new BitArray(31);
                        break;
                    }
                case 6:
                    {
                        GS1CompanyPrefxBin = new BitArray(20);
                        GS1ItemReferenceBin = new BitArray(31);
                        SerialComponentBin = new BitArray(31);
                        break;
                    }
                default:
                    {
                        GS1CompanyPrefxBin = new BitArray(20);
                        GS1ItemReferenceBin = new BitArray(31);
                        SerialComponentBin = new BitArray(31);
                        break;
                    }
            }
            for (int i = 0; i < GS1CompanyPrefxBin.Count; i++)
            {
                GS1CompanyPrefxBin.Set(i, tempBitArray.Get(i + 14));
            }
            GS1CompanyPrefxBytes = RensaRelCommon.BitArray2Bytes(GS1CompanyPrefxBin);
            tempBytes = new byte[8];
            tempIntLength = tempBytes.Length - 1;
            if (tempBytes.Length >= GS1CompanyPrefxBytes.Length)
            {
                for (int i = GS1CompanyPrefxBytes.Length - 1; i >= 0; i--)
                {
                    tempBytes[tempIntLength--] = GS1CompanyPrefxBytes[i];
                }
            }
            else
            {
                for (int i = GS1CompanyPrefxBytes.Length - 1; i >= GS1CompanyPrefxBytes.Length - tempBytes.Length; i--)
                {
                    tempBytes[tempIntLength--] = GS1CompanyPrefxBytes[i];
                }
            }
            Array.Reverse(tempBytes);
            GS1CompanyPrefxNum = BitConverter.ToUInt64(tempBytes, 0);
            // The reference starts right after the prefix; for partition 3 that is bit 14 + 30 =
            // 44, running 21 bits to 64.
            for (int i = 0; i < GS1ItemReferenceBin.Count; i++)
            {
                GS1ItemReferenceBin.Set(i, tempBitArray.Get(i + 14 + GS1CompanyPrefxBin.Count));
            }
            GS1ItemReferenceBytes = RensaRelCommon.BitArray2Bytes(GS1ItemReferenceBin);
            tempBytes = new byte[8];
            tempIntLength = tempBytes.Length - 1;
            if (tempBytes.Length >= GS1ItemReferenceBytes.Length)
            {
                for (int i = GS1ItemReferenceBytes.Length - 1; i >= 0; i--)
                {
                    tempBytes[tempIntLength--] = GS1ItemReferenceBytes[i];
                }
            }
            else
            {
                for (int i = GS1ItemReferenceBytes.Length - 1; i >= GS1ItemReferenceBytes.Length - tempBytes.Length; i--)
                {
                    tempBytes[tempIntLength--] = GS1ItemReferenceBytes[i];
                }
            }
            Array.Reverse(tempBytes);
            GS1ItemReferenceNum = BitConverter.ToUInt64(tempBytes, 0);
            // The serial bits run from 65 to 95 for every partition value.
            for (int i = 0; i < SerialComponentBin.Count; i++)
            {
                SerialComponentBin.Set(i, tempBitArray.Get(i + 14 + GS1CompanyPrefxBin.Count + GS1ItemReferenceBin.Count));
            }
            SerialComponentBytes = RensaRelCommon.BitArray2Bytes(SerialComponentBin);
            tempBytes = new byte[8];
            tempIntLength = tempBytes.Length - 1;
            if (tempBytes.Length >= SerialComponentBytes.Length)
            {
                for (int i = SerialComponentBytes.Length - 1; i >= 0; i--)
                {
                    tempBytes[tempIntLength--] = SerialComponentBytes[i];
                }
            }
            else
            {
                for (int i = SerialComponentBytes.Length - 1; i >= SerialComponentBytes.Length - tempBytes.Length; i--)
                {
                    tempBytes[tempIntLength--] = SerialComponentBytes[i];
                }
            }
            Array.Reverse(tempBytes);
            var SerialComponentNum = BitConverter.ToUInt64(tempBytes, 0);
            // Only the prefix is padded, to 12 − partition digits. The reference and the serial
            // are printed as plain decimal numbers, so any leading zeros they had are not
            // restored.
            return "urn:epc:id:cpi:" + GS1CompanyPrefxNum.ToString().PadLeft(12 - temp_int, '0') + "." + GS1ItemReferenceNum.ToString() + "." + SerialComponentNum.ToString();
        }

    }
}
