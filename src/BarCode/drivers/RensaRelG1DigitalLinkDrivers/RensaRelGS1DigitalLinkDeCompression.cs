/*
 * Decodes a GS1 Digital Link web address into a bracketed GS1 element string such as
 * "(01)...(10)...". The compressed path segment is picked out of the address and turned into a bit
 * array, with the helper given a width of 6 bits per character. Bits are then stripped off the
 * front in passes. Each pass reads one of three things: an AI whose digits are stored as 4-bit
 * nibbles, a non-GS1 key flagged by a leading F nibble, or an 8-bit optimised-encoding code that
 * stands for a fixed run of AIs. Each reader takes the current bit array and a ref result string,
 * appends what it decodes, and returns the bits that remain, so readers must be called in the
 * order the bits were written. The uncompressed part of the address is parsed separately and
 * placed before the decoded segment.
 */
using System;
using System.Collections;
using static BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm;
using static BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon;
using OptimisedEncodingType = BarCode.drivers.RensaRelGS1DigitalLinkHeader.OptimisedEncodingType;
using GS1DigitalLinkEncodingIndicator = BarCode.drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator;

namespace BarCode.drivers.RensaRelG1DigitalLinkDrivers
{
    /// <summary>
    /// Holds no fields; all state moves through the bit array that each method returns and the
    /// result string passed by ref.
    /// </summary>
    class RensaRelGS1DigitalLinkDeCompression
    {
        /// <summary>
        /// Only the exact empty string is short-circuited to an empty result. A null input is not
        /// equal to "" and is passed on to Decoding.
        /// </summary>
        public string DeCompression(String urls)
        {
            if (urls == "")
            {
                return "";
            }

            return Decoding(urls);
        }

        /// <summary>
        /// decoding urls
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public String Decoding(String url)
        {
            // An uncompressed link, or one with no compressed segment, is already its element string.
            if (IsUnCompressionUrl(url)) return ParseGS1Format(url);
            // An empty value means GetCompressionValue matched no address form, or found too few
            // path segments; the address is then parsed as if it were uncompressed.
            string inputCompression = GetCompressionValue(url);
            if (inputCompression == "") return ParseGS1Format(url);
            // The decoded segment comes back already bracketed, so it can be appended straight
            // after the parsed element string of the rest of the link.
            string outPutCompression = UnCompressionAlgorithm(inputCompression);
            // The rest of the link without the compressed segment (the primary key of a partial
            // link) gives the leading element string; the decoded segment follows it.
            return ParseGS1Format(url.Replace("/" + inputCompression, "")) + outPutCompression;
        }

        /// <summary>
        /// decode the compressed data into GS1 element strings
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public String UnCompressionAlgorithm(String data)
        {
            String result = "";
            // The segment's characters become one bit array, and every later step consumes bits
            // from its front.
            BitArray bitArray = URISafeBase2BitArray(data, 6);
            String algorithmHeader = BitArray2BinaryString(bitArray);
            // The first four bits are checked as an algorithm header. Only the patterns 1101 and
            // 1110 set a message.
            if (algorithmHeader.Substring(0, 4) == "1101")
            {
                if (algorithmHeader.Substring(4, 4) == "0000")
                {
                    result = "Ver1.0 this algorithm not support";
                }
                else
                {
                    result = "can not decode v1.0 algorithm,plesase user other version of algorithm";
                }

            }
            // A header message only seeds the start of result. The loop below still runs over the
            // same bits, including the header bits, and appends to that message.
            if (algorithmHeader.Substring(0, 4) == "1110")
            {
                result = "can not decode 11100xxxx is reserved for others";
            }

            // Each reader removes the bits it consumed and returns the rest, so the array shrinks
            // on every pass. Fewer than 6 remaining bits are less than one character's worth, so
            // they are taken as trailing fill and ignored.
            while (bitArray.Count >= 6)
            {
                // Peeks at the first byte as two hex characters. When the data starts with an AI,
                // these are its first two digits, one 4-bit nibble each.
                String ai = BitArray2HexString(CopyBitarray(0, 8, bitArray));

                // A nibble from A to F cannot be an AI digit, so such a byte must start an
                // optimised code or a non-GS1 key.
                if (IsAllDigits(ai))
                {
                    // The first two digits fix how many digits the whole AI has. With 4 bits per
                    // digit, a four-digit AI such as 3103 spans 16 bits.
                    int aiLength = GetAiLengthFromHeadTwoChar(ai);
                    // This is still only a peek: no bits are removed until a reader is chosen.
                    ai = ToHexString(CopyBitarray(0, 4 * aiLength, bitArray));
                    // Digits that do not form a known AI are handled as the start of an optimised
                    // code instead.
                    if (IsGS1(ai))
                        bitArray = ProcessiongGS1ApplicationData(bitArray, ref result);
                    else
                        bitArray = ProcessiongOptimised(bitArray, ref result);
                }
                else
                    bitArray = ProcessiongOptimised(bitArray, ref result);
            }
            return result;
        }

