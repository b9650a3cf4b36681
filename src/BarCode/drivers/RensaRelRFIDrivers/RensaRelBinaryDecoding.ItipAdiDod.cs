/*
 * Decodes raw EPC bytes read from RFID tags into URN strings, GS1 Digital Link URLs or filled
 * ITIPPlus and ITIPPlusPlus results, with one method per tag layout. Most methods first turn the
 * bytes into a BitArray through RensaRelCommon, then shift it left one bit at a time, up to eight
 * times, until the first eight bits match that layout's header pattern. Fields are then cut at
 * fixed offsets or at offsets set by length fields read earlier in the same tag. Numeric fields
 * are widened into an 8-byte buffer and read as a ulong, and character fields go through
 * RensaRelCommon's string converters. The methods use only locals, so no call depends on an
 * earlier one.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;

namespace BarCode.drivers.RensaRelRFIDrivers {
    /*
    *1. ITIP-110 (JAN 프라스 10자리 추출)
    * */
    public partial class RensaRelBinaryDecoding {

        /// <summary>
        /// Reads a 110-bit layout: an 8-bit header, a 3-bit field at bits 8..10, a 3-bit partition
        /// at 11..13, a 44-bit prefix plus indicator block starting at 14, two 7-bit fields, and a
        /// 38-bit number ending at bit 110.
        /// </summary>
        public string DeCodingITIP110(byte[] EpcData) {
            int _nOffset = 0;
            // Every field index below counts from bit 0 of the array that BigEndingChange returns,
            // so the header must end up at index 0 before any field is read.
            System.Collections.BitArray TotalEpcBits = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            // Matches the header pattern 01000000 and shifts left by one bit until it matches.
            // _nOffset counts the shifts. If no match is found after eight shifts, decoding still
            // goes on with the last shifted array.
            for (int i = 0; i < 8; i++) {
                if (!TotalEpcBits[0] && TotalEpcBits[1] && !TotalEpcBits[2] && !TotalEpcBits[3] && !TotalEpcBits[4] && !TotalEpcBits[5] && !TotalEpcBits[6] && !TotalEpcBits[7]) {
                    break;
                } else {
                    TotalEpcBits = RensaRelCommon.LeftShift(1, TotalEpcBits);
                    _nOffset = _nOffset + 1;
                }
            }
            System.Collections.BitArray _bitPrefix, _bitIndicator, _bitAddOncompInd, _bitExt, _bitGTIN;

            byte[] _byte7bitLength = new byte[1], _byte7bitExt = new byte[1], _bitFormatOption, _bitItemReferenceCode, _bitCheckDigit;

            _bitExt = new BitArray(7);
            _bitAddOncompInd = new BitArray(7);

            // Builds a 3-bit value with the most significant bit first. For example, bits 8, 9 and
            // 10 set to 1, 0, 1 give 4 + 0 + 1 = 5.
            for (int b = 0; b < 3; b++) {
                if (TotalEpcBits[8 + b] == true) {
                    _byte7bitLength[0] |= (byte)(1 << (2 - b));
                }
            }
            _byte7bitExt[0] = 0;
            // The partition value 0..7 decides how the 44 bits from index 14 are split between the
            // prefix and the indicator. It also sets the padding widths in the returned URN.
            for (int a = 0; a < 3; a++) {
                if (TotalEpcBits[11 + a] == true) {
                    _byte7bitExt[0] |= (byte)(1 << (2 - a));
                }
            }
            int nTemp = 0;
            // Prefix and indicator always add up to 44 bits, and the prefix shrinks as the
            // partition grows (40/4 at 0, 30/14 at 3, 20/24 at 6). Partition 7 falls to the
            // default, which uses the same split as 6.
            switch (_byte7bitExt[0]) {
                case 0:
                    _bitPrefix = new BitArray(40);
                    _bitIndicator = new BitArray(4);
                    _bitGTIN = new BitArray(38);
                    break;
                case 1:
                    _bitPrefix = new BitArray(37);
                    _bitIndicator = new BitArray(7);
                    _bitGTIN = new BitArray(38);
                    break;
                case 2:
                    _bitPrefix = new BitArray(34);
                    _bitIndicator = new BitArray(10);
                    _bitGTIN = new BitArray(38);
                    break;
                case 3:
                    _bitPrefix = new BitArray(30);
                    _bitIndicator = new BitArray(14);
                    _bitGTIN = new BitArray(38);
                    break;
                case 4:
                    _bitPrefix = new BitArray(27);
                    _bitIndicator = new BitArray(17);
                    _bitGTIN = new BitArray(38);
                    break;
                case 5:
                    _bitPrefix = new BitArray(24);
                    _bitIndicator = new BitArray(20);
                    _bitGTIN = new BitArray(38);
                    break;
                case 6:
                    _bitPrefix = new BitArray(20);
                    _bitIndicator = new BitArray(24);
                    _bitGTIN = new BitArray(38);
                    break;
                default:
                    _bitPrefix = new BitArray(20);
                    _bitIndicator = new BitArray(24);
                    _bitGTIN = new BitArray(38);
                    break;
            }
            // The prefix always starts at bit 14, directly after the header, the 3-bit field and
            // the partition.
            for (int j = 0; j < _bitPrefix.Count; j++) {
                _bitPrefix.Set(j, TotalEpcBits[j + 14]);
            }
            // Converts the prefix bits to bytes and copies them right-aligned into an 8-byte
            // buffer. If there are more than eight bytes, only the last eight are kept.
            byte[] _b = RensaRelCommon.BitArray2Bytes(_bitPrefix);
            byte[] _byte8Ext = new byte[8];
            nTemp = _byte8Ext.Length - 1;
            if (_byte8Ext.Length >= _b.Length) {
                for (int i = _b.Length - 1; i >= 0; i--) {
                    _byte8Ext[nTemp--] = _b[i];
                }
            } else {
                for (int i = _b.Length - 1; i >= (_b.Length - _byte8Ext.Length); i--) {
                    _byte8Ext[nTemp--] = _b[i];
                }
            }
            // After the reverse, the last copied byte sits at index 0. BitConverter then reads it
            // as the lowest byte on a little-endian machine, so the buffer is read as a big-endian
            // number.
            Array.Reverse(_byte8Ext);
            ulong j8Prefix = BitConverter.ToUInt64(_byte8Ext, 0);
            // The indicator starts right after the prefix, at bit 14 + prefix length. This is
            // always bit 58 minus the indicator length, because the two lengths add up to 44.
            for (int j = 0; j < _bitIndicator.Count; j++) {
                _bitIndicator.Set(j, TotalEpcBits[j + 14 + _bitPrefix.Count]);
            }
            _b = RensaRelCommon.BitArray2Bytes(_bitIndicator);
            _byte8Ext = new byte[8];
            nTemp = _byte8Ext.Length - 1;
            if (_byte8Ext.Length >= _b.Length) {
                for (int i = _b.Length - 1; i >= 0; i--) {
                    _byte8Ext[nTemp--] = _b[i];
                }
            } else {
                for (int i = _b.Length - 1; i >= (_b.Length - _byte8Ext.Length); i--) {
                    _byte8Ext[nTemp--] = _b[i];
                }
            }
            Array.Reverse(_byte8Ext);
            ulong j8Ext = BitConverter.ToUInt64(_byte8Ext, 0);
            // The first 7-bit field always starts at bit 58, because 14 + 44 = 58 for every
            // partition.
            for (int j = 0; j < _bitExt.Count; j++) {
                _bitExt.Set(j, TotalEpcBits[j + 14 + _bitPrefix.Count + _bitIndicator.Count]);
            }
            _bitFormatOption = RensaRelCommon.BitArray2Bytes(_bitExt);
            // The second 7-bit field starts at bit 65, right after the first one.
            for (int j = 0; j < _bitAddOncompInd.Count; j++) {
                _bitAddOncompInd.Set(j, TotalEpcBits[j + 14 + _bitPrefix.Count + _bitIndicator.Count + _bitExt.Count]);
            }
            _bitItemReferenceCode = RensaRelCommon.BitArray2Bytes(_bitAddOncompInd);
            // The 38-bit field spans bits 72..109, which ends the 110-bit layout.
            for (int j = 0; j < _bitGTIN.Count; j++) {
                _bitGTIN.Set(j, TotalEpcBits[j + 14 + _bitPrefix.Count + _bitIndicator.Count + _bitExt.Count + _bitAddOncompInd.Count]);
            }

            // The 38 bits are packed into a ulong the same way as the prefix. Its decimal value is
            // appended without padding.
            _bitCheckDigit = RensaRelCommon.BitArray2Bytes(_bitGTIN);
            _byte8Ext = new byte[8];
            nTemp = _byte8Ext.Length - 1;
            if (_byte8Ext.Length >= _bitCheckDigit.Length) {
                for (int i = _bitCheckDigit.Length - 1; i >= 0; i--) {
                    _byte8Ext[nTemp--] = _bitCheckDigit[i];
                }
            } else {
                for (int i = _bitCheckDigit.Length - 1; i >= (_bitCheckDigit.Length - _byte8Ext.Length); i--) {
                    _byte8Ext[nTemp--] = _bitCheckDigit[i];
                }
            }
            Array.Reverse(_byte8Ext);
            ulong j8CheckDigit = BitConverter.ToUInt64(_byte8Ext, 0);
            // The indicator is zero-padded to partition + 1 digits; for example, partition 3 with
            // indicator 42 gives "0042". The two 7-bit fields are each formatted with "00".
            return "urn:epc:id:itip:" + j8Prefix.ToString().PadLeft(12 - _byte7bitExt[0], '0') + "." + (j8Ext.ToString()).PadLeft((_byte7bitExt[0] + 1), '0') + "." + _bitFormatOption[0].ToString("00") + "." + _bitItemReferenceCode[0].ToString("00") + "." + j8CheckDigit.ToString();
        }


        /*
        *2. ITIP-212 (FSC, FSO, Garment Registry 기타등등) 
        * */
        public string DeCodingITIP212(byte[] EpcData) {
            // Same header, partition and 44-bit split as DeCodingITIP110. The only difference is
            // that the final field is 140 bits long and is decoded as characters, not as a number.
            int _nOffset = 0;
            System.Collections.BitArray TotalEpcBits = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            for (int i = 0; i < 8; i++) {
                // The header pattern here is 01000001, which differs from the ITIP-110 pattern
                // only in bit 7.
                if (!TotalEpcBits[0] && TotalEpcBits[1] && !TotalEpcBits[2] && !TotalEpcBits[3] && !TotalEpcBits[4] && !TotalEpcBits[5] && !TotalEpcBits[6] && TotalEpcBits[7]) {
                    break;
                } else {
                    TotalEpcBits = RensaRelCommon.LeftShift(1, TotalEpcBits);
                    _nOffset = _nOffset + 1;
                }
            }
            System.Collections.BitArray _bitPrefix, _bitIndicator, _bitAddOncompInd, _bitExt, _bitGTIN;

            byte[] _byte7bitLength = new byte[1], _byte7bitExt = new byte[1], _bitFormatOption, _bitItemReferenceCode;

            _bitExt = new BitArray(7);
            _bitAddOncompInd = new BitArray(7);

            for (int i = 0; i < 3; i++) {
                if (TotalEpcBits[8 + i] == true) {
                    _byte7bitLength[0] |= (byte)(1 << (2 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }
            _byte7bitExt[0] = 0;
            for (int i = 0; i < 3; i++) {
                if (TotalEpcBits[11 + i] == true) {
                    _byte7bitExt[0] |= (byte)(1 << (2 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }
            int nTemp = 0;
            // Every case allocates 140 bits for the final field, so the layout always ends at bit
            // 72 + 140 = 212. Only the prefix/indicator split changes with the partition.
            switch (_byte7bitExt[0]) {
                case 0:
                    _bitPrefix = new BitArray(40);
                    _bitIndicator = new BitArray(4);
                    _bitGTIN = new BitArray(140);
                    break;
                case 1:
                    _bitPrefix = new BitArray(37);
                    _bitIndicator = new BitArray(7);
                    _bitGTIN = new BitArray(140);
                    break;
                case 2:
                    _bitPrefix = new BitArray(34);
                    _bitIndicator = new BitArray(10);
                    _bitGTIN = new BitArray(140);
                    break;
                case 3:
                    _bitPrefix = new BitArray(30);
                    _bitIndicator = new BitArray(14);
                    _bitGTIN = new BitArray(140);

                    break;
                case 4:
                    _bitPrefix = new BitArray(27);
                    _bitIndicator = new BitArray(17);
                    _bitGTIN = new BitArray(140);
                    break;
                case 5:
                    _bitPrefix = new BitArray(24);
                    _bitIndicator = new BitArray(20);
                    _bitGTIN = new BitArray(140);
                    break;
                case 6:
                    _bitPrefix = new BitArray(20);
                    _bitIndicator = new BitArray(24);
                    _bitGTIN = new BitArray(140);
                    break;
                default:
                    _bitPrefix = new BitArray(20);
                    _bitIndicator = new BitArray(24);
                    _bitGTIN = new BitArray(140);
                    break;
            }
            // Prefix extraction and ulong packing are the same as in DeCodingITIP110. The prefix
            // is padded to 12 - partition digits in the output, so partition 0 gives 12 digits and
            // partition 6 gives 6.
            for (int j = 0; j < _bitPrefix.Count; j++) {
                _bitPrefix.Set(j, TotalEpcBits[j + 14]);
            }
            byte[] _b = RensaRelCommon.BitArray2Bytes(_bitPrefix);
            byte[] _byte8Ext = new byte[8];
            nTemp = _byte8Ext.Length - 1;
            if (_byte8Ext.Length >= _b.Length) {
                for (int i = _b.Length - 1; i >= 0; i--) {
                    _byte8Ext[nTemp--] = _b[i];
                }
            } else {
                for (int i = _b.Length - 1; i >= (_b.Length - _byte8Ext.Length); i--) {
                    _byte8Ext[nTemp--] = _b[i];
                }
            }
            Array.Reverse(_byte8Ext);
            ulong j8Prefix = BitConverter.ToUInt64(_byte8Ext, 0);
            for (int j = 0; j < _bitIndicator.Count; j++) {
                _bitIndicator.Set(j, TotalEpcBits[j + 14 + _bitPrefix.Count]);
            }
            _b = RensaRelCommon.BitArray2Bytes(_bitIndicator);
            _byte8Ext = new byte[8];
            nTemp = _byte8Ext.Length - 1;
            if (_byte8Ext.Length >= _b.Length) {
                for (int i = _b.Length - 1; i >= 0; i--) {
                    _byte8Ext[nTemp--] = _b[i];
                }
            } else {
                for (int i = _b.Length - 1; i >= (_b.Length - _byte8Ext.Length); i--) {
                    _byte8Ext[nTemp--] = _b[i];
                }
            }
            Array.Reverse(_byte8Ext);
            ulong j8Ext = BitConverter.ToUInt64(_byte8Ext, 0);
            // The two 7-bit fields sit at bits 58 and 65, as in the 110-bit layout. Each one
            // becomes a single byte that is printed with at least two digits.
            for (int j = 0; j < _bitExt.Count; j++) {
                _bitExt.Set(j, TotalEpcBits[j + 14 + _bitPrefix.Count + _bitIndicator.Count]);
            }
            _bitFormatOption = RensaRelCommon.BitArray2Bytes(_bitExt);
            for (int j = 0; j < _bitAddOncompInd.Count; j++) {
                _bitAddOncompInd.Set(j, TotalEpcBits[j + 14 + _bitPrefix.Count + _bitIndicator.Count + _bitExt.Count]);
            }
            _bitItemReferenceCode = RensaRelCommon.BitArray2Bytes(_bitAddOncompInd);
            // The 140-bit field begins at bit 72 and is read in full. Its bits are turned into
            // characters and then into a string, not into a number.
            for (int j = 0; j < _bitGTIN.Count; j++) {
                _bitGTIN.Set(j, TotalEpcBits[j + 14 + _bitPrefix.Count + _bitIndicator.Count + _bitExt.Count + _bitAddOncompInd.Count]);
            }

            char[] charGtin = RensaRelCommon.BitArray2CharArray(_bitGTIN);
            String strGtin = RensaRelCommon.CharArray2String(charGtin);
            return "urn:epc:id:itip:" + j8Prefix.ToString().PadLeft(12 - _byte7bitExt[0], '0') + "." + (j8Ext.ToString()).PadLeft((_byte7bitExt[0] + 1), '0') + "." + _bitFormatOption[0].ToString("00") + "." + _bitItemReferenceCode[0].ToString("00") + "." + strGtin.ToString();
        }


        /*
        3. ITIP-PLUS (Same to GTIN & Serial Number) 
         https://id.gs1.org/8006/{gtin}/21/{serial}    
         https://id.gs1.org/8006/08809480211440/21/38715
         urn:epc:id:itip:052590-02.00000242.38715

         */
        public string DeCodingITIPPlus(byte[] EpcData) {
            int _nOffset = 0;
            // This method uses Bytes2BitArray instead of the Full variant that the ITIP-110/212
            // methods use.
            System.Collections.BitArray bitTotalEpcData = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            // The header pattern is 11110011, which is the value DeCodingITIPPlusStruct stores as
            // EPCHeader.
            for (int i = 0; i < 8; i++) {
                if (bitTotalEpcData[0] == true && bitTotalEpcData[1] == true && bitTotalEpcData[2] == true && bitTotalEpcData[3] == true &&
                    bitTotalEpcData[4] == false && bitTotalEpcData[5] == false && bitTotalEpcData[6] == true && bitTotalEpcData[7] == true) {
                    break;
                } else {
                    bitTotalEpcData = RensaRelCommon.LeftShift(1, bitTotalEpcData);
                    _nOffset = _nOffset + 1;
                }
            }
            System.Collections.BitArray bitToggle = new System.Collections.BitArray(1);
            System.Collections.BitArray bitItemCode = new System.Collections.BitArray(72);
            System.Collections.BitArray bitElementString = new System.Collections.BitArray(1);

            //2. Toggle bit 추출 = 0
            bitToggle.Set(0, bitTotalEpcData.Get(8));            //Toggle Bit
            //3. Filter bit 추출 7 20 = 1
            int _ITIPFilterValue = 0;
            // The filter is the 3 bits at 9..11, read most significant bit first. It is computed
            // here but not used in the returned link.
            for (int i = 0; i < 3; i++) {
                if (bitTotalEpcData[9 + i] == true) {
                    _ITIPFilterValue |= (byte)(1 << (2 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }
            //4. Encoding Indicator 5 = Var Length 7 bit ASCII  16 53
            byte _encodingIndicator = 0;
            byte _length = 0;
            // The encoding indicator is the 3 bits at 84..86, right after the 72-bit item code at
            // 12..83. It picks one of the EncodingIndicator cases below.
            for (int i = 0; i < 3; i++) {
                if (bitTotalEpcData[84 + i] == true) {
                    _encodingIndicator |= (byte)(1 << (2 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }
            // The 5-bit length at 87..91 gives a serial length of 0..31. The switch below turns it
            // into a bit count that depends on the encoding.
            for (int i = 0; i < 5; i++) {
                if (bitTotalEpcData[87 + i] == true) {
                    _length |= (byte)(1 << (4 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }
            for (int i = 0; i < bitItemCode.Count; i++) {
                bitItemCode.Set(i, bitTotalEpcData[i + 12]);    //Item code  12
            }
            // Bit counts per encoding: 7 per character for ASCII, 6 for the URI-safe set, 4 per
            // hex digit, 16 per group of three for URN code, and ceil(n·log2 10) for integers. For
            // example, a length of 5 gives 35, 30, 20, 32 and 17 bits.
            switch ((EncodingIndicator)_encodingIndicator) {
                case EncodingIndicator.VariableLength7bitASCII:
                    bitElementString = new BitArray(_length * 7);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    bitElementString = new BitArray(_length * 6);
                    break;
                case EncodingIndicator.VariableLengthInteger:
                    // For integer serials, n decimal digits need ceil(n × 3.3219…) bits. For
                    // example, 5 digits need ceil(16.61) = 17 bits, and 10 digits need 34.
                    bitElementString = new BitArray((int)Math.Ceiling(_length * Math.Log(10) / Math.Log(2)));
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    bitElementString = new BitArray(_length * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    bitElementString = new BitArray(_length * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    // The division is done in decimal so that the ceiling is exact. For example, a
                    // length of 7 gives ceil(2.33) = 3 groups of 16, which is 48 bits.
                    bitElementString = new BitArray((int)Math.Ceiling(_length / new decimal(3)) * 16);
                    break;
                // The reserved encoding keeps the one-bit array created above, so the copy loop
                // below reads a single bit for it.
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    bitElementString = new BitArray(_length * 7);
                    break;
            }
            // The serial bits start at bit 92: 12 bits of header, toggle and filter, then the
            // 72-bit item code, then 8 bits of encoding indicator and length.
            for (int i = 0; i < bitElementString.Count; i++) {
                bitElementString.Set(i, bitTotalEpcData[i + 12 + bitItemCode.Count + 8]);   //Element String
            }

            string _itemCode = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(bitItemCode);                              //6. To GTIN String
            // The converter gets the encoding and the character count, because the bit count alone
            // does not say how the bits split into characters.
            string _serialNumber = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(bitElementString, (EncodingIndicator)_encodingIndicator, _length);    //7. To Serial Number String
            return ("https://id.gs1.org/8006/" + _itemCode) + "/21/" + _serialNumber;
        }

        /// <summary>
        /// Decodes the same layout as DeCodingITIPPlus, but returns an ITIPPlus that holds the
        /// header, toggle, filter, encoding, length, the item code split into parts, the serial and
        /// the link.
        /// </summary>
        public ITIPPlus DeCodingITIPPlusStruct(byte[] EpcData) {
            ITIPPlus result = new ITIPPlus();
            int _nOffset = 0;
            System.Collections.BitArray bitTotalEpcData = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            for (int i = 0; i < 8; i++) {
                if (bitTotalEpcData[0] == true && bitTotalEpcData[1] == true && bitTotalEpcData[2] == true && bitTotalEpcData[3] == true &&
                    bitTotalEpcData[4] == false && bitTotalEpcData[5] == false && bitTotalEpcData[6] == true && bitTotalEpcData[7] == true) {
                    break;
                } else {
                    bitTotalEpcData = RensaRelCommon.LeftShift(1, bitTotalEpcData);
                    _nOffset = _nOffset + 1;
                }
            }
            // Stores the fixed header value that the alignment loop above has just matched, not
            // bits read from the tag.
            result.EPCHeader = 0xF3;
            System.Collections.BitArray bitToggle = new System.Collections.BitArray(1);
            System.Collections.BitArray bitItemCode = new System.Collections.BitArray(72);
            System.Collections.BitArray bitElementString = new System.Collections.BitArray(1);

            //2. Toggle bit 추출 = 0
            bitToggle.Set(0, bitTotalEpcData.Get(8));            //Toggle Bit
            // The toggle is the single bit at index 8, directly after the header.
            result.DataToggle = bitToggle.Get(0);
            //3. Filter bit 추출 7 20 = 1
            int _ITIPFilterValue = 0;
            for (int i = 0; i < 3; i++) {
                if (bitTotalEpcData[9 + i] == true) {
                    _ITIPFilterValue |= (byte)(1 << (2 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }
            // Casts the raw 3-bit filter 0..7 straight to ITIPFilterValue, with no range check
            // against the enum's defined members.
            result.iTIPFilter = (ITIPFilterValue)_ITIPFilterValue;
            //4. Encoding Indicator 5 = Var Length 7 bit ASCII  16 53
            byte _encodingIndicator = 0;
            byte _length = 0;
            for (int i = 0; i < 3; i++) {
                if (bitTotalEpcData[84 + i] == true) {
                    _encodingIndicator |= (byte)(1 << (2 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }
            result.encodingIndicator = (EncodingIndicator)_encodingIndicator;
            for (int i = 0; i < 5; i++) {
                if (bitTotalEpcData[87 + i] == true) {
                    _length |= (byte)(1 << (4 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }
            // Length holds the 5-bit character count (0..31), not the number of bits in the
            // serial.
            result.Length = _length;
            for (int i = 0; i < bitItemCode.Count; i++) {
                bitItemCode.Set(i, bitTotalEpcData[i + 12]);    //Item code  12
            }
            switch ((EncodingIndicator)_encodingIndicator) {
                case EncodingIndicator.VariableLength7bitASCII:
                    bitElementString = new BitArray(_length * 7);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    bitElementString = new BitArray(_length * 6);
                    break;
                case EncodingIndicator.VariableLengthInteger:
                    bitElementString = new BitArray((int)Math.Ceiling(_length * Math.Log(10) / Math.Log(2)));
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    bitElementString = new BitArray(_length * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    bitElementString = new BitArray(_length * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    bitElementString = new BitArray((int)Math.Ceiling(_length / new decimal(3)) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    bitElementString = new BitArray(_length * 7);
                    break;
            }
            for (int i = 0; i < bitElementString.Count; i++) {
                bitElementString.Set(i, bitTotalEpcData[i + 12 + bitItemCode.Count + 8]);   //Element String                
            }

            string _itemCode = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(bitItemCode);                              //6. To GTIN String
            // The item code string is cut into fixed pieces of 1, 9, 3, 1, 2 and 2 characters,
            // covering indexes 0..17. The converter must therefore return at least 18 characters,
            // or Substring throws.
            result.Indicator = _itemCode.Substring(0, 1);
            result.Prefx = _itemCode.Substring(1, 9);
            result.Item = _itemCode.Substring(10, 3);
            result.CheckNum = _itemCode.Substring(13, 1);
            result.Piece = _itemCode.Substring(14, 2);
            result.Total = _itemCode.Substring(16, 2);

            string _serialNumber = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(bitElementString, (EncodingIndicator)_encodingIndicator, _length);    //7. To Serial Number String
            result.Serial = _serialNumber;
            // The link is built the same way as in DeCodingITIPPlus, so both methods return
            // identical URLs for the same tag.
            string _gs1DigitalLink = "https://id.gs1.org/8006/";
            _gs1DigitalLink += _itemCode;
            _gs1DigitalLink += "/21/";
            _gs1DigitalLink += _serialNumber;
            result.Gs1DigitalLink = _gs1DigitalLink;

            return result;
        }


        /*

        4. ITIP++
        https://{host}/8006/{gtin}/21/{serial}    

        */
        public string DeCodingITIPPlusPlus(byte[] EpcData) {
            // Like DeCodingITIPPlus, but the link's host is read from the tag. The host comes from
            // a 1-bit encoding flag, a 6-bit length and a host field placed right after the
            // serial.
            int _nOffset = 0;
            System.Collections.BitArray bitTotalEpcData = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            for (int i = 0; i < 8; i++) {
                // The header pattern is 11101101, the value DeCodingITIPPlusPlusStruct stores as
                // EPCHeader.
                if (bitTotalEpcData[0] == true && bitTotalEpcData[1] == true && bitTotalEpcData[2] == true && bitTotalEpcData[3] == false &&
                    bitTotalEpcData[4] == true && bitTotalEpcData[5] == true && bitTotalEpcData[6] == false && bitTotalEpcData[7] == true) {
                    break;
                } else {
                    bitTotalEpcData = RensaRelCommon.LeftShift(1, bitTotalEpcData);
                    _nOffset = _nOffset + 1;
                }
            }
            System.Collections.BitArray bitToggle = new System.Collections.BitArray(1);
            System.Collections.BitArray bitItemCode = new System.Collections.BitArray(72);
            System.Collections.BitArray bitElementString = new System.Collections.BitArray(1);

            //2. Toggle bit 추출 = 0
            bitToggle.Set(0, bitTotalEpcData.Get(8));            //Toggle Bit
            //3. Filter bit 추출 7 20 = 1
            int _ITIPFilterValue = 0;
            for (int i = 0; i < 3; i++) {
                if (bitTotalEpcData[9 + i] == true) {
                    _ITIPFilterValue |= (byte)(1 << (2 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }
            //4. Encoding Indicator 5 = Var Length 7 bit ASCII  16 53
            byte _encodingIndicator = 0;
            byte _length = 0;
            for (int i = 0; i < 3; i++) {
                if (bitTotalEpcData[84 + i] == true) {
                    _encodingIndicator |= (byte)(1 << (2 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }
            for (int i = 0; i < 5; i++) {
                if (bitTotalEpcData[87 + i] == true) {
                    _length |= (byte)(1 << (4 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }
            for (int i = 0; i < bitItemCode.Count; i++) {
                bitItemCode.Set(i, bitTotalEpcData[i + 12]);    //Item code  12
            }
            switch ((EncodingIndicator)_encodingIndicator) {
                case EncodingIndicator.VariableLength7bitASCII:
                    bitElementString = new BitArray(_length * 7);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    bitElementString = new BitArray(_length * 6);
                    break;
                case EncodingIndicator.VariableLengthInteger:
                    bitElementString = new BitArray((int)Math.Ceiling(_length * Math.Log(10) / Math.Log(2)));
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    bitElementString = new BitArray(_length * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    bitElementString = new BitArray(_length * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    bitElementString = new BitArray((int)Math.Ceiling(_length / new decimal(3)) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    bitElementString = new BitArray(_length * 7);
                    break;
            }
            for (int i = 0; i < bitElementString.Count; i++) {
                bitElementString.Set(i, bitTotalEpcData[i + 12 + bitItemCode.Count + 8]);   //Element String
            }

            string _itemCode = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(bitItemCode);                              //6. To GTIN String
            string _serialNumber = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(bitElementString, (EncodingIndicator)_encodingIndicator, _length);    //7. To Serial Number String

            // The host fields have no fixed offset, because they start right after the
            // variable-length serial at bit 92 + the serial's bit count.
            int _hostNameLength = 0;
            string _hostName;

            System.Collections.BitArray bitHostNameEncodingIndicator = new System.Collections.BitArray(1);
            System.Collections.BitArray bitHostNameLength = new System.Collections.BitArray(6);
            System.Collections.BitArray bitHostName = new System.Collections.BitArray(1);

            _hostName = "";

            // The single flag bit chooses the host encoding: 0 means URN code 40, and 1 means
            // 7-bit ASCII.
            bitHostNameEncodingIndicator.Set(0, bitTotalEpcData[12 + bitItemCode.Count + 8 + bitElementString.Count]);
            for (int i = 0; i < bitHostNameLength.Count; i++) {
                bitHostNameLength.Set(i, bitTotalEpcData[12 + bitItemCode.Count + 8 + bitElementString.Count + bitHostNameEncodingIndicator.Count + i]);
            }
            // The 6-bit host length allows 0..63 characters.
            _hostNameLength = RensaRelCommon.BitArray2Int(bitHostNameLength);

            // URN code 40 uses 16 bits per group of three characters, and ASCII uses 7 per
            // character. For example, an 11-character host needs ceil(11/3) × 16 = 64 bits, or 77
            // bits in ASCII.
            if (bitHostNameEncodingIndicator.Get(0) == false) {
                bitHostName = new BitArray((int)Math.Ceiling(_hostNameLength / new decimal(3)) * 16);
            } else {
                bitHostName = new BitArray(_hostNameLength * 7);
            }
            // The host bits start after the flag and the 6 length bits, so they begin 7 bits after
            // the end of the serial.
            for (int i = 0; i < bitHostName.Count; i++) {
                bitHostName.Set(i, bitTotalEpcData[12 + bitItemCode.Count + 8 + bitElementString.Count + bitHostNameEncodingIndicator.Count + bitHostNameLength.Count + i]);
            }
            if (bitHostNameEncodingIndicator.Get(0) == false) {
                _hostName = RensaRelCommon.BitArray2URNCode40(bitHostName);
            } else {
                // The ASCII host is decoded with the same converter as a 7-bit ASCII serial,
                // passing the host length as the character count.
                _hostName = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(bitHostName, EncodingIndicator.VariableLength7bitASCII, _hostNameLength);
            }
            // The result is shaped like the ITIP-Plus link, except that the decoded host name
            // replaces the fixed host.
            return "https://" + _hostName + "/8006/" + _itemCode + "/21/" + _serialNumber;
        }

        /// <summary>
        /// Decodes the same layout as DeCodingITIPPlusPlus into an ITIPPlusPlus. It also records
        /// the host length, the host name and which of the two host encodings was used.
        /// </summary>
        public ITIPPlusPlus DeCodingITIPPlusPlusStruct(byte[] EpcData) {
            ITIPPlusPlus result = new ITIPPlusPlus();
            int _nOffset = 0;
            System.Collections.BitArray bitTotalEpcData = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            for (int i = 0; i < 8; i++) {
                if (bitTotalEpcData[0] == true && bitTotalEpcData[1] == true && bitTotalEpcData[2] == true && bitTotalEpcData[3] == false &&
                    bitTotalEpcData[4] == true && bitTotalEpcData[5] == true && bitTotalEpcData[6] == false && bitTotalEpcData[7] == true) {
                    break;
                } else {
                    bitTotalEpcData = RensaRelCommon.LeftShift(1, bitTotalEpcData);
                    _nOffset = _nOffset + 1;
                }
            }
            // Stores the fixed header value that the alignment loop matched, as the ITIP-Plus
            // struct method does.
            result.EPCHeader = 0xED;
            System.Collections.BitArray bitToggle = new System.Collections.BitArray(1);
            System.Collections.BitArray bitItemCode = new System.Collections.BitArray(72);
            System.Collections.BitArray bitElementString = new System.Collections.BitArray(1);

            //2. Toggle bit 추출 = 0
            bitToggle.Set(0, bitTotalEpcData.Get(8));            //Toggle Bit
            result.DataToggle = bitToggle.Get(0);
            //3. Filter bit 추출 7 20 = 1
            int _ITIPFilterValue = 0;
            for (int i = 0; i < 3; i++) {
                if (bitTotalEpcData[9 + i] == true) {
                    _ITIPFilterValue |= (byte)(1 << (2 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }

            //4. Encoding Indicator 5 = Var Length 7 bit ASCII  16 53
            byte _encodingIndicator = 0;
            byte _length = 0;
            for (int i = 0; i < 3; i++) {
                if (bitTotalEpcData[84 + i] == true) {
                    _encodingIndicator |= (byte)(1 << (2 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }
            result.encodingIndicator = (EncodingIndicator)_encodingIndicator;
            for (int i = 0; i < 5; i++) {
                if (bitTotalEpcData[87 + i] == true) {
                    _length |= (byte)(1 << (4 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }
            result.Length = _length;
            for (int i = 0; i < bitItemCode.Count; i++) {
                bitItemCode.Set(i, bitTotalEpcData[i + 12]);    //Item code  12
            }

            switch ((EncodingIndicator)_encodingIndicator) {
                case EncodingIndicator.VariableLength7bitASCII:
                    bitElementString = new BitArray(_length * 7);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    bitElementString = new BitArray(_length * 6);
                    break;
                case EncodingIndicator.VariableLengthInteger:
                    bitElementString = new BitArray((int)Math.Ceiling(_length * Math.Log(10) / Math.Log(2)));
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    bitElementString = new BitArray(_length * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    bitElementString = new BitArray(_length * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    bitElementString = new BitArray((int)Math.Ceiling(_length / new decimal(3)) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    bitElementString = new BitArray(_length * 7);
                    break;
            }
            for (int i = 0; i < bitElementString.Count; i++) {
                bitElementString.Set(i, bitTotalEpcData[i + 12 + bitItemCode.Count + 8]);   //Element String                
            }

            string _itemCode = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(bitItemCode);                              //6. To GTIN String
            // The same fixed 18-character split as in DeCodingITIPPlusStruct, so the item code
            // string must have at least 18 characters.
            result.Indicator = _itemCode.Substring(0, 1);
            result.Prefx = _itemCode.Substring(1, 9);
            result.Item = _itemCode.Substring(10, 3);
            result.CheckNum = _itemCode.Substring(13, 1);
            result.Piece = _itemCode.Substring(14, 2);
            result.Total = _itemCode.Substring(16, 2);

            string _serialNumber = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(bitElementString, (EncodingIndicator)_encodingIndicator, _length);    //7. To Serial Number String

            int _hostNameLength = 0;
            string _hostName;

            System.Collections.BitArray bitHostNameEncodingIndicator = new System.Collections.BitArray(1);
            System.Collections.BitArray bitHostNameLength = new System.Collections.BitArray(6);
            System.Collections.BitArray bitHostName = new System.Collections.BitArray(1);

            _hostName = "";

            // The host flag and length are read at the same positions as in DeCodingITIPPlusPlus,
            // right after the serial bits.
            bitHostNameEncodingIndicator.Set(0, bitTotalEpcData[12 + bitItemCode.Count + 8 + bitElementString.Count]);
            for (int i = 0; i < bitHostNameLength.Count; i++) {
                bitHostNameLength.Set(i, bitTotalEpcData[i + 12 + bitItemCode.Count + 8 + bitElementString.Count + bitHostNameEncodingIndicator.Count]);
            }
            _hostNameLength = RensaRelCommon.BitArray2Int(bitHostNameLength);
            if (bitHostNameEncodingIndicator.Get(0) == false) {
                // The bit count follows the same rule as in the string method: 16 per group of
                // three for URN code 40, 7 per character for ASCII.
                bitHostName = new BitArray((int)Math.Ceiling(_hostNameLength / new decimal(3)) * 16);
            } else {
                bitHostName = new BitArray(_hostNameLength * 7);
            }
            for (int i = 0; i < bitHostName.Count; i++) {
                bitHostName.Set(i, bitTotalEpcData[i + 12 + bitItemCode.Count + 8 + bitElementString.Count + bitHostNameEncodingIndicator.Count + bitHostNameLength.Count]);
            }
            if (bitHostNameEncodingIndicator.Get(0) == false) {
                _hostName = RensaRelCommon.BitArray2URNCode40(bitHostName);
            } else {
                _hostName = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(bitHostName, EncodingIndicator.VariableLength7bitASCII, _hostNameLength);
            }
            result.hostNameLength = _hostNameLength;
            result.hostName = _hostName;
            // The enum value mirrors the flag bit read earlier, with true mapped to ASCII7BIT and
            // false to URNCODE40.
            if (bitHostNameEncodingIndicator.Get(0) == true) {
                result.hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
            } else {
                result.hostNameEncodingIndicator = HostNameEncodingIndicator.URNCODE40;
            }

            // Builds the same URL that DeCodingITIPPlusPlus returns, using the decoded host.
            string _gs1DigitalLink = "https://" + _hostName + "/8006/";
            _gs1DigitalLink += _itemCode;
            _gs1DigitalLink += "/21/";
            _gs1DigitalLink += _serialNumber;
            result.Gs1DigitalLink = _gs1DigitalLink;
            return result;
        }

        /*
        5. ITIP-ADIPlus
        urn:epc:tag:adi-var:<Filter Value>.<UPC Code>
        */
        public string DeCodingADIPlus(byte[] EpcData) {
            // Decodes an ADI-style tag into "urn:epc:id:adi:" plus the UPC field and two
            // zero-terminated parts. The layout is a 6-bit filter (8..13), 36 bits of 6-bit
            // characters (14..49) and a variable-length rest from bit 50.
            int _nOffset = 0;
            // Uses the Full bit conversion, like the ITIP-110/212 methods.
            System.Collections.BitArray TotalEpcBits = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            // The header pattern is 00111011. Unlike the other methods, this one later uses
            // _nOffset to size the trailing field.
            for (int i = 0; i < 8; i++) {
                if (!TotalEpcBits[0] && !TotalEpcBits[1] && TotalEpcBits[2] && TotalEpcBits[3] && TotalEpcBits[4] && !TotalEpcBits[5] && TotalEpcBits[6] && TotalEpcBits[7]) {
                    break;
                } else {
                    TotalEpcBits = RensaRelCommon.LeftShift(1, TotalEpcBits);
                    _nOffset = _nOffset + 1;
                }
            }
            int _nFilterValue;

            System.Collections.BitArray _bitUPCCode, _bitWormDoDKey;

            _nFilterValue = 0;

            // The 6-bit filter is assembled most significant bit first. For example, bits 8..13
            // set to 000011 give 3. It is not part of the returned URN.
            for (int i = 0; i < 6; i++) {
                if (TotalEpcBits[8 + i] == true) {
                    _nFilterValue |= (byte)(1 << (5 - i));  //바이트 단위로 분리하였으니깐 0을 추가할 필요가 없다
                }
            }
            _bitUPCCode = new BitArray(36);
            for (int i = 0; i < _bitUPCCode.Count; i++) {
                _bitUPCCode.Set(i, TotalEpcBits[i + 14]);
            }
            // 36 bits give six 6-bit characters for the UPC field.
            string _upcCode = RensaRelCommon.BitArray_Characters6bitAlphanumeric2tring(_bitUPCCode);
            // The rest of the array from bit 50 becomes the key, shortened by one bit for each
            // alignment shift that was applied.
            _bitWormDoDKey = new BitArray(TotalEpcBits.Count - _nOffset - 50);
            for (int i = 0; i < _bitWormDoDKey.Count; i++) {
                _bitWormDoDKey.Set(i, TotalEpcBits[i + 50]);
            }
            // The part number ends at the first six zero bits; the serial follows them.
            int partBits = 0;
            while (Enumerable.Range(partBits, 6).Any(k => _bitWormDoDKey[k])) partBits += 6;
            // The first part is every 6-bit group before the all-zero terminator. If the first
            // group is already zero, partBits stays 0 and this part is empty.
            string _item1 = RensaRelCommon.BitArray_Characters6bitAlphanumeric2tring(new BitArray(_bitWormDoDKey.Cast<bool>().Take(partBits).ToArray()));
            // The second part skips the six terminator bits and takes everything after them,
            // including any trailing zero bits.
            string _item2 = RensaRelCommon.BitArray_Characters6bitAlphanumeric2tring(new BitArray(_bitWormDoDKey.Cast<bool>().Skip(partBits + 6).ToArray()));
            return "urn:epc:id:adi:" + _upcCode + "." + _item1 + "." + _item2;
        }

        /*
        6. ITIP-DoDPlus
        urn:epc:tag:dod-var:<Filter Value>.<UPC Code>
        */
        public string DeCodingDoDPlus(byte[] EpcData) {
            return "";
        }

        /*
        7. GS1 Retail Logistics Save (sgtin-96)
        urn:epc:tag:sgtin:718402.000025.52371
        */
        public string DeCodingSGTIN96TagFormat(byte[] EpcData) {
            // Decodes an SGTIN-96 tag into "urn:epc:tag:sgtin-96:filter.prefix.indicator.serial".
            // Unlike the other methods, there is no header alignment loop: the fields are read at
            // fixed offsets, and the 3-bit filter and 3-bit partition come straight from the
            // second byte.
            System.Collections.BitArray TotalEpcBits = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            // The filter is the top 3 bits of the second byte. For example, with EpcData[1] = 0x34
            // (00110100), 0x34 & 224 = 32, and shifting right by 5 gives 1.
            int _filterValue = (byte)(EpcData[1] & 224) >> 5;
            // The partition is the next 3 bits, masked with 28 (00011100). For the same byte 0x34,
            // 0x34 & 28 = 20, and shifting right by 2 gives 5. EpcData needs at least two bytes.
            int _byte7bitLength = (byte)(EpcData[1] & 28) >> 2;

            System.Collections.BitArray _bitPrefix, _bitIndicator, _bitGtin;
            byte[] _byteIndicator, _byteGtin;
            int _nTemp = 0;
            // Same 44-bit prefix/indicator split as the ITIP decoders. For example, partition 5
            // gives a 24-bit prefix and a 20-bit indicator, and partition 7 falls to the 20/24
            // default.
            switch (_byte7bitLength) {
                case 0:
                    _bitPrefix = new BitArray(40);
                    _bitIndicator = new BitArray(4);
                    _bitGtin = new BitArray(38);
                    break;
                case 1:
                    _bitPrefix = new BitArray(37);
                    _bitIndicator = new BitArray(7);
                    _bitGtin = new BitArray(38);
                    break;
                case 2:
                    _bitPrefix = new BitArray(34);
                    _bitIndicator = new BitArray(10);
                    _bitGtin = new BitArray(38);
                    break;
                case 3:
                    _bitPrefix = new BitArray(30);
                    _bitIndicator = new BitArray(14);
                    _bitGtin = new BitArray(38);
                    break;
                case 4:
                    _bitPrefix = new BitArray(27);
                    _bitIndicator = new BitArray(17);
                    _bitGtin = new BitArray(38);
                    break;
                case 5:
                    _bitPrefix = new BitArray(24);
                    _bitIndicator = new BitArray(20);
                    _bitGtin = new BitArray(38);
                    break;
                case 6:
                    _bitPrefix = new BitArray(20);
                    _bitIndicator = new BitArray(24);
                    _bitGtin = new BitArray(38);
                    break;
                default:
                    _bitPrefix = new BitArray(20);
                    _bitIndicator = new BitArray(24);
                    _bitGtin = new BitArray(38);
                    break;


            }
            // With no alignment step, the prefix is read from bit 14 of the converted input. The
            // tag's header must therefore already sit at bit 0.
            for (int i = 0; i < _bitPrefix.Count; i++) {
                _bitPrefix.Set(i, TotalEpcBits[i + 14]);
            }
            byte[] _b = RensaRelCommon.BitArray2Bytes(_bitPrefix);
            byte[] _byteTemp = new byte[8];
            _nTemp = _byteTemp.Length - 1;
            if (_byteTemp.Length >= _b.Length) {
                for (int i = _b.Length - 1; i >= 0; i--) {
                    _byteTemp[_nTemp--] = _b[i];
                }
            } else {
                for (int i = _b.Length - 1; i >= (_b.Length - _byteTemp.Length); i--) {
                    _byteTemp[_nTemp--] = _b[i];
                }
            }
            Array.Reverse(_byteTemp);
            ulong _prefix = BitConverter.ToUInt64(_byteTemp, 0);
            for (int i = 0; i < _bitIndicator.Count; i++) {
                _bitIndicator.Set(i, TotalEpcBits[i + 14 + _bitPrefix.Count]);
            }
            _byteIndicator = RensaRelCommon.BitArray2Bytes(_bitIndicator);
            _byteTemp = new byte[8];
            _nTemp = _byteTemp.Length - 1;
            if (_byteTemp.Length >= _byteIndicator.Length) {
                for (int i = _byteIndicator.Length - 1; i >= 0; i--) {
                    _byteTemp[_nTemp--] = _byteIndicator[i];
                }
            } else {
                for (int i = _byteIndicator.Length - 1; i >= (_byteIndicator.Length - _byteTemp.Length); i--) {
                    _byteTemp[_nTemp--] = _byteIndicator[i];
                }
            }
            Array.Reverse(_byteTemp);
            ulong _indicator = BitConverter.ToUInt64(_byteTemp, 0);
            // The 38-bit serial starts at bit 58 for every partition, because the prefix and
            // indicator always fill 44 bits.
            for (int i = 0; i < _bitGtin.Count; i++) {
                _bitGtin.Set(i, TotalEpcBits[i + 14 + _bitPrefix.Count + _bitIndicator.Count]);
            }
            _byteGtin = RensaRelCommon.BitArray2Bytes(_bitGtin);

            _byteTemp = new byte[8];
            _nTemp = _byteTemp.Length - 1;
            if (_byteTemp.Length >= _byteGtin.Length) {
                for (int i = _byteGtin.Length - 1; i >= 0; i--) {
                    _byteTemp[_nTemp--] = _byteGtin[i];
                }
            } else {
                for (int i = _byteGtin.Length - 1; i >= (_byteGtin.Length - _byteTemp.Length); i--) {
                    _byteTemp[_nTemp--] = _byteGtin[i];
                }
            }
            Array.Reverse(_byteTemp);
            ulong _serial = BitConverter.ToUInt64(_byteTemp, 0);
            // The prefix is padded to 12 - partition digits and the indicator to partition + 1.
            // For partition 5, a prefix is printed with 7 digits and an indicator with 6, which
            // gives 13 digits in total.
            return "urn:epc:tag:sgtin-96:" + _filterValue.ToString() + "." + (_prefix.ToString()).PadLeft(12 - _byte7bitLength, '0') + "." + (_indicator.ToString()).PadLeft(_byte7bitLength + 1, '0') + "." + _serial.ToString();
        }
    }
}
