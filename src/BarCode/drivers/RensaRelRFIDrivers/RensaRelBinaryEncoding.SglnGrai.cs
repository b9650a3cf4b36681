/*
 * Turns SGLN and GRAI identifier parts into bit sequences, in three fixed-length layouts (SGLN
 * 195, GRAI 96 and GRAI 170) and three variable-length "plus" layouts. The fixed layouts write an
 * 8-bit header, a 3-bit filter and a 3-bit partition code chosen from the digit count of Prefix.
 * They then right-align Prefix and Item into widths whose sum never changes, and fill the
 * remaining bits with the serial. The plus layouts write a header, a toggle bit, the filter, the
 * digits of prefix, item and checksum, an encoding indicator, a 5-bit serial length and serial
 * bits sized by that indicator; the ++ form adds a hostname extension. Each method stands alone,
 * reads no instance state, calls only static RensaRelCommon helpers and returns a new BitArray
 * whose index 0 is the first bit written.
 */
using System;
using System.Collections;
using System.Linq;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryEncoding
    {
        #region Core funtion 195 bits binary
        /// <summary>
        /// Builds a 195-bit array: bits 0–7 header, 8–10 filter, 11–13 partition, 14–54 prefix plus
        /// item (41 bits in every partition), and 55–194 the serial's character bits. Prefix and
        /// Item must be digit strings that fit in a ulong, because Convert.ToUInt64 throws
        /// FormatException on other characters and OverflowException above the ulong range. Prefix
        /// and Serial must be non-null, since their Length and ToCharArray are read.
        /// </summary>
        public BitArray SGLN195ToBinary(string Prefix, string Item, string Serial, SGLNFilterValue sGLNFilterValue)
        {
            BitArray bitArray = new BitArray(195);
            // The layout loop reads indices 0 to 7 of this result, so the helper chain must return
            // at least 8 bits.
            BitArray bitArrayHeader = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(57));
            // The filter bits come from the enum's numeric value cast to byte; the layout loop
            // reads three of them.
            BitArray bitArrayFilter = RensaRelCommon.Inter2BitArray((byte)sGLNFilterValue, 3);
            // Only AllOthers is overridden here: whatever Inter2BitArray returned for it is
            // replaced by three false bits, and every other member keeps its converted bits.
            switch (sGLNFilterValue)
            {
                case SGLNFilterValue.AllOthers:
                    bitArrayFilter.Set(0, false);
                    bitArrayFilter.Set(1, false);
                    bitArrayFilter.Set(2, false);
                    break;
            }
            // Leading zeros change nothing in the parsed value but still count toward
            // Prefix.Length, which picks the partition. For example, "0614141" parses to 614141,
            // yet its length of 7 selects partition 101 and a 24-bit prefix field.
            ulong ulPrefix = Convert.ToUInt64(Prefix);
            ulong ulItem = Convert.ToUInt64(Item);
            char[] charSerial = Serial.ToCharArray();
            // Index 0 of the partition is written first into the output, at bit 11, so each case
            // below lists the code from left to right.
            BitArray bitArrayPartition = new BitArray(3);
            BitArray bitArrayPrefix;
            BitArray bitArrayItem;
            BitArray bitArrayStringOrNumeric135;
            BitArray bitArrayConvertLongBitArray;

            //computer the prefix condition
            int nCurrent = 0;
            // Sized at 140 once the prefix and item fields are known, because 195 − 55 = 140.
            BitArray bitArrayResidualSerial;
            int nPrefixLength = Prefix.Length;
            // Prefix digit count picks the partition code and the prefix/item widths: 12→000 with
            // 40/1, 11→001 with 37/4, 10→010 with 34/7, 9→011 with 30/11, 8→100 with 27/14, 7→101
            // with 24/17, 6→110 with 20/21. Each pair sums to 41, which is why the serial offset
            // later can be the constant 55.
            switch (nPrefixLength)
            {
                case 12:
                    bitArrayPartition.Set(0, false);
                    bitArrayPartition.Set(1, false);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(40);
                    bitArrayItem = new BitArray(1);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 11:
                    bitArrayPartition.Set(0, false);
                    bitArrayPartition.Set(1, false);
                    bitArrayPartition.Set(2, true);
                    bitArrayPrefix = new BitArray(37);
                    bitArrayItem = new BitArray(4);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 10:
                    bitArrayPartition.Set(0, false);
                    bitArrayPartition.Set(1, true);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(34);
                    bitArrayItem = new BitArray(7);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 9:
                    bitArrayPartition.Set(0, false);
                    bitArrayPartition.Set(1, true);
                    bitArrayPartition.Set(2, true);
                    bitArrayPrefix = new BitArray(30);
                    bitArrayItem = new BitArray(11);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 8:
                    bitArrayPartition.Set(0, true);
                    bitArrayPartition.Set(1, false);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(27);
                    bitArrayItem = new BitArray(14);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 7:
                    bitArrayPartition.Set(0, true);
                    bitArrayPartition.Set(1, false);
                    bitArrayPartition.Set(2, true);
                    bitArrayPrefix = new BitArray(24);
                    bitArrayItem = new BitArray(17);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 6:
                    bitArrayPartition.Set(0, true);
                    bitArrayPartition.Set(1, true);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(20);
                    bitArrayItem = new BitArray(21);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                // Any other length, including fewer than 6 or more than 12 digits, falls back to
                // the same code and widths as the 6-digit case.
                default:
                    bitArrayPartition.Set(0, true);
                    bitArrayPartition.Set(1, true);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(20);
                    bitArrayItem = new BitArray(21);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
            }
            // Right-aligned copy: both arrays are walked from their last index downward. When the
            // conversion is longer than the field, only its last Count bits are kept. When it is
            // shorter, the field's low indices stay false. For example, if the conversion held 64
            // bits, a 40-bit field receives indices 63 down to 24 into positions 39 down to 0.
            nCurrent = bitArrayPrefix.Count - 1;
            if (bitArrayPrefix.Count <= bitArrayConvertLongBitArray.Count)
            {
                for (int i = bitArrayConvertLongBitArray.Count - 1; i >= bitArrayConvertLongBitArray.Count - bitArrayPrefix.Count; i--)
                {
                    bitArrayPrefix.Set(nCurrent--, bitArrayConvertLongBitArray.Get(i));
                }
            }
            else
            {
                for (int i = bitArrayConvertLongBitArray.Count - 1; i >= 0; i--)
                {
                    bitArrayPrefix.Set(nCurrent--, bitArrayConvertLongBitArray.Get(i));
                }
            }

            // The item field uses the same right-aligned copy. In the 12-digit case the field is a
            // single bit, so only the conversion's last bit survives.
            nCurrent = bitArrayItem.Count - 1;
            if (bitArrayItem.Count <= bitArrayStringOrNumeric135.Count)
            {
                for (int i = bitArrayStringOrNumeric135.Count - 1; i >= bitArrayStringOrNumeric135.Count - bitArrayItem.Count; i--)
                {
                    bitArrayItem.Set(nCurrent--, bitArrayStringOrNumeric135.Get(i));
                }
            }
            else
            {
                for (int i = bitArrayStringOrNumeric135.Count - 1; i >= 0; i--)
                {
                    bitArrayItem.Set(nCurrent--, bitArrayStringOrNumeric135.Get(i));
                }
            }

            bitArrayResidualSerial = new BitArray(140);
            // The conversion variable is reused for the serial's character bits; this is only
            // sound because the prefix copy above has already finished reading it.
            bitArrayConvertLongBitArray = RensaRelCommon.CharArray2BitArray(charSerial);
            // Left-aligned copy from index 0. A conversion longer than 140 bits is cut off at 140.
            // A shorter one leaves the trailing positions false; for example, a 100-bit conversion
            // fills 0–99 and leaves 100–139 false.
            if (bitArrayResidualSerial.Count <= bitArrayConvertLongBitArray.Count)
            {
                for (int i = 0; i < bitArrayResidualSerial.Count; i++)
                {
                    bitArrayResidualSerial.Set(i, bitArrayConvertLongBitArray.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < bitArrayConvertLongBitArray.Count; i++)
                {
                    bitArrayResidualSerial.Set(i, bitArrayConvertLongBitArray.Get(i));
                }
            }

            // Each index is tested against consecutive ranges, and each range's offset converts
            // the output index back to its source field. Indices 195 to 197 match none of the
            // ranges, so no Set runs for them.
            for (int i = 0; i < 198; i++)
            {
                if (i < 8) { bitArray.Set(i, bitArrayHeader.Get(i)); }
                if (i >= 8 && i < 11) { bitArray.Set(i, bitArrayFilter.Get(i - 8)); }
                if (i >= 11 && i < 14) { bitArray.Set(i, bitArrayPartition.Get(i - 11)); }
                if (i >= 14 && i < (14 + bitArrayPrefix.Count)) { bitArray.Set(i, bitArrayPrefix.Get(i - 14)); }
                if (i >= (14 + bitArrayPrefix.Count) && i < (14 + bitArrayPrefix.Count + bitArrayItem.Count)) { bitArray.Set(i, bitArrayItem.Get(i - (14 + bitArrayPrefix.Count))); }
                // The subtraction of 55 equals 14 + 41 for every partition. If the prefix/item
                // widths ever stopped summing to 41, both this offset and the 140-bit serial size
                // would have to change with them.
                if (i >= (14 + bitArrayPrefix.Count + bitArrayItem.Count) && i < 195) { bitArray.Set(i, bitArrayResidualSerial.Get(i - 55)); }
            }

            return bitArray;
        }
        #endregion

        #region SGLN+ 5 Core Encoding
        /// <summary>
        /// Builds a variable-length array: 8 header bits, 1 toggle bit, 3 filter bits, K bits from
        /// String2FixedLengthNumeric, a 3-bit indicator, a 5-bit serial length and S serial bits.
        /// Its total length is 20 + K + S. S depends on the encoding indicator and on
        /// Serial.Length, not on the size of the helper's output.
        /// </summary>
        public BitArray SGLNPlusToBinary(bool Toggle, string Prefix, string Item, string checksum, EncodingIndicator encodingIndicator, string Serial, SGLNFilterValue sGLNFilterValue)
        {
            BitArray bitArray;
            BitArray bitArrayHeader = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(242));
            BitArray bitArrayFilter = RensaRelCommon.Inter2BitArray((byte)sGLNFilterValue, 3);
            switch (sGLNFilterValue)
            {
                case SGLNFilterValue.AllOthers:
                    bitArrayFilter.Set(0, false);
                    bitArrayFilter.Set(1, false);
                    bitArrayFilter.Set(2, false);
                    break;
            }
            // The toggle is one bit, true exactly when Toggle is true, and it sits alone at output
            // index 8.
            BitArray bitArrayToggle = new BitArray(1);
            if (Toggle)
            {
                bitArrayToggle.Set(0, true);
            }
            else
            {
                bitArrayToggle.Set(0, false);
            }
            // The three strings are joined with no separator, so the boundaries between prefix,
            // item and checksum are not recorded in the bits; only the combined digit string
            // reaches String2FixedLengthNumeric.
            string PrefixItemChecksum = Prefix + Item + checksum;
            char[] charSerial = Serial.ToCharArray();
            // The sizes given here (56, 3, 5) are replaced by helper results a few lines down. The
            // layout uses the Count of whatever those helpers return, so these initial sizes do
            // not fix the layout.
            BitArray bitArrayPartition = new BitArray(3);
            BitArray bitArrayPrefixItemChecksum = new BitArray(56);
            BitArray bitArrayEncodingIndicator = new BitArray(3);
            BitArray bitArraySerialNET = new BitArray(5);
            BitArray bitArraySerial = new BitArray(1);
            bitArrayPartition.Set(0, false);
            bitArrayPartition.Set(1, false);
            bitArrayPartition.Set(2, false);
            // K, the Count of this returned array, shifts every later field. The indicator starts
            // at 12 + K, the length at 15 + K and the serial at 20 + K.
            bitArrayPrefixItemChecksum = RensaRelCommon.String2FixedLengthNumeric(PrefixItemChecksum);
            bitArrayEncodingIndicator = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3);
            int nSerialLength = Serial.Length;
            // The length is counted in characters and converted into 5 bits, which can express 0
            // to 31.
            bitArraySerialNET = RensaRelCommon.Inter2BitArray((byte)nSerialLength, 5);
            // This array is the serial field actually placed in the output. Each case sizes it
            // from the character count, and the helper's bits are then copied into it.
            BitArray bitAraySerialTemp = new BitArray(1);
            switch (encodingIndicator)
            {
                // Integer serials use ceil(length × log2 10) bits, enough for any number with that
                // many digits. For example, "12345" gives 5 × 3.3219 = 16.61, so 17 bits; "0"
                // gives 4 bits. An empty Serial makes Convert.ToUInt64 throw FormatException.
                case EncodingIndicator.VariableLengthInteger:
                    ulong u = Convert.ToUInt64(Serial);
                    int n = (int)Math.Ceiling(Serial.Length * Math.Log(10) / Math.Log(2));
                    bitArraySerial = RensaRelCommon.Long2BitArray(u, n);
                    bitAraySerialTemp = new BitArray(n);
                    break;
                // Hex serials take 4 bits per character; for example, "1A2B" gives 16 bits.
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    bitArraySerial = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    bitAraySerialTemp = new BitArray(nSerialLength * 4);
                    break;
                // Lowercase hex goes through the same helper with the same 4-bit width as
                // uppercase, so the two cases differ only in the indicator bits.
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    bitArraySerial = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    bitAraySerialTemp = new BitArray(nSerialLength * 4);
                    break;
                // Six bits per character; for example, a 10-character serial gives a 60-bit field.
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    bitArraySerial = RensaRelCommon.URISafeBase2BitArray(Serial, 6);
                    bitAraySerialTemp = new BitArray(nSerialLength * 6);
                    break;
                // Seven bits per character; for example, an 8-character serial gives a 56-bit
                // field.
                case EncodingIndicator.VariableLength7bitASCII:
                    bitArraySerial = RensaRelCommon.CharArray2BitArray(charSerial.ToArray());
                    bitAraySerialTemp = new BitArray(nSerialLength * 7);
                    break;
                // Every 3 characters take 16 bits, rounded up to whole groups. For example, 7
                // characters give ceil(7 / 3.0m) = 3 groups, so 48 bits. The decimal literal keeps
                // the division fractional; integer division would give 2 and drop the partial
                // group.
                case EncodingIndicator.VariableLengthURNCode:
                    bitArraySerial = RensaRelCommon.URNCode402BitArray(Serial);
                    bitAraySerialTemp = new BitArray((int)Math.Ceiling(nSerialLength / 3.0m) * 16);
                    break;
                // Neither array is replaced, so both keep their initial one-bit size with the
                // default false value, and the serial field becomes a single false bit.
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                // Any indicator not listed is encoded like 7-bit ASCII.
                default:
                    bitArraySerial = RensaRelCommon.CharArray2BitArray(charSerial.ToArray());
                    bitAraySerialTemp = new BitArray(nSerialLength * 7);
                    break;
            }
            int bitLen = bitAraySerialTemp.Count;
            // Left-aligned copy of the helper output into the computed width: extra helper bits
            // are cut off, and missing ones leave trailing false bits.
            if (bitAraySerialTemp.Count <= bitArraySerial.Count)
            {
                for (int i = 0; i < bitAraySerialTemp.Count; i++)
                {
                    bitAraySerialTemp.Set(i, bitArraySerial.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < bitArraySerial.Count; i++)
                {
                    bitAraySerialTemp.Set(i, bitArraySerial.Get(i));
                }
            }
            // The total is the sum of the placed fields. The partition bits built above are not
            // part of it.
            int totalLen = bitArrayHeader.Count + bitArrayToggle.Count + bitArrayFilter.Count + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Count + bitAraySerialTemp.Count;
            bitArray = new BitArray(totalLen);
            // Bits 0–7 take the header, 8 the toggle and 9–11 the filter; each later field starts
            // where the previous one ends. For example, if K were 56, the indicator would fill
            // 68–70, the length 71–75, and the serial would start at 76.
            for (int i = 0; i < totalLen; i++)
            {

                if (i < 8) { bitArray.Set(i, bitArrayHeader.Get(i)); }
                if (i == 8) { bitArray.Set(i, bitArrayToggle.Get(0)); }
                if (i >= 9 && i < 12) { bitArray.Set(i, bitArrayFilter.Get(i - 9)); }
                if (i >= 12 && i < (12 + bitArrayPrefixItemChecksum.Count)) { bitArray.Set(i, bitArrayPrefixItemChecksum.Get(i - 12)); }
                if (i >= (12 + bitArrayPrefixItemChecksum.Count) && i < (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count)) { bitArray.Set(i, bitArrayEncodingIndicator.Get(i - (12 + bitArrayPrefixItemChecksum.Count))); }
                if (i >= (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count) && i < (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Count)) { bitArray.Set(i, bitArraySerialNET.Get(i - (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count))); }
                // For a BitArray, Length and Count return the same value, so this lower bound
                // lines up with the upper bound of the length field.
                if (i >= (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Length) && i < (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Count + bitAraySerialTemp.Count)) { bitArray.Set(i, bitAraySerialTemp.Get(i - (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Count))); }
            }

            return bitArray;
        }
        #endregion

        #region SGLN+ ++ 6 Core Encoding
        /// <summary>
        /// Lays out the same fields as SGLNPlusToBinary under a different header constant, then
        /// appends an extension after the serial: 1 hostname-indicator bit, 6 hostname-length bits
        /// and the hostname bits. Total length is 20 + K + S + 7 + H.
        /// </summary>
        public BitArray SGLNPlusPlusToBinary(bool Toggle, string Prefix, string Item, string checksum, EncodingIndicator encodingIndicator, string Serial, SGLNFilterValue sGLNFilterValue, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator)
        {
            BitArray bitArray;
            // Only the header constant differs from the plus layout at this point; the field order
            // up to the serial is the same.
            BitArray bitArrayHeader = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(233));
            BitArray bitArrayFilter = RensaRelCommon.Inter2BitArray((byte)sGLNFilterValue, 3);
            switch (sGLNFilterValue)
            {
                case SGLNFilterValue.AllOthers:
                    bitArrayFilter.Set(0, false);
                    bitArrayFilter.Set(1, false);
                    bitArrayFilter.Set(2, false);
                    break;
            }
            BitArray bitArrayToggle = new BitArray(1);
            if (Toggle)
            {
                bitArrayToggle.Set(0, true);
            }
            else
            {
                bitArrayToggle.Set(0, false);
            }
            // The digit string is built and converted exactly as in SGLNPlusToBinary, so the K-bit
            // field has the same size rules.
            string PrefixItemChecksum = Prefix + Item + checksum;
            char[] charSerial = Serial.ToCharArray();
            BitArray bitArrayPartition = new BitArray(3);
            BitArray bitArrayPrefixItemChecksum = new BitArray(56);
            BitArray bitArrayEncodingIndicator = new BitArray(3);
            BitArray bitArraySerialNET = new BitArray(5);
            BitArray bitArraySerial = new BitArray(1);
            bitArrayPartition.Set(0, false);
            bitArrayPartition.Set(1, false);
            bitArrayPartition.Set(2, false);
            bitArrayPrefixItemChecksum = RensaRelCommon.String2FixedLengthNumeric(PrefixItemChecksum);
            bitArrayEncodingIndicator = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3);
            // Serial length goes into 5 bits, as in the plus form.
            int nSerialLength = Serial.Length;
            bitArraySerialNET = RensaRelCommon.Inter2BitArray((byte)nSerialLength, 5);
            BitArray bitArraySerialTemp = new BitArray(1);
            // The serial widths per indicator match SGLNPlusToBinary. For example, an integer
            // serial "999" gets ceil(3 × 3.3219) = 10 bits.
            switch (encodingIndicator)
            {
                case EncodingIndicator.VariableLengthInteger:
                    ulong u = Convert.ToUInt64(Serial);
                    int n = (int)Math.Ceiling(Serial.Length * Math.Log(10) / Math.Log(2));
                    bitArraySerial = RensaRelCommon.Long2BitArray(u, n);
                    bitArraySerialTemp = new BitArray(n);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    bitArraySerial = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    bitArraySerialTemp = new BitArray(nSerialLength * 4);
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    bitArraySerial = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    bitArraySerialTemp = new BitArray(nSerialLength * 4);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    bitArraySerial = RensaRelCommon.URISafeBase2BitArray(Serial, 6);
                    bitArraySerialTemp = new BitArray(nSerialLength * 6);
                    break;
                case EncodingIndicator.VariableLength7bitASCII:
                    bitArraySerial = RensaRelCommon.CharArray2BitArray(charSerial.ToArray());
                    bitArraySerialTemp = new BitArray(nSerialLength * 7);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    bitArraySerial = RensaRelCommon.URNCode402BitArray(Serial);
                    bitArraySerialTemp = new BitArray((int)Math.Ceiling(nSerialLength / 3.0m) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    bitArraySerial = RensaRelCommon.CharArray2BitArray(charSerial.ToArray());
                    bitArraySerialTemp = new BitArray(nSerialLength * 7);
                    break;
            }
            int bitLen = bitArraySerialTemp.Count;
            // Left-aligned copy into the computed serial width. It must finish before
            // bitArraySerial is reused for the hostname below.
            if (bitArraySerialTemp.Count <= bitArraySerial.Count)
            {
                for (int i = 0; i < bitArraySerialTemp.Count; i++)
                {
                    bitArraySerialTemp.Set(i, bitArraySerial.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < bitArraySerial.Count; i++)
                {
                    bitArraySerialTemp.Set(i, bitArraySerial.Get(i));
                }
            }

            // Extension fields: encoding indicator, hostname length, then hostname bits, in that
            // order.
            BitArray bitArrayHostNameEncodingIndicatorTemp = new BitArray(1);
            BitArray bitArrayHostnameLengthTemp = new BitArray(1);
            BitArray bitArrayHostnameTemp;
            // The hostname indicator is converted into a single bit.
            bitArrayHostNameEncodingIndicatorTemp = RensaRelCommon.Inter2BitArray((byte)hostNameEncodingIndicator,1);
            int nhostnameLength = hostname.Length;
            bitArrayHostnameTemp = new BitArray(1);
            // The hostname's character count goes into 6 bits, which can express 0 to 63.
            bitArrayHostnameLengthTemp = RensaRelCommon.Inter2BitArray((byte)nhostnameLength, 6);
            // The hostname's conversion is stored in bitArraySerial. The serial bits are already
            // in bitArraySerialTemp, so moving this block above the serial copy would place
            // hostname bits in the serial field. For a 7-character hostname, URN code gives
            // ceil(7/3) × 16 = 48 bits and 7-bit ASCII gives 49.
            switch (hostNameEncodingIndicator)
            {
                case HostNameEncodingIndicator.URNCODE40:
                    bitArraySerial= RensaRelCommon.URNCode402BitArray(hostname);
                    bitArrayHostnameTemp = new BitArray((int)Math.Ceiling(nhostnameLength / 3.0m) * 16);
                    break;
                case HostNameEncodingIndicator.ASCII7BIT:
                    bitArraySerial = RensaRelCommon.CharArray2BitArray(hostname.ToCharArray().ToArray());
                    bitArrayHostnameTemp = new BitArray(nhostnameLength * 7);
                    break;
                // Here the hostname field stays at one bit. bitArraySerial still holds the
                // serial's conversion, so the copy below takes that array's first bit.
                default:

                    break;
            }
            int bitLenHostname = bitArrayHostnameTemp.Count;
            // Left-aligned copy of the hostname conversion into its computed width, truncating or
            // leaving trailing false bits.
            if (bitArrayHostnameTemp.Count <= bitArraySerial.Count)
            {
                for (int i = 0; i < bitArrayHostnameTemp.Count; i++)
                {
                    bitArrayHostnameTemp.Set(i, bitArraySerial.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < bitArraySerial.Count; i++)
                {
                    bitArrayHostnameTemp.Set(i, bitArraySerial.Get(i));
                }
            }
            // The extension is assembled with one running index, in the order indicator, length,
            // hostname. For example, a 7-character 7-bit ASCII hostname gives 1 + 6 + 49 = 56
            // bits.
            BitArray bitArrayExstensionTemp = new BitArray(bitArrayHostNameEncodingIndicatorTemp.Count + bitArrayHostnameLengthTemp.Count + bitArrayHostnameTemp.Count);
            int nHostnamrCurrentLen = 0;
            for (int i =0;i<bitArrayHostNameEncodingIndicatorTemp.Count;i++)
            {
                bitArrayExstensionTemp.Set(nHostnamrCurrentLen++, bitArrayHostNameEncodingIndicatorTemp.Get(i));
            }
            for (int i = 0; i < bitArrayHostnameLengthTemp.Count; i++)
            {
                bitArrayExstensionTemp.Set(nHostnamrCurrentLen++, bitArrayHostnameLengthTemp.Get(i));
            }
            for (int i = 0; i < bitArrayHostnameTemp.Count; i++)
            {
                bitArrayExstensionTemp.Set(nHostnamrCurrentLen++, bitArrayHostnameTemp.Get(i));
            }

            // The extension's Count is added last, matching its place after the serial in the
            // layout loop.
            int totalLen = bitArrayHeader.Count + bitArrayToggle.Count + bitArrayFilter.Count + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Count + bitArraySerialTemp.Count+bitArrayExstensionTemp.Count;
            bitArray = new BitArray(totalLen);
            // Same field offsets as SGLNPlusToBinary for header through serial; the extension
            // fills the remaining indices.
            for (int i = 0; i < totalLen; i++)
            {
                if (i < 8) { bitArray.Set(i, bitArrayHeader.Get(i)); }
                if (i == 8) { bitArray.Set(i, bitArrayToggle.Get(0)); }
                if (i >= 9 && i < 12) { bitArray.Set(i, bitArrayFilter.Get(i - 9)); }
                if (i >= 12 && i < (12 + bitArrayPrefixItemChecksum.Count)) { bitArray.Set(i, bitArrayPrefixItemChecksum.Get(i - 12)); }
                if (i >= (12 + bitArrayPrefixItemChecksum.Count) && i < (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count)) { bitArray.Set(i, bitArrayEncodingIndicator.Get(i - (12 + bitArrayPrefixItemChecksum.Count))); }
                if (i >= (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count) && i < (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Count)) { bitArray.Set(i, bitArraySerialNET.Get(i - (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count))); }
                if (i >= (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Length) && i < (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Count + bitArraySerialTemp.Count)) { bitArray.Set(i, bitArraySerialTemp.Get(i - (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Count))); }
                // The extension range starts right after the serial field, and the subtraction
                // maps the output index back to extension index 0.
                if (i >= (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Length +bitArraySerialTemp.Count) && i < (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Count + bitArraySerialTemp.Count + bitArrayExstensionTemp.Count)) { bitArray.Set(i, bitArrayExstensionTemp.Get(i - (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Count + bitArraySerialTemp.Count))); }
            }

            return bitArray;
        }
        #endregion

        #region GRAI 96 
        /// <summary>
        /// Builds a fixed 96-bit array: bits 0–7 header, 8–10 filter, 11–13 partition, 14–57 prefix
        /// plus item (44 bits in every partition) and 58–95 a 38-bit numeric serial. Prefix, Item
        /// and Serial must all parse as ulong, otherwise Convert.ToUInt64 throws.
        /// </summary>
        public BitArray GRAI96ToBinary(string Prefix, string Item, string Serial, GRAIFilterValue gRAIFilterValue)
        {
            BitArray bitArray = new BitArray(96);
            BitArray bitArrayHeader = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(51));
            BitArray bitArrayFilter = RensaRelCommon.Inter2BitArray((byte)gRAIFilterValue, 3);
            // GRAIFilter sets the filter bits to false, true, true.
            switch (gRAIFilterValue)
            {
                // AllOthers is forced to three false bits. Members other than this one and
                // GRAIFilter keep the bits Inter2BitArray produced.
                case GRAIFilterValue.AllOthers:
                    bitArrayFilter.Set(0, false);
                    bitArrayFilter.Set(1, false);
                    bitArrayFilter.Set(2, false);
                    break;
                case GRAIFilterValue.GRAIFilter:
                    bitArrayFilter.Set(0, false);
                    bitArrayFilter.Set(1, true);
                    bitArrayFilter.Set(2, true);
                    break;
            }
            ulong ulPrefix = Convert.ToUInt64(Prefix);
            ulong ulItem = Convert.ToUInt64(Item);
            // Unlike GRAI170ToBinary, the serial here is a number, so non-digit serials throw
            // before any bits are built.
            ulong ulSerial = Convert.ToUInt64(Serial);
            BitArray bitArrayPartition = new BitArray(3);
            BitArray bitArrayPrefix;
            BitArray bitArrayItem;
            BitArray bitArrayConvertLongBitArray;
            BitArray bitArray38;
            BitArray bitArrayConversion38;
            int nCurrent = 0;
            int nPrefixLength = Prefix.Length;
            // Widths for GRAI sum to 44: 12→000 with 40/4, 11→001 with 37/7, 10→010 with 34/10,
            // 9→011 with 30/14, 8→100 with 27/17, 7→101 with 24/20, 6→110 with 20/24. That fixed
            // sum puts the serial at bit 58.
            switch (nPrefixLength)
            {
                case 12:
                    bitArrayPartition.Set(0, false);
                    bitArrayPartition.Set(1, false);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(40);
                    bitArrayItem = new BitArray(4);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayConversion38 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 11:
                    bitArrayPartition.Set(0, false);
                    bitArrayPartition.Set(1, false);
                    bitArrayPartition.Set(2, true);
                    bitArrayPrefix = new BitArray(37);
                    bitArrayItem = new BitArray(7);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayConversion38 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 10:
                    bitArrayPartition.Set(0, false);
                    bitArrayPartition.Set(1, true);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(34);
                    bitArrayItem = new BitArray(10);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayConversion38 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 9:
                    bitArrayPartition.Set(0, false);
                    bitArrayPartition.Set(1, true);
                    bitArrayPartition.Set(2, true);
                    bitArrayPrefix = new BitArray(30);
                    bitArrayItem = new BitArray(14);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayConversion38 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 8:
                    bitArrayPartition.Set(0, true);
                    bitArrayPartition.Set(1, false);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(27);
                    bitArrayItem = new BitArray(17);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayConversion38 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 7:
                    bitArrayPartition.Set(0, true);
                    bitArrayPartition.Set(1, false);
                    bitArrayPartition.Set(2, true);
                    bitArrayPrefix = new BitArray(24);
                    bitArrayItem = new BitArray(20);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayConversion38 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 6:
                    bitArrayPartition.Set(0, true);
                    bitArrayPartition.Set(1, true);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(20);
                    bitArrayItem = new BitArray(24);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayConversion38 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                // Prefix lengths outside 6–12 reuse the 6-digit code and widths.
                default:
                    bitArrayPartition.Set(0, true);
                    bitArrayPartition.Set(1, true);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(20);
                    bitArrayItem = new BitArray(24);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayConversion38 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
            }

            // Right-aligned copy as in SGLN195ToBinary: the last bits of the conversion fill the
            // last positions of the field, and any leftover leading positions stay false.
            nCurrent = bitArrayPrefix.Count - 1;
            if (bitArrayPrefix.Count <= bitArrayConvertLongBitArray.Count)
            {
                for (int i = bitArrayConvertLongBitArray.Count - 1; i >= bitArrayConvertLongBitArray.Count - bitArrayPrefix.Count; i--)
                {
                    bitArrayPrefix.Set(nCurrent--, bitArrayConvertLongBitArray.Get(i));
                }
            }
            else
            {
                for (int i = bitArrayConvertLongBitArray.Count - 1; i >= 0; i--)
                {
                    bitArrayPrefix.Set(nCurrent--, bitArrayConvertLongBitArray.Get(i));
                }
            }

            // The item conversion sits in bitArrayConversion38, so this copy must run before that
            // variable is overwritten with the serial below.
            nCurrent = bitArrayItem.Count - 1;
            if (bitArrayItem.Count <= bitArrayConversion38.Count)
            {
                for (int i = bitArrayConversion38.Count - 1; i >= bitArrayConversion38.Count - bitArrayItem.Count; i--)
                {
                    bitArrayItem.Set(nCurrent--, bitArrayConversion38.Get(i));
                }
            }
            else
            {
                for (int i = bitArrayConversion38.Count - 1; i >= 0; i--)
                {
                    bitArrayItem.Set(nCurrent--, bitArrayConversion38.Get(i));
                }
            }

            // The serial field is 38 bits because 96 − 58 = 38.
            bitArray38 = new BitArray(38);
            bitArrayConversion38= RensaRelCommon.Long2BitArray(ulSerial);
            nCurrent = bitArray38.Count - 1;
            // Right-aligned like the prefix and item. If the conversion is longer than 38 bits,
            // only its last 38 positions are kept.
            if (bitArray38.Count <= bitArrayConversion38.Count)
            {
                for (int i = bitArrayConversion38.Count - 1; i >= bitArrayConversion38.Count - bitArray38.Count; i--)
                {
                    bitArray38.Set(nCurrent--, bitArrayConversion38.Get(i));
                }
            }
            else
            {
                for (int i = bitArrayConversion38.Count - 1; i >= 0; i--)
                {
                    bitArray38.Set(nCurrent--, bitArrayConversion38.Get(i));
                }
            }

            // The serial range uses the constant 58, which equals 14 + 44 for every partition;
            // changing the width sums would require changing it too.
            for (int i = 0; i < 96; i++)
            {
                if (i < 8) { bitArray.Set(i, bitArrayHeader.Get(i)); }
                if (i >= 8 && i < 11) { bitArray.Set(i, bitArrayFilter.Get(i - 8)); }
                if (i >= 11 && i < 14) { bitArray.Set(i, bitArrayPartition.Get(i - 11)); }
                if (i >= 14 && i < (14 + bitArrayPrefix.Count)) { bitArray.Set(i, bitArrayPrefix.Get(i - 14)); }
                if (i >= (14 + bitArrayPrefix.Count) && i < (14 + bitArrayPrefix.Count + bitArrayItem.Count)) { bitArray.Set(i, bitArrayItem.Get(i - (14 + bitArrayPrefix.Count))); }
                if (i >= 58 && i < 96) { bitArray.Set(i, bitArray38.Get(i - 58)); }
            }

            return bitArray;
        }
        #endregion

        #region GRAI 170
        /// <summary>
        /// Builds a fixed 170-bit array with the same header, filter, partition and 44-bit
        /// prefix/item fields as GRAI96ToBinary, but the remaining 112 bits come from the serial's
        /// characters rather than from a number. Only Prefix and Item must parse as ulong.
        /// </summary>
        public BitArray GRAI170ToBinary(string Prefix, string Item, string Serial, GRAIFilterValue gRAIFilterValue)
        {
            BitArray bitArray = new BitArray(170);

            BitArray bitArrayHeader = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(55));
            BitArray bitArrayFilter = RensaRelCommon.Inter2BitArray((byte)gRAIFilterValue, 3);
            // Only AllOthers is overridden here. Unlike GRAI96ToBinary, GRAIFilter keeps whatever
            // bits Inter2BitArray produced.
            switch (gRAIFilterValue)
            {
                case GRAIFilterValue.AllOthers:
                    bitArrayFilter.Set(0, false);
                    bitArrayFilter.Set(1, false);
                    bitArrayFilter.Set(2, false);
                    break;
            }
            ulong ulPrefix = Convert.ToUInt64(Prefix);
            ulong ulItem = Convert.ToUInt64(Item);
            char[] charSerial = Serial.ToCharArray();
            BitArray bitArrayPartition = new BitArray(3);
            BitArray bitArrayPrefix;
            BitArray bitArrayItem;
            BitArray bitArrayStringOrNumeric135;
            BitArray bitArrayConvertLongBitArray;

            int nCurrent = 0;
            BitArray bitArrayResidualSerial;
            int nPrefixLength = Prefix.Length;
            // Same partition codes and prefix/item widths as GRAI96ToBinary, each pair summing to
            // 44.
            switch (nPrefixLength)
            {
                case 12:
                    bitArrayPartition.Set(0, false);
                    bitArrayPartition.Set(1, false);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(40);
                    bitArrayItem = new BitArray(4);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 11:
                    bitArrayPartition.Set(0, false);
                    bitArrayPartition.Set(1, false);
                    bitArrayPartition.Set(2, true);
                    bitArrayPrefix = new BitArray(37);
                    bitArrayItem = new BitArray(7);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 10:
                    bitArrayPartition.Set(0, false);
                    bitArrayPartition.Set(1, true);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(34);
                    bitArrayItem = new BitArray(10);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 9:
                    bitArrayPartition.Set(0, false);
                    bitArrayPartition.Set(1, true);
                    bitArrayPartition.Set(2, true);
                    bitArrayPrefix = new BitArray(30);
                    bitArrayItem = new BitArray(14);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 8:
                    bitArrayPartition.Set(0, true);
                    bitArrayPartition.Set(1, false);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(27);
                    bitArrayItem = new BitArray(17);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 7:
                    bitArrayPartition.Set(0, true);
                    bitArrayPartition.Set(1, false);
                    bitArrayPartition.Set(2, true);
                    bitArrayPrefix = new BitArray(24);
                    bitArrayItem = new BitArray(20);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                case 6:
                    bitArrayPartition.Set(0, true);
                    bitArrayPartition.Set(1, true);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(20);
                    bitArrayItem = new BitArray(24);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
                default:
                    bitArrayPartition.Set(0, true);
                    bitArrayPartition.Set(1, true);
                    bitArrayPartition.Set(2, false);
                    bitArrayPrefix = new BitArray(20);
                    bitArrayItem = new BitArray(24);
                    bitArrayConvertLongBitArray = RensaRelCommon.Long2BitArray(ulPrefix);
                    bitArrayStringOrNumeric135 = RensaRelCommon.Long2BitArray(ulItem);
                    break;
            }
            // Right-aligned prefix copy; positions beyond the conversion's length stay false.
            nCurrent = bitArrayPrefix.Count - 1;
            if (bitArrayPrefix.Count <= bitArrayConvertLongBitArray.Count)
            {
                for (int i = bitArrayConvertLongBitArray.Count - 1; i >= bitArrayConvertLongBitArray.Count - bitArrayPrefix.Count; i--)
                {
                    bitArrayPrefix.Set(nCurrent--, bitArrayConvertLongBitArray.Get(i));
                }
            }
            else
            {
                for (int i = bitArrayConvertLongBitArray.Count - 1; i >= 0; i--)
                {
                    bitArrayPrefix.Set(nCurrent--, bitArrayConvertLongBitArray.Get(i));
                }
            }

            // Right-aligned item copy into the width chosen by the partition.
            nCurrent = bitArrayItem.Count - 1;
            if (bitArrayItem.Count <= bitArrayStringOrNumeric135.Count)
            {
                for (int i = bitArrayStringOrNumeric135.Count - 1; i >= bitArrayStringOrNumeric135.Count - bitArrayItem.Count; i--)
                {
                    bitArrayItem.Set(nCurrent--, bitArrayStringOrNumeric135.Get(i));
                }
            }
            else
            {
                for (int i = bitArrayStringOrNumeric135.Count - 1; i >= 0; i--)
                {
                    bitArrayItem.Set(nCurrent--, bitArrayStringOrNumeric135.Get(i));
                }
            }

            // The serial field is 112 bits because 170 − 58 = 112.
            bitArrayResidualSerial = new BitArray(112);
            // Reuses the prefix conversion variable; the prefix copy has already finished reading
            // it.
            bitArrayConvertLongBitArray = RensaRelCommon.CharArray2BitArray(charSerial.ToArray());
            // Left-aligned copy: serial character bits past 112 are cut off, and a shorter
            // conversion leaves trailing false bits.
            if (bitArrayResidualSerial.Count <= bitArrayConvertLongBitArray.Count)
            {
                for (int i = 0; i < bitArrayResidualSerial.Count; i++)
                {
                    bitArrayResidualSerial.Set(i, bitArrayConvertLongBitArray.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < bitArrayConvertLongBitArray.Count; i++)
                {
                    bitArrayResidualSerial.Set(i, bitArrayConvertLongBitArray.Get(i));
                }
            }

            // Same range tests as the other fixed layouts. The serial's offset 58 equals 14 + 44,
            // and the loop bound matches the 170-bit array.
            for (int i = 0; i < 170; i++)
            {
                if (i < 8) { bitArray.Set(i, bitArrayHeader.Get(i)); }
                if (i >= 8 && i < 11) { bitArray.Set(i, bitArrayFilter.Get(i - 8)); }
                if (i >= 11 && i < 14) { bitArray.Set(i, bitArrayPartition.Get(i - 11)); }
                if (i >= 14 && i < (14 + bitArrayPrefix.Count)) { bitArray.Set(i, bitArrayPrefix.Get(i - 14)); }
                if (i >= (14 + bitArrayPrefix.Count) && i < (14 + bitArrayPrefix.Count + bitArrayItem.Count)) { bitArray.Set(i, bitArrayItem.Get(i - (14 + bitArrayPrefix.Count))); }
                if (i >= (14 + bitArrayPrefix.Count + bitArrayItem.Count) && i < 170) { bitArray.Set(i, bitArrayResidualSerial.Get(i - 58)); }
            }

            return bitArray;
        }
        #endregion

        #region GRAI + 2 Core Encoding
        /// <summary>
        /// Lays out the same fields as SGLNPlusToBinary with a different header constant and one
        /// extra leading "0" digit in the combined digit string. Total length is 20 + K + S, with S
        /// sized per encoding indicator.
        /// </summary>
        public BitArray GRAIPlusToBinary(bool Toggle, string Prefix, string Item, string checksum, EncodingIndicator encodingIndicator, string Serial, GRAIFilterValue gRAIFilterValue)
        {
            BitArray bitArray;
            BitArray bitArrayHeader = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(241));
            BitArray bitArrayFilter = RensaRelCommon.Inter2BitArray((byte)gRAIFilterValue, 3);
            switch (gRAIFilterValue)
            {
                case GRAIFilterValue.AllOthers:
                    bitArrayFilter.Set(0, false);
                    bitArrayFilter.Set(1, false);
                    bitArrayFilter.Set(2, false);
                    break;
            }
            BitArray bitArrayToggle = new BitArray(1);
            if (Toggle)
            {
                bitArrayToggle.Set(0, true);
            }
            else
            {
                bitArrayToggle.Set(0, false);
            }
            // The extra "0" makes the digit string one character longer than prefix + item +
            // checksum. For example, "0614141", "12345" and "6" give "00614141123456", 14
            // characters, which all go to String2FixedLengthNumeric.
            string PrefixItemChecksum = "0" + Prefix + Item + checksum;
            char[] charSerial = Serial.ToCharArray();
            BitArray bitArrayPartition = new BitArray(3);
            BitArray bitArrayPrefixItemChecksum = new BitArray(56);
            BitArray bitArrayEncodingIndicator = new BitArray(3);
            BitArray bitArraySerialNET = new BitArray(5);
            BitArray bitArraySerial = new BitArray(1);
            bitArrayPartition.Set(0, false);
            bitArrayPartition.Set(1, false);
            bitArrayPartition.Set(2, false);
            bitArrayPrefixItemChecksum = RensaRelCommon.String2FixedLengthNumeric(PrefixItemChecksum);
            bitArrayEncodingIndicator = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3);
            int nSerialLength = Serial.Length;
            // Serial character count in 5 bits, as in the SGLN plus forms.
            bitArraySerialNET = RensaRelCommon.Inter2BitArray((byte)nSerialLength, 5);
            BitArray bitArraySerialTemp = new BitArray(1);
            // Serial widths per indicator match the SGLN plus forms. For example, a 6-character
            // URI-safe serial gives 36 bits, and a 5-character URN-code serial gives ceil(5/3) ×
            // 16 = 32 bits.
            switch (encodingIndicator)
            {
                case EncodingIndicator.VariableLengthInteger:
                    ulong u = Convert.ToUInt64(Serial);
                    int n = (int)Math.Ceiling(Serial.Length * Math.Log(10) / Math.Log(2));
                    bitArraySerial = RensaRelCommon.Long2BitArray(u, n);
                    bitArraySerialTemp = new BitArray(n);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    bitArraySerial = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    bitArraySerialTemp = new BitArray(nSerialLength * 4);
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    bitArraySerial = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    bitArraySerialTemp = new BitArray(nSerialLength * 4);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    bitArraySerial = RensaRelCommon.URISafeBase2BitArray(Serial, 6);
                    bitArraySerialTemp = new BitArray(nSerialLength * 6);
                    break;
                case EncodingIndicator.VariableLength7bitASCII:
                    bitArraySerial = RensaRelCommon.CharArray2BitArray(charSerial.ToArray());
                    bitArraySerialTemp = new BitArray(nSerialLength * 7);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    bitArraySerial = RensaRelCommon.URNCode402BitArray(Serial);
                    bitArraySerialTemp = new BitArray((int)Math.Ceiling(nSerialLength / 3.0m) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    bitArraySerial = RensaRelCommon.CharArray2BitArray(charSerial.ToArray());
                    bitArraySerialTemp = new BitArray(nSerialLength * 7);
                    break;
            }
            int bitLen = bitArraySerialTemp.Count;
            // Left-aligned copy into the computed width, truncating or padding with trailing false
            // bits.
            if (bitArraySerialTemp.Count <= bitArraySerial.Count)
            {
                for (int i = 0; i < bitArraySerialTemp.Count; i++)
                {
                    bitArraySerialTemp.Set(i, bitArraySerial.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < bitArraySerial.Count; i++)
                {
                    bitArraySerialTemp.Set(i, bitArraySerial.Get(i));
                }
            }
            // The partition bits built above are not counted, so the output carries no partition
            // field.
            int totalLen = bitArrayHeader.Count + bitArrayToggle.Count + bitArrayFilter.Count + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Count + bitArraySerialTemp.Count;
            bitArray = new BitArray(totalLen);
            // Same offsets as SGLNPlusToBinary: header, toggle at 8, filter 9–11, then the digit
            // field, indicator, length and serial, each starting where the previous one ends.
            for (int i = 0; i < totalLen; i++)
            {

                if (i < 8) { bitArray.Set(i, bitArrayHeader.Get(i)); }
                if (i == 8) { bitArray.Set(i, bitArrayToggle.Get(0)); }
                if (i >= 9 && i < 12) { bitArray.Set(i, bitArrayFilter.Get(i - 9)); }
                if (i >= 12 && i < (12 + bitArrayPrefixItemChecksum.Count)) { bitArray.Set(i, bitArrayPrefixItemChecksum.Get(i - 12)); }
                if (i >= (12 + bitArrayPrefixItemChecksum.Count) && i < (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count)) { bitArray.Set(i, bitArrayEncodingIndicator.Get(i - (12 + bitArrayPrefixItemChecksum.Count))); }
                if (i >= (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count) && i < (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Count)) { bitArray.Set(i, bitArraySerialNET.Get(i - (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count))); }
                if (i >= (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Length) && i < (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Count + bitArraySerialTemp.Count)) { bitArray.Set(i, bitArraySerialTemp.Get(i - (12 + bitArrayPrefixItemChecksum.Count + bitArrayEncodingIndicator.Count + bitArraySerialNET.Count))); }
            }

            return bitArray;
        }
        #endregion
    }
}