        /// <summary>
        /// GS1 application data element: the AI digits are read, then its value is decoded
        /// </summary>
        /// <param name="bitArray"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public BitArray ProcessiongGS1ApplicationData(BitArray bitArray, ref String result)
        {
            // Re-reads the AI head from the bits rather than taking it from the caller, so this
            // method can be called directly on an array that starts with an AI.
            String aiHead = BitArray2HexString(CopyBitarray(0, 8, bitArray));
            int aiLength = GetAiLengthFromHeadTwoChar(aiHead);
            BitArray aiHeadDigitBitArray = CopyBitarray(0, 4 * aiLength, bitArray);
            // The AI digits are removed before GetData runs, so GetData sees only the value bits.
            bitArray = RemoveBitarray(0, 4 * aiLength, bitArray);
            String ai = ToHexString(aiHeadDigitBitArray);
            bitArray = GetData(ai, bitArray, ref result);
            return bitArray;
        }


        /// <summary>
        /// non GS1 application data elements beginning with F, otherwise optimised encodings
        /// </summary>
        /// <param name="bitArray"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public BitArray ProcessiongOptimised(BitArray bitArray, ref String result)
        {
            // Peeks at one nibble. F marks a non-GS1 key, and any other value is the high half of
            // an optimised-encoding code.
            String every4Bit = ToHexString(CopyBitarray(0, 4, bitArray));
            if (every4Bit == "F" || every4Bit == "f")
            {
                // Drops the F marker so that ProcessNonGS1 starts at the key length field.
                bitArray = RemoveBitarray(0, 4, bitArray);
                bitArray = ProcessNonGS1(bitArray, ref result);
            }
            else
            {
                // Two hex characters such as "1A" parse to 26, which is cast to the encoding type.
                // A code that matches no case in GetOptimise consumes only these 8 bits.
                String every8Bit = ToHexString(CopyBitarray(0, 8, bitArray));
                bitArray = RemoveBitarray(0, 8, bitArray);
                OptimisedEncodingType opt = (OptimisedEncodingType)byte.Parse(every8Bit, System.Globalization.NumberStyles.HexNumber);
                bitArray = GetOptimise(opt, bitArray, ref result);
            }

            return bitArray;
        }

