using System;
using System.Collections;
using System.Linq;
using System.Text;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    /// <summary>
    /// 一般会用到的方法
    /// </summary>
    public static class RensaRelCommon
    {
        #region In common method

        /// <summary>
        /// BitArray向左位移，位移方法
        /// </summary>
        /// <param name="cnt">向左移动位数</param>
        /// <param name="bitArray">BitArray格式的数据</param>
        /// <returns>BitArray格式操作BIT位数据后的数据</returns>
        public static BitArray LeftShiftF(int cnt, BitArray bitArray)
        {
            // Moves every bit cnt places toward index 0: result bit i is input bit i + cnt, and
            // the last cnt positions stay false. Example: bits 1011 with cnt 1 give 0110. When cnt
            // is at least Count the loop bound is not positive and the result is all false, while
            // a negative cnt makes the first Get read a negative index and throw. The result keeps
            // the input's length, and the input array is not modified.
            BitArray ba = new BitArray(bitArray.Count);
            ba.SetAll(false);
            for (int i = 0; i < bitArray.Count - cnt; i++)
            {
                ba.Set(i, bitArray.Get(i + cnt));
            }
            return ba;
        }

        /// <summary>
        /// BitArray向左位移，位移方法
        /// </summary>
        /// <param name="cnt">向左移动位数</param>
        /// <param name="bitArray">BitArray格式的数据</param>
        /// <returns>BitArray格式操作BIT位数据后的数据</returns>
        public static BitArray LeftShift(int cnt, BitArray bitArray)
        {
            // Same body as LeftShiftF, so both give identical results for the same arguments.
            // Example: 1101 with cnt 2 puts input bit 2 (0) at index 0 and input bit 3 (1) at
            // index 1, giving 0100.
            BitArray ba = new BitArray(bitArray.Count);
            ba.SetAll(false);
            for (int i = 0; i < bitArray.Count - cnt; i++)
            {
                ba.Set(i, bitArray.Get(i + cnt));
            }
            return ba;
        }

        /// <summary>
        /// BitArray向右位移，位移方法
        /// </summary>
        /// <param name="cnt">向右移动位数</param>
        /// <param name="bitArray">BitArray格式的数据</param>
        /// <returns>BitArray格式操作BIT位数据后的数据</returns>
        public static BitArray RightShift(int cnt, BitArray bitArray)
        {
            // Moves bits cnt places toward the end: positions below cnt become false and bit i -
            // cnt fills position i, so bits pushed past the end are lost and the length stays the
            // same. Example: 1011 with cnt 1 gives 0101. With cnt of Count or more every position
            // takes the false branch.
            BitArray ba = new BitArray(bitArray.Count);
            ba.SetAll(false);
            for (int i = 0; i < bitArray.Count; i++)
            {
                if (i < cnt)
                {
                    ba.Set(i, false);
                }
                else
                {
                    ba.Set(i, bitArray.Get(i - cnt));
                }
            }
            return ba;
        }

        /// <summary>
        /// BitArray反转，高位变低位
        /// </summary>
        /// <param name="bitArray">准备要进行高低位反转的对象</param>
        /// <returns></returns>
        public static BitArray BitArrayReversal(BitArray bitArray)
        {
            // Mirrors the index order so bit i ends at Count - 1 - i; 1100 becomes 0011. Applying
            // it twice restores the original order, and an empty array gives an empty array.
            BitArray BitArray_Reversal = new BitArray(bitArray.Count);
            for (int i = 0; i < bitArray.Count; i++)
            {
                BitArray_Reversal.Set(BitArray_Reversal.Count - 1 - i, bitArray.Get(i));
            }
            return BitArray_Reversal;
        }

        #endregion

        #region Data Format Change Method

        #region byte[] ==> Other Format
        /// <summary>
        /// byte转成BitArray格式
        /// </summary>
        /// <param name="data">byte类型的数据</param>
        /// <returns>BitArray格式的数据</returns>
        public static BitArray Byte2BitArray(byte data)
        {
            // The BitArray(byte[]) constructor stores bit 0 (least significant) at index 0, the
            // opposite of the most-significant-first order the encoders here produce; 0x05 gives
            // true at indices 0 and 2. BigEndingChange reverses each byte to switch to that order.
            return new BitArray(new byte[] { data });
        }

        /// <summary>
        /// byte数组转成BitArray数据方法
        /// </summary>
        /// <param name="data">byte格式的数据</param>
        /// <returns>BitArray格式的数据</returns>
        public static BitArray Bytes2BitArray(byte[] data)
        {
            // Drops leading zero bytes before building the BitArray: finit counts them until the
            // first non-zero byte ends the loop, and zero bytes after that point are kept.
            // IsGetFinit is never set, so it never stops the counting. Example: {0x00, 0x00, 0x12,
            // 0x00} keeps {0x12, 0x00} and gives 16 bits; an all-zero or empty array gives an
            // empty BitArray. Each kept byte is stored least significant bit first, as in
            // Byte2BitArray.
            int finit = 0;
            int i = 0;
            int j = 0;
            bool IsGetFinit = false;

            //获取byte中第一个不为0的位置
            for (i = 0; i < data.Length; i++)
            {
                if (data[i] == 0)
                {
                    if (IsGetFinit == false)
                    {
                        finit++;
                    }
                }
                else
                    break;
            }
            //获取到位置值后，赋值给byte数组
            byte[] data1 = new byte[data.Length - finit];

            j = 0;
            for (i = finit; i < data.Length; i++)
            {
                data1[j++] = data[i];
            }

            //转换为BitArray，返回
            return new BitArray(data1);

        }

        /// <summary>
        /// byte数组转成BitArray数据方法, 不进行数据校验
        /// </summary>
        /// <param name="data">byte格式的数据</param>
        /// <returns>BitArray格式的数据</returns>
        public static BitArray Bytes2BitArrayFull(byte[] data)
        {
            // Copies every byte, zeros included, so the result always has data.Length * 8 bits;
            // finit stays 0, which makes the copy loop a plain full copy. Bits come out least
            // significant first within each byte, as the constructor lays them out.
            int finit = 0;
            int i = 0;
            int j = 0;

            //获取到位置值后，赋值给byte数组
            byte[] data1 = new byte[data.Length - finit];

            j = 0;
            for (i = finit; i < data.Length; i++)
            {
                data1[j++] = data[i];
            }

            //转换为BitArray，返回
            return new BitArray(data1);

        }

        /// <summary>
        /// BitArray格式的大端和小端转换
        /// </summary>
        /// <param name="bitArray">大端或者小端的BitArray数据</param>
        /// <returns>小端或者大端的BitArray数据</returns>
        public static BitArray BigEndingChange(BitArray bitArray)
        {
            // Reverses the bit order inside each whole byte while keeping the byte order, turning
            // the least-significant-first layout of the BitArray constructor into
            // most-significant-first. Output bit p of a byte equals input bit 7 - p: 0x01 from
            // Byte2BitArray has index 0 set and comes out with index 7 set. Bits after the last
            // whole byte (Count % 8 of them) are not copied and stay false in the result.
            BitArray ba = new BitArray(bitArray.Count);
            int finit = 0;
            int i = 0;

            BitArray ba1 = new BitArray(bitArray.Count);

            //bit高低字节转换
            for (i = 0; i < bitArray.Count / 8; i++)
            {
                // First pass swaps the two nibbles of each byte into ba: positions 0-3 go to 4-7
                // and positions 4-7 go to 0-3.
                for (int j = 0; j < 4; j++)
                {
                    ba.Set(i * 8 + j + 4, bitArray.Get(i * 8 + j));
                }

                for (int j = 4; j < 8; j++)
                {
                    ba.Set(i * 8 + j - 4, bitArray.Get(i * 8 + j));
                }
            }

            //高低字节逆序
            for (finit = 0; finit < ba.Count / 8; finit++)
            {
                // Second pass reverses each nibble of ba into ba1, using 3 - i for the low half
                // and 11 - i to map 4..7 onto 7..4. Composed with the swap, position 0 takes input
                // bit 7, position 3 takes input bit 4, position 4 takes input bit 3, and so on.
                for (i = 0; i < 4; i++)
                {
                    ba1.Set(finit * 8 + i, ba.Get(finit * 8 + 3 - i));
                }
                for (i = 4; i < 8; i++)
                {
                    ba1.Set(finit * 8 + i, ba.Get(finit * 8 + 11 - i));
                }
            }
            return ba1;
        }

        /// <summary>
        /// ulong格式的数据转成BitArray数据
        /// </summary>
        /// <param name="data">8字节长度的ulong数据</param>
        /// <returns>BitArray格式的数据</returns>
        public static BitArray Long2BitArray(ulong data)
        {
            // Produces the value's bits most significant first, starting at the first non-zero
            // byte. BitConverter.GetBytes follows machine byte order (least significant first on a
            // little-endian machine); the loop reverses that into bi64, Bytes2BitArray strips
            // leading zero bytes, and BigEndingChange makes each byte most-significant-first.
            // Example on a little-endian machine: 0x0102 leaves bytes {01, 02} and gives the 16
            // bits 00000001 00000010. Zero gives an empty BitArray, so the length is a multiple of
            // 8 that depends on the value, not a fixed 64.
            byte[] b = BitConverter.GetBytes(data);
            byte[] bi64 = new byte[b.Length];

            for (int i = b.Length - 1; i >= 0; i--)
            {
                bi64[b.Length - i - 1] = b[i];
            }
            return BigEndingChange(Bytes2BitArray(bi64));
        }

        /// <summary>
        /// ulong格式的数据转成BitArray数据
        /// </summary>
        /// <param name="data">8字节长度的ulong数据</param>
        /// <param name="Length">指定长度</param>
        /// <returns>BitArray格式的数据</returns>
        public static BitArray Long2BitArray(ulong data, int Length)
        {
            // Fits the value into exactly Length bits, right-aligned: bits are copied from the end
            // of the variable-length result backward, so surplus high bits are dropped and missing
            // high bits stay false. Example: 0x0102 (16 bits) with Length 12 gives 000100000010,
            // and with Length 20 gives four leading zeros before the 16 bits. Zero gives Length
            // false bits, because the source array is empty and the loop breaks at once.
            BitArray ba = Long2BitArray(data);
            BitArray ba1 = new BitArray(Length);
            int j = ba.Count - 1;
            for (int i = Length - 1; i >= 0; i--)
            {
                if (j >= 0)
                {
                    ba1.Set(i, ba.Get(j));
                }
                else
                {
                    break;
                }
                j--;
            }
            return ba1;
        }

        /// <summary>
        /// char[]型数据转BitArray格式数据用于ECC200驱动使用
        /// </summary>
        /// <param name="data">char[]数据</param>
        /// <returns>BitArray格式的数据</returns>
        public static BitArray CharArray2BitArray(char[] data)
        {
            // Encodes each char as 7 bits, bit 6 first, in consecutive groups, so the result has
            // data.Length * 7 bits and any bits above bit 6 of a char are ignored. Example: 'A'
            // (0x41) gives 1000001. BitArray2CharArray and BitArray2CharArrayNotFix read groups in
            // the same order.
            BitArray DataBitArray = new BitArray(data.Length * 7);
            for (int i = 0; i < data.Length; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    if ((byte)(data[i] & (1 << j)) != 0)
                    {
                        DataBitArray.Set(i * 7 + 6 - j, true);
                    }
                    else
                    {
                        DataBitArray.Set(i * 7 + 6 - j, false);
                    }
                }
            }
            return DataBitArray;
        }

        /// <summary>
        /// 字节序列 from Fixed-Length Numeric format
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static BitArray String2FixedLengthNumeric(string data)
        {
            // Packs each character as 4 bits, most significant first, using only the low nibble of
            // its UTF-16 code, so digits '0'..'9' map to 0000..1001. Example: "72" gives 0111
            // 0010. A non-digit also yields the low nibble of its code, e.g. 'A' (0x41) gives
            // 0001. BitArray_FixedLengthNumeric2GTINString reads these groups back.
            BitArray ba = new BitArray(data.Length * 4);
            char[] bi = data.ToCharArray();
            byte b = 0;
            for (int i = 0; i < bi.Length; i++)
            {
                b = (byte)(Convert.ToUInt16(bi[i]) & 0x0f);
                for (int j = 0; j < 4; j++)
                {
                    if ((byte)(b & (1 << j)) != 0)
                    {
                        ba.Set(i * 4 + 3 - j, true);
                    }
                    else
                    {
                        ba.Set(i * 4 + 3 - j, false);
                    }
                }
            }
            return ba;
        }

        /// <summary>
        /// 整数类型数据 from VariableLength Numeric format
        /// </summary>
        /// <param name="data">数据</param>
        /// <param name="BitLength">要转成的数据长度</param>
        /// <returns></returns>
        public static BitArray Inter2BitArray(byte data, int BitLength)
        {
            // Writes the low BitLength bits of data most significant first: bit i of data goes to
            // position BitLength - 1 - i. Example: 5 with BitLength 4 gives 0101, and with
            // BitLength 2 gives 01 because the higher bit is cut. For BitLength from 9 to 32, the
            // positions for bits 8 and above test zero bits of the promoted int and come out
            // false, padding the value on the left.
            BitArray ba = new BitArray(BitLength);
            for (int i = 0; i < BitLength; i++)
            {
                if ((data & (1 << i)) != 0)
                {
                    ba.Set(BitLength - 1 - i, true);
                }
                else
                {
                    ba.Set(BitLength - 1 - i, false);
                }
            }
            return ba;
        }

        /// <summary>
        /// 16进制数据转BitArray from Lower-Hexadecimal Format & Upper-Hexadecimal Format
        /// </summary>
        /// <param name="data"></param>
        /// <param name="UintBitLength"></param>
        /// <returns></returns>
        public static BitArray HexString2BitArray(char[] data, int UintBitLength)
        {
            // Turns each hex character into one UintBitLength-wide group through Inter2BitArray,
            // so the output has data.Length * UintBitLength bits; with UintBitLength 4, "A3" gives
            // 1010 0011, and letter case does not matter. ba1 carries over between iterations: the
            // characters ':' through '@', and any other character without a case, leave it
            // unchanged, so their group repeats the previous character's bits, or is all false for
            // the first character.
            BitArray ba = new BitArray(data.Length * UintBitLength);
            BitArray ba1 = new BitArray(UintBitLength);

            for (int i = 0; i < data.Length; i++)
            {
                switch (data[i])
                {
                    case '0':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(0, UintBitLength);
                            break;
                        }
                    case '1':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(1, UintBitLength);
                            break;
                        }
                    case '2':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(2, UintBitLength);
                            break;
                        }
                    case '3':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(3, UintBitLength);
                            break;
                        }
                    case '4':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(4, UintBitLength);
                            break;
                        }
                    case '5':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(5, UintBitLength);
                            break;
                        }
                    case '6':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(6, UintBitLength);
                            break;
                        }
                    case '7':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(7, UintBitLength);
                            break;
                        }
                    case '8':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(8, UintBitLength);
                            break;
                        }
                    case '9':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(9, UintBitLength);
                            break;
                        }
                    case 'A':
                    case 'a':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(10, UintBitLength);
                            break;
                        }
                    case 'B':
                    case 'b':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(11, UintBitLength);
                            break;
                        }
                    case 'C':
                    case 'c':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(12, UintBitLength);
                            break;
                        }
                    case 'D':
                    case 'd':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(13, UintBitLength);
                            break;
                        }
                    case 'E':
                    case 'e':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(14, UintBitLength);
                            break;
                        }
                    case 'F':
                    case 'f':
                        {
                            ba1 = RensaRelCommon.Inter2BitArray(15, UintBitLength);
                            break;
                        }
                    case ':':
                        break;
                    case ';':
                        break;
                    case '<':
                        break;
                    case '=':
                        break;
                    case '>':
                        break;
                    case '?':
                        break;
                    case '@':
                        break;
                }
                // Copies the chosen group into its slot at i * UintBitLength; this runs for every
                // character, whichever branch the switch took.
                for (int j = 0; j < UintBitLength; j++)
                {
                    ba.Set(i * UintBitLength + j, ba1.Get(j));
                }
            }
            return ba;
        }

        /// <summary>
        /// URISafe64数据转BitArray from URI-Safe Base 64 Format
        /// </summary>
        /// <param name="data"></param>
        /// <param name="UintBitLength"></param>
        /// <returns></returns>
        public static BitArray URISafeBase2BitArray(string data, int UintBitLength)
        {
            // Maps each character to its 0..63 index with URISafeBase2Bytes, then writes that
            // index in UintBitLength bits most significant first. With UintBitLength 6, "B_" gives
            // 000001 111111. A character outside the alphabet gets index 0, the same bits as 'A'.
            // The output has data.Length * UintBitLength bits.
            byte[] b = URISafeBase2Bytes(data);
            BitArray ba = new BitArray(b.Length * UintBitLength);
            BitArray ba1 = new BitArray(UintBitLength);

            for (int i = 0; i < b.Length; i++)
            {
                ba1 = RensaRelCommon.Inter2BitArray(b[i], UintBitLength);
                for (int j = 0; j < UintBitLength; j++)
                {
                    ba.Set(i * UintBitLength + j, ba1.Get(j));
                }
            }
            return ba;
        }

        /// <summary>
        /// URN CODE 40数据转成BitArray from URN Code 40 format
        /// 最长8位URN CODE40
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static BitArray URNCode402BitArray(string data)
        {
            // Packs three URN Code 40 symbols into each 16-bit word, so a string of n characters
            // takes ceil(n / 3) * 16 bits; the division is done in decimal so Math.Ceiling sees
            // the fraction. Symbol values 0..39 come from URNCode402Bytes, which returns one byte
            // per input character.
            BitArray ba = new BitArray((int)(Math.Ceiling((decimal)data.Length / 3)) * 16);
            BitArray ba1 = new BitArray(16);
            byte[] b = URNCode402Bytes(data);
            byte[] b1;
            int j = 0;

            // Pads the symbol list with zero bytes up to a multiple of three, so a final partial
            // triple is packed as if followed by symbol 0: "ABCD" becomes A B C D 0 0 and yields
            // two words.
            if (b.Length % 3 != 0)
            {
                b1 = new byte[b.Length + (3 - b.Length % 3)];
            }
            else
            {
                b1 = new byte[b.Length];
            }

            for (int i = 0; i < b1.Length; i++)
            {
                b1[i] = 0;
                if (j < b.Length)
                {
                    b1[i] = b[j++];
                }
            }

            for (int i = 0; i < b1.Length / 3; i++)
            {
                // The word value is first * 1600 + second * 40 + third + 1, a base-40 number
                // offset by one. Example: A, B, C (1, 2, 3) give 1600 + 80 + 3 + 1 = 1684 =
                // 0x0694. The largest triple, 39, 39, 39, gives 64000, which still fits in UInt16.
                // CalculateURNCode40 reverses this arithmetic.
                UInt16 c = (UInt16)(b1[i * 3] * 1600 + b1[i * 3 + 1] * 40 + b1[i * 3 + 2] + 1);
                byte[] b2 = new byte[2];
                // Splits the word into high and low bytes, and the loops below write each byte
                // most significant bit first, so word i fills bits i*16 to i*16+15 in big-endian
                // bit order: 0x0694 becomes 00000110 10010100.
                b2[0] = (byte)((c >> 8) & 0xff);
                b2[1] = (byte)(c & 0xff);

                for (int k = 0; k < 2; k++)
                {
                    for (int kk = 0; kk < 8; kk++)
                    {
                        if ((byte)(b2[k] & (1 << kk)) != 0)
                        {
                            ba.Set(i * 16 + k * 8 + 7 - kk, true);
                        }
                        else
                        {
                            ba.Set(i * 16 + k * 8 + 7 - kk, false);
                        }
                    }
                }
            }
            return ba;
        }

        /// <summary>
        /// Characters6bitAlphanumeric转BitArray from Characters6bitAlphanumeric字符格式
        /// </summary>
        /// <param name="data"></param>
        /// <param name="UintBitLength"></param>
        /// <returns></returns>
        public static BitArray Characters6bitAlphanumeric2BitArray(string data, int UintBitLength)
        {
            // Same scheme as URISafeBase2BitArray but with the Characters6bitAlphanumeric2Bytes
            // table; with UintBitLength 6, "A1" gives 000001 110001 (values 1 and 49). Characters
            // outside that table give 0, and a UintBitLength below 6 cuts the high bits of
            // '0'..'9', whose values reach 57.
            byte[] b = Characters6bitAlphanumeric2Bytes(data);
            BitArray ba = new BitArray(b.Length * UintBitLength);
            BitArray ba1 = new BitArray(UintBitLength);

            for (int i = 0; i < b.Length; i++)
            {
                ba1 = RensaRelCommon.Inter2BitArray(b[i], UintBitLength);
                for (int j = 0; j < UintBitLength; j++)
                {
                    ba.Set(i * UintBitLength + j, ba1.Get(j));
                }
            }
            return ba;
        }

        /// <summary>
        /// 年月日(210325)6位数据转BitArray from Date and Time format
        /// </summary>
        /// <returns></returns>
        public static BitArray Datetimes2BitArray(string yymmdd)
        {
            // Packs a yymmdd string into 16 bits, most significant first: 7 bits of year, 4 of
            // month, 5 of day. Each pair is parsed with Convert.ToByte, so the string needs at
            // least six characters made of digit pairs, or Substring or the parse throws. Example:
            // "210325" gives year 21 = 0010101, month 3 = 0011, day 25 = 11001, i.e.
            // 0010101001111001. finit is the running write position shared by the three loops.
            BitArray ba = new BitArray(16);

            byte year = Convert.ToByte(yymmdd.Substring(0, 2));
            byte month = Convert.ToByte(yymmdd.Substring(2, 2));
            byte day = Convert.ToByte(yymmdd.Substring(4, 2));

            int finit = 0;

            // i from 1 to 7 tests bits 6 down to 0, so bit 7 of the year is not written; a year
            // above 127 keeps only its low seven bits.
            for (int i = 1; i < 8; i++)
            {
                if ((year & (1 << (7 - i))) != 0)
                {
                    ba.Set(finit++, true);
                }
                else
                {
                    ba.Set(finit++, false);
                }
            }

            // i from 4 to 7 tests bits 3 down to 0 of the month, so only values up to 15 are
            // written intact.
            for (int i = 4; i < 8; i++)
            {
                if ((month & (1 << (7 - i))) != 0)
                {
                    ba.Set(finit++, true);
                }
                else
                {
                    ba.Set(finit++, false);
                }
            }

            // i from 3 to 7 tests bits 4 down to 0 of the day, enough for the values 1 to 31.
            for (int i = 3; i < 8; i++)
            {
                if ((day & (1 << (7 - i))) != 0)
                {
                    ba.Set(finit++, true);
                }
                else
                {
                    ba.Set(finit++, false);
                }
            }

            return ba;
        }

        #endregion

        #region BitArray==>Other Format

        /// <summary>
        /// BitArray变为String("0"和"1")方式表示
        /// </summary>
        /// <param name="bitArray">BitArray格式的数据</param>
        /// <returns></returns>
        public static string BitArray2BinaryString(BitArray bitArray)
        {
            // Writes index 0 first, so the text reads in the same most-significant-first order the
            // encoders use; bits 1010 give "1010" and an empty array gives an empty string.
            string bitStr = "";

            for (int i = 0; i < bitArray.Count; i++)
            {
                if (bitArray.Get(i) == true)
                {
                    bitStr = bitStr + "1";
                }
                else
                {
                    bitStr = bitStr + "0";
                }
            }
            return bitStr;
        }

        /// <summary>
        /// BitArray转成16进制字符串方式表示
        /// </summary>
        /// <param name="bitArray">BitArray格式的数据</param>
        /// <returns></returns>
        public static string BitArray2HexString(BitArray bitArray)
        {
            // BitArray2BytesNotFixZeroLeft fills bytes from index 0 and left-aligns a final
            // partial byte, so a length that is not a multiple of 8 gains zero bits at the end.
            // Example: the 12 bits 1010 1011 1100 become 0xAB, 0xC0 and the text "ABC0". Each byte
            // gives exactly two uppercase digits with {0:X2}, so the string has twice as many
            // characters as there are bytes.
            byte[] bitBytes = RensaRelCommon.BitArray2BytesNotFixZeroLeft(bitArray);   //BitArray转成byte数组

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bitBytes.Length; i++)
            {
                sb.Append(string.Format("{0:X2}", bitBytes[i]));
            }
            return sb.ToString().Trim();     //把字符串前面的空格都去掉
        }

        /// <summary>
        /// BitArray转成16进制字符串方式表示, 不足一个字节的部分在左侧补零
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns></returns>
        public static string BitArray2HexStringFixZeroLeft(BitArray bitArray)
        {
            // BitArray2Bytes right-aligns a leading partial group instead, so the padding zeros go
            // at the front: the same 12 bits 1010 1011 1100 become 0x0A, 0xBC and "0ABC", where
            // BitArray2HexString gives "ABC0".
            byte[] bitBytes = RensaRelCommon.BitArray2Bytes(bitArray);   //BitArray转成byte数组

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bitBytes.Length; i++)
            {
                sb.Append(string.Format("{0:X2}", bitBytes[i]));
            }
            return sb.ToString().Trim();     //把字符串前面的空格都去掉
        }

        /// <summary>
        /// 小写16进制的字符串 form Lower-Hexadecimal Format
        /// </summary>
        /// <returns>BitArray格式的数据</returns>
        public static string BitArray2LowerHexString(BitArray bitArray)
        {
            // Reads whole 4-bit groups from index 0, most significant first, and appends one
            // lowercase digit per group; Count % 4 trailing bits are ignored. Example: 1010 1111
            // gives "af". The group value b is always 0..15, so one switch case always matches.
            string _result = "";
            string Hex = "";

            for (int i = 0; i < bitArray.Count / 4; i++)
            {
                byte a = 0;
                byte b = 0;
                // j counts weights from 8 down to 1 while the read index i * 4 + 3 - j walks
                // forward through the group, so the first bit of each group carries weight 8.
                for (int j = 3; j >= 0; j--)
                {
                    if (bitArray.Get(i * 4 + 3 - j) == true)
                    {
                        a = (byte)(1 << j);
                    }
                    else
                    {
                        a = (byte)(0 << j);
                    }
                    b = (byte)(b | a);
                    a = 0;
                }

                switch (b)
                {
                    case 0:
                        Hex = "0";
                        break;
                    case 1:
                        Hex = "1";
                        break;
                    case 2:
                        Hex = "2";
                        break;
                    case 3:
                        Hex = "3";
                        break;
                    case 4:
                        Hex = "4";
                        break;
                    case 5:
                        Hex = "5";
                        break;
                    case 6:
                        Hex = "6";
                        break;
                    case 7:
                        Hex = "7";
                        break;
                    case 8:
                        Hex = "8";
                        break;
                    case 9:
                        Hex = "9";
                        break;
                    case 10:
                        Hex = "a";
                        break;
                    case 11:
                        Hex = "b";
                        break;
                    case 12:
                        Hex = "c";
                        break;
                    case 13:
                        Hex = "d";
                        break;
                    case 14:
                        Hex = "e";
                        break;
                    case 15:
                        Hex = "f";
                        break;
                }
                _result += Hex;
            }
            return _result;
        }

        /// <summary>
        /// 大写16进制的字符串 form UPPER-Hexadecimal Format
        /// </summary>
        /// <returns>BitArray格式的数据</returns>
        public static string BitArray2UpperHexString(BitArray bitArray)
        {
            // Same grouping as BitArray2LowerHexString with uppercase letters: 1010 1111 gives
            // "AF", and trailing bits that do not fill a group are dropped.
            string _result = "";
            string Hex = "";

            for (int i = 0; i < bitArray.Count / 4; i++)
            {
                byte a = 0;
                byte b = 0;
                for (int j = 3; j >= 0; j--)
                {
                    if (bitArray.Get(i * 4 + 3 - j) == true)
                    {
                        a = (byte)(1 << j);
                    }
                    else
                    {
                        a = (byte)(0 << j);
                    }
                    b |= a;
                    a = 0;
                }

                switch (b)
                {
                    case 0:
                        Hex = "0";
                        break;
                    case 1:
                        Hex = "1";
                        break;
                    case 2:
                        Hex = "2";
                        break;
                    case 3:
                        Hex = "3";
                        break;
                    case 4:
                        Hex = "4";
                        break;
                    case 5:
                        Hex = "5";
                        break;
                    case 6:
                        Hex = "6";
                        break;
                    case 7:
                        Hex = "7";
                        break;
                    case 8:
                        Hex = "8";
                        break;
                    case 9:
                        Hex = "9";
                        break;
                    case 10:
                        Hex = "A";
                        break;
                    case 11:
                        Hex = "B";
                        break;
                    case 12:
                        Hex = "C";
                        break;
                    case 13:
                        Hex = "D";
                        break;
                    case 14:
                        Hex = "E";
                        break;
                    case 15:
                        Hex = "F";
                        break;
                }
                _result += Hex;
            }
            return _result;
        }

        /// <summary>
        /// 数字序列 from Fixed-Length Numeric format
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns>BitArray</returns>
        public static string BitArray_FixedLengthNumeric2GTINString(BitArray bitArray)
        {
            // Reads whole 4-bit groups most significant first and appends each value as a decimal
            // number, reversing String2FixedLengthNumeric for digits: 0111 0010 gives "72". A
            // group above 9 appends two characters, e.g. 1100 gives "12". Count % 4 trailing bits
            // are ignored.
            string result = "";
            for (int i = 0; i < bitArray.Count / 4; i++)
            {
                byte a = 0;
                byte b = 0;

                for (int j = 3; j >= 0; j--)
                {
                    if (bitArray.Get(i * 4 + 3 - j) == true)
                    {
                        a = (byte)(1 << j);
                    }
                    else
                    {
                        a = (byte)(0 << j);
                    }
                    b = (byte)(b | a);
                    a = 0;
                }
                result += b;
            }
            return result;
        }

        /// <summary>
        /// BitArray转成Characters6bitAlphanumeric字符串方式表示
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns></returns>
        public static string BitArray_Characters6bitAlphanumeric2tring(BitArray bitArray)
        {
            // Reads whole 6-bit groups most significant first and turns each value into a
            // character with Characters6bitAlphanumeric2String; a value that no enum case matches
            // adds an empty string. Count % 6 trailing bits are ignored, so 13 bits give two
            // characters.
            string _result = "";

            for (int i = 0; i < bitArray.Count / 6; i++)
            {
                byte a = 0;
                byte b = 0;
                for (int j = 5; j >= 0; j--)
                {
                    if (bitArray.Get(i * 6 + 5 - j) == true)
                    {
                        a = (byte)(1 << j);
                    }
                    else
                    {
                        a = (byte)(0 << j);
                    }
                    b = (byte)(b | a);
                    a = 0;
                }
                _result += Characters6bitAlphanumeric2String(b);
            }
            return _result;
        }

        /// <summary>
        /// 变长文件安全URI安全编码 BitArray转成String from VariableLength FileSafeURISafe format
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns>BitArray</returns>
        public static string BitArray2VariableLengthFileSafeURISafe(BitArray bitArray)
        {
            // Reads whole 6-bit groups most significant first and maps each 0..63 value through
            // Byte2URISafeBase; Count % 6 trailing bits are dropped. Unlike BitArray2SafeURISafe,
            // no extra character is added for a partial group, so 14 bits give two characters.
            string _result = "";

            for (int i = 0; i < bitArray.Count / 6; i++)
            {
                byte a = 0;
                byte b = 0;
                for (int j = 5; j >= 0; j--)
                {
                    if (bitArray.Get(i * 6 + 5 - j) == true)
                    {
                        a = (byte)(1 << j);
                    }
                    b |= a;
                    a = 0;
                }
                _result += Byte2URISafeBase(b);
            }
            return _result;
        }

        /// <summary>
        /// BitArray ==> int
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns></returns>
        public static int BitArray2Int(BitArray bitArray)
        {
            if (bitArray == null)
                throw new ArgumentNullException(nameof(bitArray));

            // 检查 BitArray 长度
            if (bitArray.Length > 32)
                throw new ArgumentException("BitArray 长度不能超过 32 位");

            // Reads the bits as an unsigned number with index 0 most significant: 101 gives 5, and
            // an empty array gives 0.
            int result = 0;

            // 遍历 BitArray 的每个位，将其转换为整数
            for (int i = 0; i < bitArray.Length; i++)
            {
                if (bitArray[i])
                {
                    // With exactly 32 bits, a set bit at index 0 shifts 1 into bit 31, which makes
                    // the int result negative.
                    result |= 1 << (bitArray.Length - i - 1);
                }
            }

            return result;
        }

        /// <summary>
        /// 安全URI安全编码  BitArray转成String from SafeURISafe format
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns></returns>
        public static string BitArray2SafeURISafe(BitArray bitArray)
        {
            // Encodes whole 6-bit groups the same way as BitArray2VariableLengthFileSafeURISafe,
            // then adds one more character for any leftover bits.
            string _result = "";

            for (int i = 0; i < bitArray.Count / 6; i++)
            {
                byte a = 0;
                byte b = 0;
                for (int j = 5; j >= 0; j--)
                {
                    if (bitArray.Get(i * 6 + 5 - j) == true)
                    {
                        a = (byte)(1 << j);
                    }
                    b |= a;
                    a = 0;
                }
                _result += Byte2URISafeBase(b);
            }
            // Leftover bits (Count % 6) go into the high end of one more 6-bit value: tail bit l
            // gets weight 2^(5 - l), and the low positions stay zero. Example: 8 bits leave the
            // tail 11, which becomes 110000 = 48 and one more character. When Count is a multiple
            // of 6 the loop does not run and no character is added.
            byte d = 0;
            byte e = 0;
            for (int l = bitArray.Count % 6 - 1; l >= 0; l--)
            {
                if (bitArray.Get((bitArray.Count / 6) * 6 + l) == true)
                {
                    d = (byte)(1 << (5 - l));
                }
                e |= d;
                d = 0;
            }
            if (bitArray.Count % 6 != 0)
            {
                _result += Byte2URISafeBase(e);
            }
            return _result;
        }

        /// <summary>
        /// 计算出填写在CTF03中URNCode40
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public static string CalculateURNCode40(UInt16 r)
        {
            // Decodes one 16-bit word packed by URNCode402BitArray back into three symbols by
            // removing the +1 offset and splitting r - 1 into base-40 digits: a is the last digit,
            // b the middle one, and the quotient by 1600 the first. Example: r = 1684 gives r - 1
            // = 1683, a = 3, b = 1680 / 40 % 40 = 2, first = (1683 - 3 - 80) / 1600 = 1. Each
            // symbol is prepended, so the string reads first, middle, last.
            string result = "";
            byte a = (byte)((r - 1) % 40);
            result = URNCODE402String(a) + result;
            byte b = (byte)(((r - 1) - a) / 40 % 40);
            result = URNCODE402String(b) + result;
            result = URNCODE402String((byte)(((r - 1) - a - (40 * b)) / 1600)) + result;
            return result;
        }

        /// <summary>
        /// 指定URNCode40ENUM对象转成字符方式
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public static string URNCODE402String(byte r)
        {
            // Casts the value to the URNCode40 enum and returns the matching one-character string;
            // a value that matches none of the cases returns an empty string, so the caller gets a
            // shorter result rather than an exception.
            string result = "";
            switch ((URNCode40)r)
            {
                case URNCode40.A:
                    result = "A";
                    break;
                case URNCode40.B:
                    result = "B";
                    break;
                case URNCode40.C:
                    result = "C";
                    break;
                case URNCode40.D:
                    result = "D";
                    break;
                case URNCode40.E:
                    result = "E";
                    break;
                case URNCode40.F:
                    result = "F";
                    break;
                case URNCode40.G:
                    result = "G";
                    break;
                case URNCode40.H:
                    result = "H";
                    break;
                case URNCode40.I:
                    result = "I";
                    break;
                case URNCode40.J:
                    result = "J";
                    break;
                case URNCode40.K:
                    result = "K";
                    break;
                case URNCode40.L:
                    result = "L";
                    break;
                case URNCode40.M:
                    result = "M";
                    break;
                case URNCode40.N:
                    result = "N";
                    break;
                case URNCode40.O:
                    result = "O";
                    break;
                case URNCode40.P:
                    result = "P";
                    break;
                case URNCode40.Q:
                    result = "Q";
                    break;
                case URNCode40.R:
                    result = "R";
                    break;
                case URNCode40.S:
                    result = "S";
                    break;
                case URNCode40.T:
                    result = "T";
                    break;
                case URNCode40.U:
                    result = "U";
                    break;
                case URNCode40.V:
                    result = "V";
                    break;
                case URNCode40.W:
                    result = "W";
                    break;
                case URNCode40.X:
                    result = "X";
                    break;
                case URNCode40.Y:
                    result = "Y";
                    break;
                case URNCode40.Z:
                    result = "Z";
                    break;
                case URNCode40.hyphen:
                    result = "-";
                    break;
                case URNCode40.fullstop:
                    result = ".";
                    break;
                case URNCode40.colon:
                    result = ":";
                    break;
                case URNCode40.zero:
                    result = "0";
                    break;
                case URNCode40.one:
                    result = "1";
                    break;
                case URNCode40.two:
                    result = "2";
                    break;
                case URNCode40.three:
                    result = "3";
                    break;
                case URNCode40.four:
                    result = "4";
                    break;
                case URNCode40.five:
                    result = "5";
                    break;
                case URNCode40.six:
                    result = "6";
                    break;
                case URNCode40.seven:
                    result = "7";
                    break;
                case URNCode40.eight:
                    result = "8";
                    break;
                case URNCode40.nine:
                    result = "9";
                    break;
            }
            return result;
        }

        /// <summary>
        /// 指定Characters6bitAlphanumericENUM对象转成字符方式
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public static string Characters6bitAlphanumeric2String(byte r)
        {
            // Casts the 6-bit value to the Characters6bitAlphanumeric enum and returns its
            // one-character string; a value that matches none of the cases returns an empty
            // string, which BitArray_Characters6bitAlphanumeric2tring appends without error.
            string result = "";
            switch ((Characters6bitAlphanumeric)r)
            {
                case Characters6bitAlphanumeric.A:
                    result = "A";
                    break;
                case Characters6bitAlphanumeric.B:
                    result = "B";
                    break;
                case Characters6bitAlphanumeric.C:
                    result = "C";
                    break;
                case Characters6bitAlphanumeric.D:
                    result = "D";
                    break;
                case Characters6bitAlphanumeric.E:
                    result = "E";
                    break;
                case Characters6bitAlphanumeric.F:
                    result = "F";
                    break;
                case Characters6bitAlphanumeric.G:
                    result = "G";
                    break;
                case Characters6bitAlphanumeric.H:
                    result = "H";
                    break;
                case Characters6bitAlphanumeric.I:
                    result = "I";
                    break;
                case Characters6bitAlphanumeric.J:
                    result = "J";
                    break;
                case Characters6bitAlphanumeric.K:
                    result = "K";
                    break;
                case Characters6bitAlphanumeric.L:
                    result = "L";
                    break;
                case Characters6bitAlphanumeric.M:
                    result = "M";
                    break;
                case Characters6bitAlphanumeric.N:
                    result = "N";
                    break;
                case Characters6bitAlphanumeric.O:
                    result = "O";
                    break;
                case Characters6bitAlphanumeric.P:
                    result = "P";
                    break;
                case Characters6bitAlphanumeric.Q:
                    result = "Q";
                    break;
                case Characters6bitAlphanumeric.R:
                    result = "R";
                    break;
                case Characters6bitAlphanumeric.S:
                    result = "S";
                    break;
                case Characters6bitAlphanumeric.T:
                    result = "T";
                    break;
                case Characters6bitAlphanumeric.U:
                    result = "U";
                    break;
                case Characters6bitAlphanumeric.V:
                    result = "V";
                    break;
                case Characters6bitAlphanumeric.W:
                    result = "W";
                    break;
                case Characters6bitAlphanumeric.X:
                    result = "X";
                    break;
                case Characters6bitAlphanumeric.Y:
                    result = "Y";
                    break;
                case Characters6bitAlphanumeric.Z:
                    result = "Z";
                    break;
                case Characters6bitAlphanumeric.hyphen:
                    result = "-";
                    break;
                case Characters6bitAlphanumeric.Pound:
                    result = "#";
                    break;
                case Characters6bitAlphanumeric.ForwardSlash:
                    result = "/";
                    break;
                case Characters6bitAlphanumeric.zero:
                    result = "0";
                    break;
                case Characters6bitAlphanumeric.one:
                    result = "1";
                    break;
                case Characters6bitAlphanumeric.two:
                    result = "2";
                    break;
                case Characters6bitAlphanumeric.three:
                    result = "3";
                    break;
                case Characters6bitAlphanumeric.four:
                    result = "4";
                    break;
                case Characters6bitAlphanumeric.five:
                    result = "5";
                    break;
                case Characters6bitAlphanumeric.six:
                    result = "6";
                    break;
                case Characters6bitAlphanumeric.seven:
                    result = "7";
                    break;
                case Characters6bitAlphanumeric.eight:
                    result = "8";
                    break;
                case Characters6bitAlphanumeric.nine:
                    result = "9";
                    break;
            }
            return result;
        }

        /// <summary>
        /// BitArray转成URNCode40编码
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns></returns>
        public static string BitArray2URNCode40(BitArray bitArray)
        {
            // Packs the bits into bytes with BitArray2Bytes, which right-aligns a leading partial
            // byte, then takes byte pairs as big-endian 16-bit words and decodes each one to three
            // symbols. Example: bytes 0x06, 0x94 form 1684, which decodes to symbol values 1, 2,
            // 3. Only full byte pairs are decoded; an odd final byte is skipped.
            string result = "";
            byte[] bitBytes = RensaRelCommon.BitArray2Bytes(bitArray);   //BitArray转成
            UInt16 b = 0;

            for (int i = 0; i < bitBytes.Length / 2; i++)
            {
                b |= (UInt16)(bitBytes[i * 2] << 8);
                b |= bitBytes[i * 2 + 1];
                result += RensaRelCommon.CalculateURNCode40(b);
                b = 0;
            }
            return result;
        }

        /// <summary>
        /// 把BitArray转成变长Serial号字符 From Variable Segments Numeric Format
        /// </summary>
        /// <param name="bitArray"></param>
        /// <param name="encodingIndicator"></param>
        /// <param name="SerialLength">Serial长度</param>
        /// <returns></returns>
        public static string BitArray_VariableLengthAlphanumeric2SerialString(BitArray bitArray, EncodingIndicator encodingIndicator, int SerialLength)
        {
            // Decodes a serial number from the start of bitArray; the encoding indicator picks
            // both the number of bits to take and the decoder. SerialLength is a character count
            // (a digit count for integers): 7 bits per char for 7-bit ASCII, 6 for URI-safe, 4 for
            // hex, ceil(n / 3) * 16 for URN Code 40, and ceil(n * log2 10) for integers. Only that
            // prefix is copied into ba1, so later bits are ignored; if bitArray is shorter than
            // the prefix, Get throws. ReservedForFutureUse, and any indicator without a case,
            // return an empty string.
            string result = "";

            switch (encodingIndicator)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    {
                        // Exactly SerialLength groups of 7 bits, so BitArray2CharArray has no
                        // partial group and returns SerialLength chars; a zero group becomes a NUL
                        // char that stays in the string.
                        BitArray ba1 = new BitArray(SerialLength * 7);
                        for (int i = 0; i < ba1.Count; i++)
                        {
                            ba1.Set(i, bitArray.Get(i));
                        }
                        char[] c = RensaRelCommon.BitArray2CharArray(ba1);
                        StringBuilder sbResult = new StringBuilder();
                        foreach (char cc in c)
                        {
                            sbResult.Append(cc);
                        }
                        result = sbResult.ToString();
                    }
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    {
                        BitArray ba1 = new BitArray(SerialLength * 6);
                        for (int i = 0; i < ba1.Count; i++)
                        {
                            ba1.Set(i, bitArray.Get(i));
                        }
                        result = RensaRelCommon.BitArray2VariableLengthFileSafeURISafe(ba1);
                    }
                    break;
                case EncodingIndicator.VariableLengthInteger:
                    {
                        // The bit width is the number of bits needed for SerialLength decimal
                        // digits, the same formula as
                        // CalculateVariableLengthIntegerWithoutEncodingIndicator: 5 digits give
                        // ceil(16.61) = 17 bits. BitArray2UInt64 keeps only the last 64 bits, so
                        // from 20 digits (67 bits) upward the leading bits do not reach the value.
                        BitArray ba1 = new BitArray((int)(Math.Ceiling(SerialLength * Math.Log(10) / Math.Log(2))));
                        for (int i = 0; i < ba1.Count; i++)
                        {
                            ba1.Set(i, bitArray.Get(i));
                        }
                        result = RensaRelCommon.BitArray2UInt64(ba1).ToString();
                    }
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    {
                        BitArray ba1 = new BitArray(SerialLength * 4);
                        for (int i = 0; i < ba1.Count; i++)
                        {
                            ba1.Set(i, bitArray.Get(i));
                        }
                        result = RensaRelCommon.BitArray2LowerHexString(ba1);
                    }
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    {
                        BitArray ba1 = new BitArray(SerialLength * 4);
                        for (int i = 0; i < ba1.Count; i++)
                        {
                            ba1.Set(i, bitArray.Get(i));
                        }
                        result = RensaRelCommon.BitArray2UpperHexString(ba1);
                    }
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    {
                        // The bit count matches URNCode402BitArray: 7 characters give ceil(7 / 3)
                        // = 3 words, 48 bits. Every word, padding included, is decoded into three
                        // symbols.
                        BitArray ba1 = new BitArray((int)(Math.Ceiling((decimal)SerialLength / 3)) * 16);
                        for (int i = 0; i < ba1.Count; i++)
                        {
                            ba1.Set(i, bitArray.Get(i));
                        }
                        result = RensaRelCommon.BitArray2URNCode40(ba1);
                    }
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
            }
            return result;
        }

        /// <summary>
        /// char[]保存Characters5bit8dab数值
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string CharArray2String(char[] data)
        {
            // Joins the chars and strips only trailing NUL characters, so {'A', 'B', '\0', '\0'}
            // gives "AB" while a NUL between other characters stays in the string.
            StringBuilder sb = new StringBuilder();
            foreach (char c in data)
            {
                sb.Append(c);
            }
            return sb.ToString().TrimEnd('\0');
        }

        /// <summary>
        /// BitArray转成char[]数组
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns></returns>
        public static char[] BitArray2CharArray(BitArray bitArray)
        {
            // Splits the bits into ceil(Count / 7) chars, 7 bits each, most significant first.
            // When Count is not a multiple of 7 the leftover bits form the first char,
            // right-aligned, and full groups follow. Example: the 9 bits 11 0000001 give char 3
            // and then char 1. With exactly 7 * n bits, as CharArray2BitArray produces, every char
            // is a full group.
            int finit = 0;

            //算出需要的数组大小
            if (bitArray.Count % 7 != 0)
            {
                finit = bitArray.Count / 7 + 1;
            }
            else
            {
                finit = bitArray.Count / 7;
            }

            //定义相关的char数组、BitArray数组
            char[] b = new char[finit];
            int j = 0;
            byte c = 0x01;
            byte d = 0x00;
            int i = 0;

            int bitIndex = 0;

            //把BitArray转成8位的char
            if (bitArray.Count % 7 != 0)
            {
                // i starts at the size of the partial group, so the first bit read gets weight
                // 2^(i - 1): with 2 leftover bits the weights are 2 and 1.
                i = bitArray.Count % 7;
                while (i > 0)
                {
                    if (bitArray.Get(bitIndex) == true)
                    {
                        c = (byte)(1 << (i - 1));
                    }
                    else
                    {
                        c = (byte)(0 << (i - 1));
                    }
                    d |= c;

                    i--;
                    c = 0;
                    bitIndex++;
                }
                b[j] = (char)d;
                j++;
            }

            // The remaining chars take 7 bits each; k starts at j, which is 1 only when a partial
            // char was written. The bitIndex bound stops reading at the end of the array.
            for (int k = j; k < finit; k++)
            {
                i = 7;
                d = 0;
                while (i > 0 && bitIndex < bitArray.Count)
                {
                    if (bitArray.Get(bitIndex++) == true)
                    {
                        c = (byte)(1 << (i - 1));
                    }
                    else
                    {
                        c = (byte)(0 << (i - 1));
                    }
                    d |= c;

                    i--;
                    c = 0;
                }
                b[k] = (char)d;
            }
            return b;
        }

        /// <summary>
        /// BitArray转成char[]数组不能进行固定数组的样式
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns></returns>
        public static char[] BitArray2CharArrayNotFix(BitArray bitArray)
        {
            // Takes Count / 7 full groups from the start, most significant first, and drops the
            // Count % 7 trailing bits; 9 bits give a single char from the first seven bits. j is
            // 0, so the loop covers every slot.
            int finit = 0;

            //算出需要的数组大小
            finit = bitArray.Count / 7;

            //定义相关的char数组、BitArray数组
            char[] b = new char[finit];
            int j = 0;
            byte c = 0x01;
            byte d = 0x00;
            int i = 0;

            int bitIndex = 0;

            for (int k = j; k < finit; k++)
            {
                i = 7;
                d = 0;
                while (i > 0 && bitIndex < bitArray.Count)
                {
                    if (bitArray.Get(bitIndex++) == true)
                    {
                        c = (byte)(1 << (i - 1));
                    }
                    else
                    {
                        c = (byte)(0 << (i - 1));
                    }
                    d |= c;

                    i--;
                    c = 0;
                }
                b[k] = (char)d;
            }
            return b;
        }

        /// <summary>
        /// 指定URISafeBase64ENUM对象转成字符方式
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string Byte2URISafeBase(byte data)
        {
            // Casts the 0..63 value to the URISafeBase64 enum and returns the matching symbol; a
            // value that matches none of the cases returns an empty string, which the 6-bit
            // decoders append without error.
            string result = "";
            switch ((URISafeBase64)data)
            {
                case URISafeBase64.A:
                    result = "A";
                    break;
                case URISafeBase64.B:
                    result = "B";
                    break;
                case URISafeBase64.C:
                    result = "C";
                    break;
                case URISafeBase64.D:
                    result = "D";
                    break;
                case URISafeBase64.E:
                    result = "E";
                    break;
                case URISafeBase64.F:
                    result = "F";
                    break;
                case URISafeBase64.G:
                    result = "G";
                    break;
                case URISafeBase64.H:
                    result = "H";
                    break;
                case URISafeBase64.I:
                    result = "I";
                    break;
                case URISafeBase64.J:
                    result = "J";
                    break;
                case URISafeBase64.K:
                    result = "K";
                    break;
                case URISafeBase64.L:
                    result = "L";
                    break;
                case URISafeBase64.M:
                    result = "M";
                    break;
                case URISafeBase64.N:
                    result = "N";
                    break;
                case URISafeBase64.O:
                    result = "O";
                    break;
                case URISafeBase64.P:
                    result = "P";
                    break;
                case URISafeBase64.Q:
                    result = "Q";
                    break;
                case URISafeBase64.R:
                    result = "R";
                    break;
                case URISafeBase64.S:
                    result = "S";
                    break;
                case URISafeBase64.T:
                    result = "T";
                    break;
                case URISafeBase64.U:
                    result = "U";
                    break;
                case URISafeBase64.V:
                    result = "V";
                    break;
                case URISafeBase64.W:
                    result = "W";
                    break;
                case URISafeBase64.X:
                    result = "X";
                    break;
                case URISafeBase64.Y:
                    result = "Y";
                    break;
                case URISafeBase64.Z:
                    result = "Z";
                    break;
                case URISafeBase64.a:
                    result = "a";
                    break;
                case URISafeBase64.b:
                    result = "b";
                    break;
                case URISafeBase64.c:
                    result = "c";
                    break;
                case URISafeBase64.d:
                    result = "d";
                    break;
                case URISafeBase64.e:
                    result = "e";
                    break;
                case URISafeBase64.f:
                    result = "f";
                    break;
                case URISafeBase64.g:
                    result = "g";
                    break;
                case URISafeBase64.h:
                    result = "h";
                    break;
                case URISafeBase64.i:
                    result = "i";
                    break;
                case URISafeBase64.j:
                    result = "j";
                    break;
                case URISafeBase64.k:
                    result = "k";
                    break;
                case URISafeBase64.l:
                    result = "l";
                    break;
                case URISafeBase64.m:
                    result = "m";
                    break;
                case URISafeBase64.n:
                    result = "n";
                    break;
                case URISafeBase64.o:
                    result = "o";
                    break;
                case URISafeBase64.p:
                    result = "p";
                    break;
                case URISafeBase64.q:
                    result = "q";
                    break;
                case URISafeBase64.r:
                    result = "r";
                    break;
                case URISafeBase64.s:
                    result = "s";
                    break;
                case URISafeBase64.t:
                    result = "t";
                    break;
                case URISafeBase64.u:
                    result = "u";
                    break;
                case URISafeBase64.v:
                    result = "v";
                    break;
                case URISafeBase64.w:
                    result = "w";
                    break;
                case URISafeBase64.x:
                    result = "x";
                    break;
                case URISafeBase64.y:
                    result = "y";
                    break;
                case URISafeBase64.z:
                    result = "z";
                    break;
                case URISafeBase64.zero:
                    result = "0";
                    break;
                case URISafeBase64.one:
                    result = "1";
                    break;
                case URISafeBase64.two:
                    result = "2";
                    break;
                case URISafeBase64.three:
                    result = "3";
                    break;
                case URISafeBase64.four:
                    result = "4";
                    break;
                case URISafeBase64.five:
                    result = "5";
                    break;
                case URISafeBase64.six:
                    result = "6";
                    break;
                case URISafeBase64.seven:
                    result = "7";
                    break;
                case URISafeBase64.eight:
                    result = "8";
                    break;
                case URISafeBase64.nine:
                    result = "9";
                    break;
                case URISafeBase64.hyphen:
                    result = "-";
                    break;
                case URISafeBase64.underscore:
                    result = "_";
                    break;
            }
            return result;
        }

        /// <summary>
        /// BitArray转成byte[]用来来把BitArray转成字符
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns></returns>
        public static byte[] BitArray2BytesNotFixZeroLeft(BitArray bitArray)
        {
            // Packs the bits into ceil(Count / 8) bytes from index 0, most significant first, with
            // a final partial byte filled from its top bit down so its low bits stay zero.
            // Example: 12 bits 1010 1011 1100 give 0xAB, 0xC0. Empty input gives an empty array.
            int finit = 0;
            if (bitArray.Count % 8 != 0)
            {
                finit = bitArray.Count / 8 + 1;
            }
            else
            {
                finit = bitArray.Count / 8;
            }
            byte[] b = new byte[finit];
            int j = 0;
            byte c = 0x01;
            byte d = 0x00;
            int i = 0;

            int bitIndex = 0;

            for (int k = j; k < finit; k++)
            {
                i = 8;
                d = 0;
                // i counts weights down from 128; the bitIndex check ends a short last group
                // early, leaving its remaining low bits zero.
                while (i > 0 && bitIndex < bitArray.Count)
                {
                    if (bitArray.Get(bitIndex++) == true)
                    {
                        c = (byte)(1 << (i - 1));
                    }
                    else
                    {
                        c = (byte)(0 << (i - 1));
                    }
                    d |= c;

                    i--;
                    c = 0;
                }
                b[k] = d;
            }
            return b;
        }

        /// <summary>
        /// BitArray转成byte[]用来来把BitArray转成字符
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns></returns>
        public static byte[] BitArray2Bytes(BitArray bitArray)
        {
            // Packs the bits into ceil(Count / 8) bytes most significant first, but puts the Count
            // % 8 leftover bits in the first byte, right-aligned, so the padding zeros sit at the
            // front as leading zeros of the number. Example: 12 bits 1010 1011 1100 give 0x0A,
            // 0xBC. BitArray2HexStringFixZeroLeft, BitArray2URNCode40 and BitArray2UInt64 rely on
            // this numeric alignment.
            int finit = 0;
            if (bitArray.Count % 8 != 0)
            {
                finit = bitArray.Count / 8 + 1;
            }
            else
            {
                finit = bitArray.Count / 8;
            }
            byte[] b = new byte[finit];
            int j = 0;
            byte c = 0x01;
            byte d = 0x00;
            int i = 0;

            int bitIndex = 0;

            if (bitArray.Count % 8 != 0)
            {
                // The first byte takes i = Count % 8 bits with weights 2^(i - 1) down to 1; with
                // the 4 leftover bits 1010 it becomes 0x0A.
                i = bitArray.Count % 8;
                while (i > 0)
                {
                    if (bitArray.Get(bitIndex) == true)
                    {
                        c = (byte)(1 << (i - 1));
                    }
                    else
                    {
                        c = (byte)(0 << (i - 1));
                    }
                    d |= c;

                    i--;
                    c = 0;
                    bitIndex++;
                }
                b[j] = d;
                j++;
            }

            // k starts at 1 after a partial first byte, otherwise at 0; every later byte is a full
            // group of 8.
            for (int k = j; k < finit; k++)
            {
                i = 8;
                d = 0;
                while (i > 0 && bitIndex < bitArray.Count)
                {
                    if (bitArray.Get(bitIndex++) == true)
                    {
                        c = (byte)(1 << (i - 1));
                    }
                    else
                    {
                        c = (byte)(0 << (i - 1));
                    }
                    d |= c;

                    i--;
                    c = 0;
                }
                b[k] = d;
            }
            return b;
        }

        /// <summary>
        /// BitArray格式数据转成ulong格式数据
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns></returns>
        public static ulong BitArray2UInt64(BitArray bitArray)
        {
            // Reads the bits as an unsigned big-endian number: BitArray2Bytes right-aligns them in
            // bytes, those bytes are right-aligned again in an 8-byte buffer, and the buffer is
            // reversed so the least significant byte comes first for BitConverter.ToUInt64 on a
            // little-endian machine. Example: the bits of 0x0102 give {01, 02}, the buffer 00..00
            // 01 02, reversed 02 01 00..00, and the value 258.
            byte[] b = BitArray2Bytes(bitArray);    //把BitArray转成Byte
            byte[] b1 = new byte[8];

            int j = b1.Length - 1;
            if (b1.Length >= b.Length)
            {
                for (int i = b.Length - 1; i >= 0; i--)
                {
                    b1[j--] = b[i];
                }
            }
            else //只取后面64位数据
            {
                // With more than 8 bytes only the last 8 are kept, so bits above the low 64 are
                // dropped.
                for (int i = b.Length - 1; i >= b.Length - b1.Length; i--)
                {
                    b1[j--] = b[i];
                }
            }

            //把字节倒序，转成ulong格式的数据
            Array.Reverse(b1);
            return BitConverter.ToUInt64(b1, 0);
        }

        /// <summary>
        /// EPC区按字(16位)写入: 16进制字符串在右侧补0到整字, 例如 SGTIN-198 的50位补成52位
        /// </summary>
        /// <param name="HexString"></param>
        /// <returns></returns>
        public static string HexStringFixWord(string HexString)
        {
            // Rounds the length up to the next multiple of four digits with integer arithmetic:
            // length 13 gives (13 + 3) / 4 * 4 = 16, so three '0' are appended; a length that is
            // already a multiple of 4, including 0, is returned unchanged.
            return HexString.PadRight((HexString.Length + 3) / 4 * 4, '0');
        }

        /// <summary>
        /// 16进制字符串转成byte[]格式
        /// </summary>
        /// <param name="HexString"></param>
        /// <returns></returns>
        public static byte[] HexString2Bytes(string HexString)
        {
            //定义返回值
            byte[] b = new byte[HexString.Length / 2];
            // Reads two characters per byte in base 16, upper or lower case; Length / 2 rounds
            // down, so a trailing odd character is ignored ("0A1" gives {0x0A}). A pair that is
            // not valid hex makes Convert.ToInt32 throw FormatException.
            for (int i = 0; i < b.Length; i++)
            {
                int j = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                b[i] = (byte)j;
            }

            return b;
        }

        /// <summary>
        /// URI64键值对转成byte[]
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] URISafeBase2Bytes(string data)
        {
            // Maps the URI-safe Base64 alphabet to its index: 'A'-'Z' 0-25, 'a'-'z' 26-51, '0'-'9'
            // 52-61, '-' 62, '_' 63. The output has one byte per character; a character outside
            // the alphabet matches no branch and keeps 0, the same value as 'A'.
            char[] c = data.ToCharArray();
            byte[] b = new byte[c.Length];
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 'A') { b[i] = 0; }
                else if (c[i] == 'B') { b[i] = 1; }
                else if (c[i] == 'C') { b[i] = 2; }
                else if (c[i] == 'D') { b[i] = 3; }
                else if (c[i] == 'E') { b[i] = 4; }
                else if (c[i] == 'F') { b[i] = 5; }
                else if (c[i] == 'G') { b[i] = 6; }
                else if (c[i] == 'H') { b[i] = 7; }
                else if (c[i] == 'I') { b[i] = 8; }
                else if (c[i] == 'J') { b[i] = 9; }
                else if (c[i] == 'K') { b[i] = 10; }
                else if (c[i] == 'L') { b[i] = 11; }
                else if (c[i] == 'M') { b[i] = 12; }
                else if (c[i] == 'N') { b[i] = 13; }
                else if (c[i] == 'O') { b[i] = 14; }
                else if (c[i] == 'P') { b[i] = 15; }
                else if (c[i] == 'Q') { b[i] = 16; }
                else if (c[i] == 'R') { b[i] = 17; }
                else if (c[i] == 'S') { b[i] = 18; }
                else if (c[i] == 'T') { b[i] = 19; }
                else if (c[i] == 'U') { b[i] = 20; }
                else if (c[i] == 'V') { b[i] = 21; }
                else if (c[i] == 'W') { b[i] = 22; }
                else if (c[i] == 'X') { b[i] = 23; }
                else if (c[i] == 'Y') { b[i] = 24; }
                else if (c[i] == 'Z') { b[i] = 25; }
                else if (c[i] == 'a') { b[i] = 26; }
                else if (c[i] == 'b') { b[i] = 27; }
                else if (c[i] == 'c') { b[i] = 28; }
                else if (c[i] == 'd') { b[i] = 29; }
                else if (c[i] == 'e') { b[i] = 30; }
                else if (c[i] == 'f') { b[i] = 31; }
                else if (c[i] == 'g') { b[i] = 32; }
                else if (c[i] == 'h') { b[i] = 33; }
                else if (c[i] == 'i') { b[i] = 34; }
                else if (c[i] == 'j') { b[i] = 35; }
                else if (c[i] == 'k') { b[i] = 36; }
                else if (c[i] == 'l') { b[i] = 37; }
                else if (c[i] == 'm') { b[i] = 38; }
                else if (c[i] == 'n') { b[i] = 39; }
                else if (c[i] == 'o') { b[i] = 40; }
                else if (c[i] == 'p') { b[i] = 41; }
                else if (c[i] == 'q') { b[i] = 42; }
                else if (c[i] == 'r') { b[i] = 43; }
                else if (c[i] == 's') { b[i] = 44; }
                else if (c[i] == 't') { b[i] = 45; }
                else if (c[i] == 'u') { b[i] = 46; }
                else if (c[i] == 'v') { b[i] = 47; }
                else if (c[i] == 'w') { b[i] = 48; }
                else if (c[i] == 'x') { b[i] = 49; }
                else if (c[i] == 'y') { b[i] = 50; }
                else if (c[i] == 'z') { b[i] = 51; }
                else if (c[i] == '0') { b[i] = 52; }
                else if (c[i] == '1') { b[i] = 53; }
                else if (c[i] == '2') { b[i] = 54; }
                else if (c[i] == '3') { b[i] = 55; }
                else if (c[i] == '4') { b[i] = 56; }
                else if (c[i] == '5') { b[i] = 57; }
                else if (c[i] == '6') { b[i] = 58; }
                else if (c[i] == '7') { b[i] = 59; }
                else if (c[i] == '8') { b[i] = 60; }
                else if (c[i] == '9') { b[i] = 61; }
                else if (c[i] == '-') { b[i] = 62; }
                else if (c[i] == '_') { b[i] = 63; }
            }
            return b;
        }

        /// <summary>
        /// URNCode40转成byte[] from URN Code 40 format
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] URNCode402Bytes(string data)
        {
            // The table has capitals only; host names are case-insensitive, so lower case is
            // written as its capital.
            char[] c = data.ToUpper().ToCharArray();
            // One byte per input character, so positions stay aligned with the text. The listed
            // punctuation reaches continue and leaves 0 in its slot instead of being removed; 0 is
            // also the value for '\0' and for any character not listed. Letters take 1-26, '-' '.'
            // ':' take 27-29 and digits take 30-39, the base-40 digits that URNCode402BitArray
            // packs.
            byte[] b = new byte[c.Length];
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == '/') { continue; }
                else if (c[i] == ';') { continue; }
                else if (c[i] == '<') { continue; }
                else if (c[i] == '=') { continue; }
                else if (c[i] == '>') { continue; }
                else if (c[i] == '?') { continue; }
                else if (c[i] == '@') { continue; }
                else if (c[i] == 'A') { b[i] = 1; }
                else if (c[i] == 'B') { b[i] = 2; }
                else if (c[i] == 'C') { b[i] = 3; }
                else if (c[i] == 'D') { b[i] = 4; }
                else if (c[i] == 'E') { b[i] = 5; }
                else if (c[i] == 'F') { b[i] = 6; }
                else if (c[i] == 'G') { b[i] = 7; }
                else if (c[i] == 'H') { b[i] = 8; }
                else if (c[i] == 'I') { b[i] = 9; }
                else if (c[i] == 'J') { b[i] = 10; }
                else if (c[i] == 'K') { b[i] = 11; }
                else if (c[i] == 'L') { b[i] = 12; }
                else if (c[i] == 'M') { b[i] = 13; }
                else if (c[i] == 'N') { b[i] = 14; }
                else if (c[i] == 'O') { b[i] = 15; }
                else if (c[i] == 'P') { b[i] = 16; }
                else if (c[i] == 'Q') { b[i] = 17; }
                else if (c[i] == 'R') { b[i] = 18; }
                else if (c[i] == 'S') { b[i] = 19; }
                else if (c[i] == 'T') { b[i] = 20; }
                else if (c[i] == 'U') { b[i] = 21; }
                else if (c[i] == 'V') { b[i] = 22; }
                else if (c[i] == 'W') { b[i] = 23; }
                else if (c[i] == 'X') { b[i] = 24; }
                else if (c[i] == 'Y') { b[i] = 25; }
                else if (c[i] == 'Z') { b[i] = 26; }
                else if (c[i] == '0') { b[i] = 30; }
                else if (c[i] == '1') { b[i] = 31; }
                else if (c[i] == '2') { b[i] = 32; }
                else if (c[i] == '3') { b[i] = 33; }
                else if (c[i] == '4') { b[i] = 34; }
                else if (c[i] == '5') { b[i] = 35; }
                else if (c[i] == '6') { b[i] = 36; }
                else if (c[i] == '7') { b[i] = 37; }
                else if (c[i] == '8') { b[i] = 38; }
                else if (c[i] == '9') { b[i] = 39; }
                else if (c[i] == '-') { b[i] = 27; }
                else if (c[i] == '.') { b[i] = 28; }
                else if (c[i] == ':') { b[i] = 29; }
                else if (c[i] == '\0') { b[i] = 0; }
            }
            return b;
        }

        /// <summary>
        /// Characters6bitAlphanumeric转成byte[]格式 from Characters6bitAlphanumeric格式
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] Characters6bitAlphanumeric2Bytes(string data)
        {
            char[] c = data.ToCharArray();
            // One output byte per character; every listed value is below 64, so each fits the
            // 6-bit groups that Characters6bitAlphanumeric2BitArray writes.
            byte[] b = new byte[c.Length];
            for (int i = 0; i < c.Length; i++)
            {
                // The digits and symbols take their ASCII code values (48..57, 45, 35, 47, 32);
                // letters are 1..26. A character not listed leaves 0.
                if (c[i] == 'A') { b[i] = 1; }
                else if (c[i] == 'B') { b[i] = 2; }
                else if (c[i] == 'C') { b[i] = 3; }
                else if (c[i] == 'D') { b[i] = 4; }
                else if (c[i] == 'E') { b[i] = 5; }
                else if (c[i] == 'F') { b[i] = 6; }
                else if (c[i] == 'G') { b[i] = 7; }
                else if (c[i] == 'H') { b[i] = 8; }
                else if (c[i] == 'I') { b[i] = 9; }
                else if (c[i] == 'J') { b[i] = 10; }
                else if (c[i] == 'K') { b[i] = 11; }
                else if (c[i] == 'L') { b[i] = 12; }
                else if (c[i] == 'M') { b[i] = 13; }
                else if (c[i] == 'N') { b[i] = 14; }
                else if (c[i] == 'O') { b[i] = 15; }
                else if (c[i] == 'P') { b[i] = 16; }
                else if (c[i] == 'Q') { b[i] = 17; }
                else if (c[i] == 'R') { b[i] = 18; }
                else if (c[i] == 'S') { b[i] = 19; }
                else if (c[i] == 'T') { b[i] = 20; }
                else if (c[i] == 'U') { b[i] = 21; }
                else if (c[i] == 'V') { b[i] = 22; }
                else if (c[i] == 'W') { b[i] = 23; }
                else if (c[i] == 'X') { b[i] = 24; }
                else if (c[i] == 'Y') { b[i] = 25; }
                else if (c[i] == 'Z') { b[i] = 26; }
                else if (c[i] == '0') { b[i] = 48; }
                else if (c[i] == '1') { b[i] = 49; }
                else if (c[i] == '2') { b[i] = 50; }
                else if (c[i] == '3') { b[i] = 51; }
                else if (c[i] == '4') { b[i] = 52; }
                else if (c[i] == '5') { b[i] = 53; }
                else if (c[i] == '6') { b[i] = 54; }
                else if (c[i] == '7') { b[i] = 55; }
                else if (c[i] == '8') { b[i] = 56; }
                else if (c[i] == '9') { b[i] = 57; }
                else if (c[i] == '-') { b[i] = 45; }
                else if (c[i] == '#') { b[i] = 35; }
                else if (c[i] == '/') { b[i] = 47; }
                else if (c[i] == ' ') { b[i] = 32; }
            }
            return b;
        }

        /// <summary>
        /// 计算出指定的EncodingIndicator VariableLengthInteger后面设置的Numeric长度
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        public static int CalculateVariableLengthIntegerWithoutEncodingIndicator(string Data)
        {
            // Bits needed to hold any number with Data.Length decimal digits: ceil(n * log2 10).
            // Example: 12 digits give ceil(39.86) = 40, and an empty string gives 0. Only the
            // length counts, not the digits themselves, so leading zeros still take bits.
            return (int)(Math.Ceiling(Data.Length * Math.Log(10) / Math.Log(2)));
        }


        /// <summary>
        /// 计算出指定的EncodingIndicator VariableLengthInteger后面设置的Numeric长度
        /// </summary>
        /// <param name="Length"></param>
        /// <returns></returns> 
        public static int CalculateVariableLengthIntegerWithoutEncodingIndicator(int Length)
        {
            // Same formula from a digit count, matching the width
            // BitArray_VariableLengthAlphanumeric2SerialString reads for VariableLengthInteger: 20
            // digits give ceil(66.44) = 67.
            return (int)(Math.Ceiling(Length * Math.Log(10) / Math.Log(2)));
        }
        #endregion
        #endregion
    }
}