        /// <summary>
        /// non GS1 processiong
        /// </summary>
        /// <param name="bitArray"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public BitArray ProcessNonGS1(BitArray bitArray, ref String result)
        {

            // A 7-bit field gives the key's length in characters, so a key can be 0 to 127
            // characters long.
            BitArray subBitArray = CopyBitarray(0, 7, bitArray);
            bitArray = RemoveBitarray(0, 7, bitArray);

            int parameterLength = BitArray2Int(subBitArray); ;
            // Each key character takes 6 bits, so a 5-character key uses 30 bits.
            subBitArray = CopyBitarray(0, 6 * parameterLength, bitArray);
            bitArray = RemoveBitarray(0, 6 * parameterLength, bitArray);
            //append AI
            result += "(" + BitArray2SafeURISafe(subBitArray) + ")";


            // The 3-bit field selects how the value characters are packed, with values from 0 to
            // 7.
            subBitArray = CopyBitarray(0, 3, bitArray);
            bitArray = RemoveBitarray(0, 3, bitArray);
            int encodingIndicatorInt = BitArray2Int(subBitArray);

            // ceil(log2 127) = ceil(6.99) = 7, so the value length field is always 7 bits wide and
            // allows up to 127 characters.
            int length = (int)Math.Ceiling((Math.Log(128 - 1) / Math.Log(2)));
            subBitArray = CopyBitarray(0, length, bitArray);
            bitArray = RemoveBitarray(0, length, bitArray);
            int dataLength = BitArray2Int(subBitArray);


            // An indicator that matches none of the cases appends nothing after "(key)" and
            // consumes no value bits.
            switch ((GS1DigitalLinkEncodingIndicator)encodingIndicatorInt)
            {
                case GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII:
                    // Each character takes 7 bits, so 10 characters use 70 bits.
                    subBitArray = CopyBitarray(0, 7 * dataLength, bitArray);
                    bitArray = RemoveBitarray(0, 7 * dataLength, bitArray);
                    result += String.Concat(BitArray2CharArray(subBitArray));
                    break;
                case GS1DigitalLinkEncodingIndicator.VariableLengthUpperHexadecimal:
                    // Each hex digit takes 4 bits. The resulting string is cut to dataLength
                    // characters so that it holds exactly the declared number of digits.
                    subBitArray = CopyBitarray(0, 4 * dataLength, bitArray);
                    bitArray = RemoveBitarray(0, 4 * dataLength, bitArray);
                    result += BitArray2HexString(subBitArray).Substring(0, dataLength);
                    break;
                case GS1DigitalLinkEncodingIndicator.VariableLengthLowerHexadecimal:
                    subBitArray = CopyBitarray(0, 4 * dataLength, bitArray);
                    bitArray = RemoveBitarray(0, 4 * dataLength, bitArray);
                    result += BitArray2HexString(subBitArray).Substring(0, dataLength).ToLower();
                    break;
                case GS1DigitalLinkEncodingIndicator.VariableLengthFileSafeURISafe:
                    // Each character takes 6 bits, the same packing as the key.
                    subBitArray = CopyBitarray(0, 6 * dataLength, bitArray);
                    bitArray = RemoveBitarray(0, 6 * dataLength, bitArray);
                    result += BitArray2SafeURISafe(subBitArray);
                    break;
                case GS1DigitalLinkEncodingIndicator.VariableLengthInteger:
                    // Numeric values are packed as one binary integer. Reading n digits needs
                    // ceil(n * log2 10) bits, for example 13 digits gives ceil(43.19) = 44 bits.
                    int length1 = (int)Math.Ceiling(dataLength * Math.Log(10) / Math.Log(2));
                    subBitArray = CopyBitarray(0, length1, bitArray);
                    bitArray = RemoveBitarray(0, length1, bitArray);
                    // PadLeft restores leading zeros that the integer dropped. For example, a
                    // 5-digit value "00123" is read back as 123 and padded to "00123".
                    result += BitArray2UInt64(subBitArray).ToString().PadLeft(dataLength, '0');
                    break;

            }
            return bitArray;
        }

        /// <summary>
        /// get compression sector from url
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public String GetCompressionValue(String url)
        {
            // Both address forms cut the path down the same way but take the segment from
            // different positions. Any other input yields an empty string.
            String compressionValue = "";
            if (IsPartiallyUrl(url))
            {
                String url24 = url;
                url24 = GetURLPath(url);
                // Keeps only the text after the first '#'.
                if (url24.Contains("#"))
                {
                    url24 = url24.Split('#')[1];
                }
                // Then keeps only the text after the first '?'.
                if (url24.Contains("?"))
                {
                    url24 = url24.Split('?')[1];
                }

                // For a path such as "/01/09520123456788/ABC", splitting on '/' gives "", "01",
                // "09520123456788" and "ABC", so index 3 is the compressed segment after the
                // primary key.
                if (url24.Split('/').Length >= 4)
                {
                    // Returns as soon as a segment is found, so the fully compressed check below
                    // is not tried for the same input.
                    compressionValue = url24.Split('/')[3];
                    return compressionValue;

                }


            }

            if (IsFullyUrl(url))
            {
                String url25 = url;
                url25 = GetURLPath(url);
                if (url25.Contains("#"))
                {
                    url25 = url25.Split('#')[1];
                }
                if (url25.Contains("?"))
                {
                    url25 = url25.Split('?')[1];
                }

                // For a path such as "/ABC", splitting gives "" and "ABC", so index 1 holds the
                // segment.
                if (url25.Split('/').Length >= 2)
                {
                    compressionValue = url25.Split('/')[1];
                    return compressionValue;
                }

            }

            // An uncompressed address, like one that matches no form, yields an empty string,
            // which Decoding treats as having nothing to decompress.
            if (IsUnCompressionUrl(url))
            {
                compressionValue = "";
                return compressionValue;
            }
            return compressionValue;
        }

        /// <summary>
        /// Reads the value for one known AI from the front of the bits and appends "(ai)value". The
        /// layout read depends on two things: whether the AI has a fixed length, and whether it
        /// allows alphanumeric characters.
        /// </summary>
        public BitArray GetData(String ai, BitArray bitArray, ref String result)
        {
            int dMaxorFixLength = 0;
            int dataLength = 0;
            int length = 0;
            // For a fixed-length AI this is the exact character count. For a variable-length AI it
            // is the maximum count, which sizes the length field.
            dMaxorFixLength = GetDmaxMOrFixLengthL(ai);
            BitArray subBitArray;

            if (IsFixdLength(ai))
            {
                if (IsAlphanumeric(ai))
                {
                    // Fixed-length alphanumeric values still carry a 3-bit encoding indicator but
                    // no length field, because the count is known from the AI.
                    subBitArray = CopyBitarray(0, 3, bitArray);
                    bitArray = RemoveBitarray(0, 3, bitArray);
                    GS1DigitalLinkEncodingIndicator gS1DigitalLinkEncodingIndicator = (GS1DigitalLinkEncodingIndicator)BitArray2Int(subBitArray);
                    switch (gS1DigitalLinkEncodingIndicator)
                    {
                        case GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII:
                            // The fixed count decides how many bits are read, for example 7 bits
                            // per character for a 20-character value.
                            subBitArray = CopyBitarray(0, 7 * dMaxorFixLength, bitArray);
                            bitArray = RemoveBitarray(0, 7 * dMaxorFixLength, bitArray);
                            result += "(" + ai + ")" + String.Concat(BitArray2CharArray(subBitArray));
                            break;
                        case GS1DigitalLinkEncodingIndicator.VariableLengthUpperHexadecimal:
                            // Unlike the variable-length case, the hex string is not cut here,
                            // because the count is already fixed.
                            subBitArray = CopyBitarray(0, 4 * dMaxorFixLength, bitArray);
                            bitArray = RemoveBitarray(0, 4 * dMaxorFixLength, bitArray);
                            result += "(" + ai + ")" + (BitArray2HexString(subBitArray));
                            break;
                        case GS1DigitalLinkEncodingIndicator.VariableLengthLowerHexadecimal:
                            subBitArray = CopyBitarray(0, 4 * dMaxorFixLength, bitArray);
                            bitArray = RemoveBitarray(0, 4 * dMaxorFixLength, bitArray);
                            result += "(" + ai + ")" + (BitArray2HexString(subBitArray).ToLower());
                            break;
                        case GS1DigitalLinkEncodingIndicator.VariableLengthFileSafeURISafe:
                            subBitArray = CopyBitarray(0, 6 * dMaxorFixLength, bitArray);
                            bitArray = RemoveBitarray(0, 6 * dMaxorFixLength, bitArray);
                            result += "(" + ai + ")" + (BitArray2SafeURISafe(subBitArray));
                            break;
                        case GS1DigitalLinkEncodingIndicator.VariableLengthInteger:
                            // An integer value of n digits takes ceil(n * log2 10) bits, then is
                            // padded back to the fixed count.
                            dataLength = (int)Math.Ceiling(dMaxorFixLength * Math.Log(10) / Math.Log(2));
                            subBitArray = CopyBitarray(0, dataLength, bitArray);
                            bitArray = RemoveBitarray(0, dataLength, bitArray);
                            result += "(" + ai + ")" + (BitArray2UInt64(subBitArray).ToString().PadLeft(dMaxorFixLength, '0'));
                            break;
                    }
                }
                else
                {
                    // A fixed numeric value is one binary integer. For AI 01 with 14 digits, this
                    // reads ceil(14 * 3.32) = ceil(46.51) = 47 bits and pads the result back to 14
                    // digits.
                    dataLength = (int)Math.Ceiling(dMaxorFixLength * Math.Log(10) / Math.Log(2));
                    subBitArray = CopyBitarray(0, dataLength, bitArray);
                    bitArray = RemoveBitarray(0, dataLength, bitArray);
                    result += "(" + ai + ")" + (BitArray2UInt64(subBitArray).ToString().PadLeft(dMaxorFixLength, '0'));
                    // 8003, 253 and 255 go on with a second component (X..16, X..17, N..12). AI 21
                    // (X..20) and 8011 (N..12) have the same length fields, so they read it.
                    if (GetSecondComponentDmax(ai) > 0)
                    {
                        String second = "";
                        // The second component is decoded into its own string, so the recursive
                        // call cannot disturb result. The call returns the remaining bits, which
                        // replace bitArray.
                        bitArray = GetData(ai == "255" ? "8011" : "21", bitArray, ref second);
                        // The recursive call yields "(21)value" or "(8011)value". Cutting after
                        // the first ')' keeps only the value, which is appended directly after the
                        // first component with no AI label.
                        result += second.Substring(second.IndexOf(')') + 1);
                    }
                }
            }
            else
            {
                if (IsAlphanumeric(ai))
                {
                    // Variable-length alphanumeric values carry a 3-bit encoding indicator,
                    // followed by a length field sized from the AI's maximum.
                    subBitArray = CopyBitarray(0, 3, bitArray);
                    bitArray = RemoveBitarray(0, 3, bitArray);
                    int encodingIndicator = BitArray2Int(subBitArray);

                    // The length field is just wide enough to hold the AI's maximum length. For
                    // example, a maximum of 20 gives ceil(4.39) = 5 bits, and 8 gives 4 bits.
                    length = (int)Math.Ceiling((Math.Log(GetDmaxMOrFixLengthL(ai) + 1) / Math.Log(2)));
                    subBitArray = CopyBitarray(0, length, bitArray);
                    bitArray = RemoveBitarray(0, length, bitArray);
                    dataLength = BitArray2Int(subBitArray);

                    // The same five packings as for non-GS1 values are used here, but the decoded
                    // value is labelled with the AI. An indicator that matches no case appends
                    // nothing and reads no value bits.
                    switch ((GS1DigitalLinkEncodingIndicator)encodingIndicator)
                    {
                        case GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII:
                            subBitArray = CopyBitarray(0, 7 * dataLength, bitArray);
                            bitArray = RemoveBitarray(0, 7 * dataLength, bitArray);
                            result += "(" + ai + ")" + String.Concat(BitArray2CharArray(subBitArray));
                            break;
                        case GS1DigitalLinkEncodingIndicator.VariableLengthUpperHexadecimal:
                            subBitArray = CopyBitarray(0, 4 * dataLength, bitArray);
                            bitArray = RemoveBitarray(0, 4 * dataLength, bitArray);
                            // The hex string is cut to the declared length, so only the encoded
                            // digits are kept.
                            result += "(" + ai + ")" + BitArray2HexString(subBitArray).Substring(0, dataLength);
                            break;
                        case GS1DigitalLinkEncodingIndicator.VariableLengthLowerHexadecimal:
                            subBitArray = CopyBitarray(0, 4 * dataLength, bitArray);
                            bitArray = RemoveBitarray(0, 4 * dataLength, bitArray);
                            result += "(" + ai + ")" + BitArray2HexString(subBitArray).Substring(0, dataLength).ToLower();
                            break;
                        case GS1DigitalLinkEncodingIndicator.VariableLengthFileSafeURISafe:
                            subBitArray = CopyBitarray(0, 6 * dataLength, bitArray);
                            bitArray = RemoveBitarray(0, 6 * dataLength, bitArray);
                            result += "(" + ai + ")" + BitArray2SafeURISafe(subBitArray);
                            break;
                        case GS1DigitalLinkEncodingIndicator.VariableLengthInteger:
                            // The bit width is computed from the decoded character count, and the
                            // result is padded back to that count with zeros.
                            int charCount = dataLength;
                            dataLength = (int)Math.Ceiling(dataLength * Math.Log(10) / Math.Log(2));
                            subBitArray = CopyBitarray(0, dataLength, bitArray);
                            bitArray = RemoveBitarray(0, dataLength, bitArray);
                            result += "(" + ai + ")" + BitArray2UInt64(subBitArray).ToString().PadLeft(charCount, '0');
                            break;
                    }
                }
                else
                {
                    // Variable-length numeric AIs read the length field the encoder writes, then
                    // the digits, padded back to that length.
                    length = (int)Math.Ceiling((Math.Log(dMaxorFixLength + 1) / Math.Log(2)));
                    // For a maximum of 12, the length field is ceil(log2 13) = 4 bits. A 12-digit
                    // value then takes ceil(39.86) = 40 bits.
                    subBitArray = CopyBitarray(0, length, bitArray);
                    bitArray = RemoveBitarray(0, length, bitArray);
                    int digits = BitArray2Int(subBitArray);
                    dataLength = (int)Math.Ceiling(digits * Math.Log(10) / Math.Log(2));
                    subBitArray = CopyBitarray(0, dataLength, bitArray);
                    bitArray = RemoveBitarray(0, dataLength, bitArray);
                    // A length of 0 (an absent second component of 255) is an empty value.
                    result += "(" + ai + ")" + (digits == 0 ? "" : BitArray2UInt64(subBitArray).ToString().PadLeft(digits, '0'));
                }

            }
            // The returned array starts at the next element, and callers must continue from it.
            return bitArray;
        }

        /// <summary>
        /// decodes the AI values that belong to an optimised encoding
        /// </summary>
        /// <param name="optimisedEncodingType"></param>
        /// <param name="bitArray"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public BitArray GetOptimise(OptimisedEncodingType optimisedEncodingType, BitArray bitArray, ref String result)
        {
            // Each case decodes its AIs in the listed order, because each GetData call consumes
            // that AI's bits before the next one starts. A type that matches no case returns the
            // bits unchanged.
            switch (optimisedEncodingType)
            {
                // Cases starting with 01 always decode AI 01 first.
                case OptimisedEncodingType.Type_01_22:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("22", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_10:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("10", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_10_15:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("10", bitArray, ref result);
                    bitArray = GetData("15", bitArray, ref result);
                    break;
                // Decodes four AIs in a row, in this order: 01, 10, 21, 17.
                case OptimisedEncodingType.Type_01_10_21_17:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("10", bitArray, ref result);
                    bitArray = GetData("21", bitArray, ref result);
                    bitArray = GetData("17", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_11:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("11", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_15:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("15", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_16:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("16", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_17:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("17", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_21:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("21", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_30:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("30", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3100:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3100", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3101:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3101", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3102:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3102", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3103:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3103", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3104:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3104", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3105:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3105", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3200:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3200", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3201:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3201", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3202:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3202", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3203:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3203", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3204:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3204", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3205:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3205", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3920:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3920", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3921:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3921", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3922:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3922", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3923:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3923", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3924:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3924", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3925:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3925", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3926:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3926", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3927:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3927", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3928:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3928", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_3929:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("3929", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_91:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("91", bitArray, ref result);
                    break;
                // GetData for 255 can read a second component inside the same call before AI 3900
                // is decoded.
                case OptimisedEncodingType.Type_255_3900:
                    bitArray = GetData("255", bitArray, ref result);
                    bitArray = GetData("3900", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_255_3901:
                    bitArray = GetData("255", bitArray, ref result);
                    bitArray = GetData("3901", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_255_3902:
                    bitArray = GetData("255", bitArray, ref result);
                    bitArray = GetData("3902", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_255_3903:
                    bitArray = GetData("255", bitArray, ref result);
                    bitArray = GetData("3903", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_255_3904:
                    bitArray = GetData("255", bitArray, ref result);
                    bitArray = GetData("3904", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_255_3905:
                    bitArray = GetData("255", bitArray, ref result);
                    bitArray = GetData("3905", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_255_3906:
                    bitArray = GetData("255", bitArray, ref result);
                    bitArray = GetData("3906", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_255_3907:
                    bitArray = GetData("255", bitArray, ref result);
                    bitArray = GetData("3907", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_01_7003:
                    bitArray = GetData("01", bitArray, ref result);
                    bitArray = GetData("7003", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_255_3908:
                    bitArray = GetData("255", bitArray, ref result);
                    bitArray = GetData("3908", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_255_3909:
                    bitArray = GetData("255", bitArray, ref result);
                    bitArray = GetData("3909", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_255_3940:
                    bitArray = GetData("255", bitArray, ref result);
                    bitArray = GetData("3940", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_255_3941:
                    bitArray = GetData("255", bitArray, ref result);
                    bitArray = GetData("3941", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_255_3942:
                    bitArray = GetData("255", bitArray, ref result);
                    bitArray = GetData("3942", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_255_3943:
                    bitArray = GetData("255", bitArray, ref result);
                    bitArray = GetData("3943", bitArray, ref result);
                    break;
                // This pair starts with AI 414 rather than 01, followed by 254.
                case OptimisedEncodingType.Type_414_254:
                    bitArray = GetData("414", bitArray, ref result);
                    bitArray = GetData("254", bitArray, ref result);
                    break;
                // Both AIs of the pair are decoded through GetData, each by its own fixed or
                // variable rule.
                case OptimisedEncodingType.Type_8010_8011:
                    bitArray = GetData("8010", bitArray, ref result);
                    bitArray = GetData("8011", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_8017_8019:
                    bitArray = GetData("8017", bitArray, ref result);
                    bitArray = GetData("8019", bitArray, ref result);
                    break;
                case OptimisedEncodingType.Type_8018_8019:
                    bitArray = GetData("8018", bitArray, ref result);
                    bitArray = GetData("8019", bitArray, ref result);
                    break;
            }
            // The caller's loop continues from these remaining bits.
            return bitArray;
        }
    }
}
