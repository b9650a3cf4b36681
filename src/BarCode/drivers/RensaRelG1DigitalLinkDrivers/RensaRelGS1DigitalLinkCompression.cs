/*
 * Turns a GS1 Digital Link into a shorter link: the scheme and host are kept, and the GS1 element
 * string that RensaRelGS1DigitalLinkComm.ParseGS1Format pulls from the link is split into a table
 * of AI keys and values. That table is shared state that the steps use up in order.
 * GetOptimisationBinary is called again and again; each hit encodes one known group of AIs under a
 * group number and removes those keys. GetAllAIBinary then encodes whatever is left, each with its
 * own AI code, and clears the table. The bit pieces are joined and returned either as URI-safe
 * text after the host, optionally behind a readable primary key, or as a binary string.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BarCode.drivers.RensaRelG1DigitalLinkDrivers
{
    /// <summary>
    /// GS1 DigitalLink URI 压缩
    /// </summary>
    class RensaRelGS1DigitalLinkCompression
    {
        public string Compression(string url,
            RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator gS1DigitalLinkEncodingIndicator,
            RensaRelGS1DigitalLinkHeader.CompressionType compressionType)
        {
            // Text that is not yet an absolute link, such as a link being typed, gives an empty
            // result.
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri _))
            {
                return "";
            }
            // Only the scheme and host come from this call; the GS1 data in the path is read
            // separately by ParseGS1Format from the full url.
            string header = GetHeader(url);
            // ParseGS1Format has to yield bracketed (AI)value pairs, because that is the only form
            // ParseGS1StringToHashtable reads; any other text ends up as an empty table and so as
            // empty bits.
            string gs1Str = RensaRelGS1DigitalLinkComm.ParseGS1Format(url);
            // Encoding takes the compression type before the indicator, the reverse of this
            // method's own parameter order, so the arguments are swapped on purpose here.
            string compression = Encoding(gs1Str, compressionType, gS1DigitalLinkEncodingIndicator);
            return header + "/" + compression;
        }

        /// <summary>
        /// Parses the link the same way as Compression but returns only the bits, as the binary
        /// string from EncodingBinary, with no host and no readable primary key. A relative or
        /// unparsable link gives an empty string, as in Compression.
        /// </summary>
        public string CompressionBinary(string url,
            RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator gS1DigitalLinkEncodingIndicator,
            RensaRelGS1DigitalLinkHeader.CompressionType compressionType)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri _))
            {
                return "";
            }
            // The header is not used in the result.
            string header = GetHeader(url);
            // Under Partially, EncodingBinary takes the primary key out of the table before
            // encoding and adds no readable prefix, so the returned bits hold only the other keys.
            string gs1Str = RensaRelGS1DigitalLinkComm.ParseGS1Format(url);
            return EncodingBinary(gs1Str, compressionType, gS1DigitalLinkEncodingIndicator);
        }

        public string GetHeader(string url)
        {
            string header = "";
            Uri uri = new Uri(url);
            header = uri.Scheme + "://" + uri.Host;
            // Writes the header to the console on every call, including calls from
            // CompressionBinary where the header is then thrown away.
            Console.WriteLine("域名: " + header);
            return header;
        }

        /// <summary>
        /// Reads an element string of the form (key)value(key)value into a table. A value runs up
        /// to the next '(' and so can never contain '('; text before the first '(' is ignored.
        /// Example: "(01)09520123456788(10)AB1" gives 01 -&gt; 09520123456788 and 10 -&gt; AB1. A
        /// key with an empty value, as in "(21)(10)X", is skipped, so only 10 -&gt; X is stored.
        /// Hashtable has no defined enumeration order, which matters to callers that take the first
        /// key that matches a test.
        /// </summary>
        private static Hashtable ParseGS1StringToHashtable(string input)
        {
            Hashtable hashtable = new Hashtable();

            // 正则表达式匹配键值对
            string pattern = @"\(([^)]+)\)([^\(]*)";

            // 使用正则表达式匹配输入字符串
            MatchCollection matches = Regex.Matches(input, pattern);

            foreach (Match match in matches)
            {
                if (match.Groups.Count == 3)
                {
                    // 捕获组 1 为键
                    string key = match.Groups[1].Value;

                    // 捕获组 2 为值
                    string value = match.Groups[2].Value;

                    // 确保键不为空
                    if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                    {
                        // The indexer is used rather than Add, so a repeated key overwrites its
                        // earlier value instead of throwing ArgumentException; the last occurrence
                        // in the string wins.
                        hashtable[key] = value;
                    }
                }
            }

            return hashtable;
        }

        /// <summary>
        /// Encodes the element string into one bit sequence and returns it through
        /// BitArray2BinaryString. Group encodings come first, in the order GetOptimisationBinary
        /// finds them, followed by the single block from GetAllAIBinary for the remaining keys.
        /// Under Partially the primary key is taken out of the table beforehand and so is not
        /// encoded; under Fully it stays in and is encoded with the rest.
        /// </summary>
        public string EncodingBinary(string GS1str,
            RensaRelGS1DigitalLinkHeader.CompressionType compressionType,
            RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator gS1DigitalLinkEncodingIndicator)
        {
            int totalBitArrayCount = 0;
            List<BitArray> compressionResultArray = new List<BitArray>();
            BitArray compressionResult = null;
            Hashtable gs1Hashtable = ParseGS1StringToHashtable(GS1str);
            // Sentinel entry whose key "-1" means that no primary key was found; the switch below
            // compares Key.ToString() against "-1" to tell the two cases apart.
            DictionaryEntry primaryIDcomponent = new DictionaryEntry("-1", "0");
            // Takes the first key that IsPrimaryIDcomponent accepts, in Hashtable enumeration
            // order. If more than one key passes that test, which one is chosen is not fixed, and
            // the others stay in the table as ordinary keys.
            foreach (DictionaryEntry de in gs1Hashtable)
            {
                if (RensaRelGS1DigitalLinkComm.IsPrimaryIDcomponent(de.Key.ToString()))
                {
                    primaryIDcomponent = de;
                    break;
                }
            }
            // A compression type other than Partially or Fully matches no case, so nothing is
            // encoded and the bit array below is empty.
            switch (compressionType)
            {
                case RensaRelGS1DigitalLinkHeader.CompressionType.Partially:
                    if (primaryIDcomponent.Key.ToString() != "-1")
                    {
                        // Taking the primary key out also stops every group in
                        // GetOptimisationBinary that needs it; for example, when 01 is the primary
                        // key, none of the groups containing 01 can match.
                        gs1Hashtable.Remove(primaryIDcomponent.Key);
                    }
                    compressionResult = GetOptimisationBinary(gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                    // Each non-null result has removed at least two keys from the table, so the
                    // loop ends once no group is left to match. A null result means the call found
                    // nothing and changed nothing.
                    while (compressionResult != null)
                    {
                        compressionResultArray.Add(compressionResult);
                        // Counts are added as each piece is stored so that the final array can be
                        // allocated once, at its exact size.
                        totalBitArrayCount += compressionResult.Count;
                        compressionResult = GetOptimisationBinary(gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                    }

                    // GetAllAIBinary always returns an array and clears the table, so after this
                    // call the table is empty; an empty table contributes zero bits.
                    compressionResult = GetAllAIBinary(gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                    if (compressionResult != null)
                    {
                        totalBitArrayCount += compressionResult.Count;
                        compressionResultArray.Add(compressionResult);
                    }
                    break;
                // Fully keeps the primary key in the table, so a group such as 01 with 10 can take
                // it, or else GetAllAIBinary writes it first with its AI code.
                case RensaRelGS1DigitalLinkHeader.CompressionType.Fully:
                    compressionResult = GetOptimisationBinary(gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                    while (compressionResult != null)
                    {
                        compressionResultArray.Add(compressionResult);
                        totalBitArrayCount += compressionResult.Count;
                        compressionResult = GetOptimisationBinary(gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                    }

                    compressionResult = GetAllAIBinary(gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                    if (compressionResult != null)
                    {
                        totalBitArrayCount += compressionResult.Count;
                        compressionResultArray.Add(compressionResult);
                    }
                    break;
            }

            // Copies the pieces into one array sized by the running total; the order they were
            // added to the list is the order they appear in the result.
            int index = 0;
            BitArray bitArray = new BitArray(totalBitArrayCount);
            foreach (BitArray bits in compressionResultArray)
            {
                for (int i = 0; i < bits.Count; i++)
                {
                    bitArray.Set(index++, bits.Get(i));
                }
            }
            return RensaRelCommon.BitArray2BinaryString(bitArray);
        }

        /// <summary>
        /// Same steps as EncodingBinary, but the result is text for the link path. Under Partially
        /// a found primary key is written plainly as key/value/ and removed from the table, and the
        /// bits of everything else follow in URI-safe form from BitArray2SafeURISafe. Under Fully
        /// the prefix stays empty and the primary key is encoded into the bits with the rest.
        /// </summary>
        public string Encoding(string GS1str,
            RensaRelGS1DigitalLinkHeader.CompressionType compressionType,
            RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator gS1DigitalLinkEncodingIndicator)
        {
            string primaryIDAiValue = "";
            int totalBitArrayCount = 0;
            List<BitArray> compressionResultArray = new List<BitArray>();
            BitArray compressionResult = null;
            Hashtable gs1Hashtable = ParseGS1StringToHashtable(GS1str);
            // Same sentinel and first-found primary key rule as in EncodingBinary; the chosen
            // entry supplies both the key and the value of the readable prefix.
            DictionaryEntry primaryIDcomponent = new DictionaryEntry("-1", "0");
            foreach (DictionaryEntry de in gs1Hashtable)
            {
                if (RensaRelGS1DigitalLinkComm.IsPrimaryIDcomponent(de.Key.ToString()))
                {
                    primaryIDcomponent = de;
                    break;
                }
            }
            switch (compressionType)
            {
                case RensaRelGS1DigitalLinkHeader.CompressionType.Partially:
                    primaryIDAiValue = "";
                    if (primaryIDcomponent.Key.ToString() != "-1")
                    {
                        gs1Hashtable.Remove(primaryIDcomponent.Key);
                        // Example: primary key 01 with value 09520123456788 gives the prefix
                        // "01/09520123456788/". The DictionaryEntry key and value are objects and
                        // are turned into text by the string concatenation.
                        primaryIDAiValue = primaryIDcomponent.Key + "/" + primaryIDcomponent.Value + "/";
                    }
                    // The loop and the GetAllAIBinary call below both change gs1Hashtable, so they
                    // have to run after the primary key is removed; otherwise its value would
                    // appear twice, once in the prefix and once in the bits.
                    compressionResult = GetOptimisationBinary(gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                    while (compressionResult != null)
                    {
                        compressionResultArray.Add(compressionResult);
                        totalBitArrayCount += compressionResult.Count;
                        compressionResult = GetOptimisationBinary(gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                    }

                    compressionResult = GetAllAIBinary(gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                    if (compressionResult != null)
                    {
                        totalBitArrayCount += compressionResult.Count;
                        compressionResultArray.Add(compressionResult);
                    }
                    break;
                case RensaRelGS1DigitalLinkHeader.CompressionType.Fully:
                    // With no prefix under Fully, every key of the table ends up in the bits, the
                    // primary key included.
                    compressionResult = GetOptimisationBinary(gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                    while (compressionResult != null)
                    {
                        compressionResultArray.Add(compressionResult);
                        totalBitArrayCount += compressionResult.Count;
                        compressionResult = GetOptimisationBinary(gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                    }

                    compressionResult = GetAllAIBinary(gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                    if (compressionResult != null)
                    {
                        totalBitArrayCount += compressionResult.Count;
                        compressionResultArray.Add(compressionResult);
                    }
                    break;
            }

            int index = 0;
            BitArray bitArray = new BitArray(totalBitArrayCount);
            foreach (BitArray bits in compressionResultArray)
            {
                for (int i = 0; i < bits.Count; i++)
                {
                    bitArray.Set(index++, bits.Get(i));
                }
            }
            // TrimEnd removes trailing slashes, so when the URI-safe text is empty the prefix
            // loses its final slash: a link holding only the primary key gives
            // "01/09520123456788".
            return (primaryIDAiValue + RensaRelCommon.BitArray2SafeURISafe(bitArray)).TrimEnd('/');
        }

        /// <summary>
        /// Writes an AI code followed by an all-digit value, with no length field between them.
        /// Each AI character becomes 4 bits through HexString2BitArray, and the value becomes a
        /// binary number in ceil(digits × log2 10) bits. Example: AI 01 and a 14-digit value give 8
        /// + 47 = 55 bits, since 14 × 3.3219 = 46.5 rounds up to 47.
        /// </summary>
        public BitArray FixedLengthNumbericEncode(string ai, string data)
        {
            // A value that IsAllDigits rejects gives null, and the callers then add no bits for
            // that key. A value that passes but is larger than 18446744073709551615 (some 20-digit
            // values and every longer one) makes Convert.ToUInt64 throw OverflowException.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(data))
            {
                return null;
            }

            BitArray finalBits = null;
            // Ai使用hex编码
            BitArray aiBits = RensaRelCommon.HexString2BitArray(ai.ToCharArray(), 4);
            // 12356-->10001100000100(转换为二进制，除去高位的0)
            ulong longData = Convert.ToUInt64(data);
            // The width depends only on the number of digits, not on the value, so leading zeros
            // keep their room: "0001" still takes ceil(4 × 3.3219) = 14 bits.
            int longCount = (int)Math.Ceiling(data.Length * Math.Log(10) / Math.Log(2));

            BitArray dataBits = RensaRelCommon.Long2BitArray(longData, longCount);

            // Sized with longCount, which relies on Long2BitArray returning exactly longCount
            // bits; if it returned more, Set would throw ArgumentOutOfRangeException.
            finalBits = new BitArray(aiBits.Count + longCount);

            int index = 0;
            for (int i = 0; i < aiBits.Count; i++)
            {
                finalBits.Set(index++, aiBits.Get(i));
            }
            for (int i = 0; i < dataBits.Count; i++)
            {
                finalBits.Set(index++, dataBits.Get(i));
            }
            return finalBits;
        }

        /// <summary>
        /// Like the fixed form, but a length field sits between the AI code and the value. Its
        /// width comes from the AI's maximum length M given by GetDmaxMOrFixLengthL: ceil(log2(M +
        /// 1)) bits, enough to hold any length from 0 to M. Example: M = 20 gives ceil(log2 21) = 5
        /// bits, and value 12345 is written as length 5 in 5 bits, followed by 17 value bits.
        /// </summary>
        public BitArray VariableLengthNumbericEncode(string ai, string data)
        {
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(data))
            {
                return null;
            }

            // The (byte) cast applied to the length below keeps only its low 8 bits, so a length
            // of 256 or more wraps around (256 becomes 0), and a length above M needs more bits
            // than the field has.
            BitArray finalBits = null;
            // Ai使用hex编码
            BitArray aiBits = RensaRelCommon.HexString2BitArray(ai.ToCharArray(), 4);
            // 数据长度占用bit位数量
            int sizeBitCouint = (int)Math.Ceiling(Math.Log(RensaRelGS1DigitalLinkComm.GetDmaxMOrFixLengthL(ai) + 1) / Math.Log(2));
            // 数据长度转换为bit
            BitArray dataLengthBits = RensaRelCommon.Inter2BitArray((byte)data.Length, sizeBitCouint);
            // 12356-->10001100000100(转换为二进制，除去高位的0)
            ulong longData = Convert.ToUInt64(data);
            int longCount = (int)Math.Ceiling(data.Length * Math.Log(10) / Math.Log(2));

            BitArray dataBits = RensaRelCommon.Long2BitArray(longData, longCount);

            // Total is AI bits + length bits + value bits; the three copy loops below fill it in
            // that order with a single running index.
            finalBits = new BitArray(aiBits.Count + dataLengthBits.Count + longCount);

            int index = 0;
            for (int i = 0; i < aiBits.Count; i++)
            {
                finalBits.Set(index++, aiBits.Get(i));
            }
            for (int i = 0; i < dataLengthBits.Count; i++)
            {
                finalBits.Set(index++, dataLengthBits.Get(i));
            }
            for (int i = 0; i < dataBits.Count; i++)
            {
                finalBits.Set(index++, dataBits.Get(i));
            }
            return finalBits;
        }

        /// <summary>
        /// AI可变长字母和数字编码
        /// </summary>
        /// <param name="ai"></param>
        /// <param name="data"></param>
        /// <param name="gS1DigitalLinkEncodingIndicator"></param>
        /// <returns></returns>
        public BitArray VariableLengthAlphanumericEncode(string ai, string data,
            RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator gS1DigitalLinkEncodingIndicator)
        {
            // Fitting runs first so that the 3-bit indicator written below always names the
            // encoding actually used for the content; if the requested one cannot hold the value,
            // 7-bit ASCII is used and recorded instead.
            gS1DigitalLinkEncodingIndicator = Fitting(data, gS1DigitalLinkEncodingIndicator);
            BitArray finalBits = null;
            // Ai使用hex编码
            BitArray aiBits = RensaRelCommon.HexString2BitArray(ai.ToCharArray(), 4);
            // The indicator is written as the enum's numeric value in 3 bits, which leaves room
            // for the values 0 to 7.
            BitArray numIdentifierBits = RensaRelCommon.Inter2BitArray((byte)gS1DigitalLinkEncodingIndicator, 3);
            // 数据长度占用bit位数量
            int sizeBitCouint = (int)Math.Ceiling(Math.Log(RensaRelGS1DigitalLinkComm.GetDmaxMOrFixLengthL(ai) + 1) / Math.Log(2));
            // 数据长度转换为bit
            BitArray dataLengthBits = RensaRelCommon.Inter2BitArray((byte)data.Length, sizeBitCouint);
            BitArray dataContentBits = null;
            // contentLength has to equal the number of bits each case produces, because finalBits
            // is sized from it before the content is copied in.
            int contentLength = 0;
            // Bits per character: 7 for ASCII, 6 for URI-safe base64, 4 for either hex case, and
            // ceil(digits × log2 10) in total for an integer. Example: "AB12" as upper-case hex
            // takes 16 bits, as URI-safe base64 24 bits, as 7-bit ASCII 28 bits.
            switch (gS1DigitalLinkEncodingIndicator)
            {
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII:
                    contentLength = data.Length * 7;
                    dataContentBits = RensaRelCommon.CharArray2BitArray(data.ToCharArray());
                    break;
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthInteger:
                    // Fitting has already sent a value that is not all digits to 7-bit ASCII.
                    if (RensaRelGS1DigitalLinkComm.IsAllDigits(data))
                    {
                        ulong longData = Convert.ToUInt64(data);
                        contentLength = (int)Math.Ceiling(data.Length * Math.Log(10) / Math.Log(2));

                        dataContentBits = RensaRelCommon.Long2BitArray(longData, contentLength);
                    }
                    else
                    {
                        // The empty array keeps the copy loop below from reading null, and
                        // contentLength stays 0 to match it.
                        dataContentBits = new BitArray(0);
                    }
                    break;
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthUpperHexadecimal:
                    // Both hex cases go through the same conversion; only the 3-bit indicator
                    // records whether the letters were upper or lower case.
                    contentLength = data.Length * 4;
                    dataContentBits = RensaRelCommon.HexString2BitArray(data.ToCharArray(), 4);
                    break;
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthLowerHexadecimal:
                    contentLength = data.Length * 4;
                    dataContentBits = RensaRelCommon.HexString2BitArray(data.ToCharArray(), 4);
                    break;
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthFileSafeURISafe:
                    // URI-safe base64 maps each of A-Z a-z 0-9 - _, the 64 symbols that Fitting
                    // allows for this choice, to 6 bits.
                    contentLength = data.Length * 6;
                    dataContentBits = RensaRelCommon.URISafeBase2BitArray(data,6);
                    break;
            }

            // Layout: AI code, 3-bit indicator, length field, content.
            finalBits = new BitArray(aiBits.Count + numIdentifierBits.Count + dataLengthBits.Count + contentLength);

            int index = 0;
            for (int i = 0; i < aiBits.Count; i++)
            {
                finalBits.Set(index++, aiBits.Get(i));
            }
            for (int i = 0; i < numIdentifierBits.Count; i++)
            {
                finalBits.Set(index++, numIdentifierBits.Get(i));
            }
            for (int i = 0; i < dataLengthBits.Count; i++)
            {
                finalBits.Set(index++, dataLengthBits.Get(i));
            }
            for (int i = 0; i < dataContentBits.Count; i++)
            {
                finalBits.Set(index++, dataContentBits.Get(i));
            }
            return finalBits;
        }

        /// <summary>
        /// AI固定长度字母和数字编码
        /// </summary>
        /// <param name="ai"></param>
        /// <param name="data"></param>
        /// <param name="gS1DigitalLinkEncodingIndicator"></param>
        /// <returns></returns>
        public BitArray FixedLengthAlphanumericEncode(string ai, string data,
             RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator gS1DigitalLinkEncodingIndicator)
        {
            // Same as the variable form except that no length field is written, so nothing in the
            // output records the character count; the output is AI code, 3-bit indicator, then
            // content.
            gS1DigitalLinkEncodingIndicator = Fitting(data, gS1DigitalLinkEncodingIndicator);
            BitArray finalBits = null;
            // Ai使用hex编码
            BitArray aiBits = RensaRelCommon.HexString2BitArray(ai.ToCharArray(), 4);
            // Taken after Fitting, so a value that does not fit the requested encoding gets the
            // 7-bit ASCII indicator here.
            BitArray numIdentifierBits = RensaRelCommon.Inter2BitArray((byte)gS1DigitalLinkEncodingIndicator, 3);
            BitArray dataContentBits = null;
            int contentLength = 0;
            // Example: a 13-character value made only of A-Z and requested as URI-safe base64
            // gives 3 indicator bits and 13 × 6 = 78 content bits after the AI code.
            switch (gS1DigitalLinkEncodingIndicator)
            {
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII:
                    contentLength = data.Length * 7;
                    dataContentBits = RensaRelCommon.CharArray2BitArray(data.ToCharArray());
                    break;
                // Fitting has already sent a value that is not all digits to 7-bit ASCII.
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthInteger:
                    // IsAllDigits is tested again because Convert.ToUInt64 throws FormatException
                    // on anything that is not a number.
                    if (RensaRelGS1DigitalLinkComm.IsAllDigits(data))
                    {
                        ulong longData = Convert.ToUInt64(data);
                        contentLength = (int)Math.Ceiling(data.Length * Math.Log(10) / Math.Log(2));

                        dataContentBits = RensaRelCommon.Long2BitArray(longData, contentLength);
                    }
                    else
                    {
                        dataContentBits = new BitArray(0);
                    }
                    break;
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthUpperHexadecimal:
                    contentLength = data.Length * 4;
                    dataContentBits = RensaRelCommon.HexString2BitArray(data.ToCharArray(), 4);
                    break;
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthLowerHexadecimal:
                    contentLength = data.Length * 4;
                    dataContentBits = RensaRelCommon.HexString2BitArray(data.ToCharArray(), 4);
                    break;
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthFileSafeURISafe:
                    contentLength = data.Length * 6;
                    dataContentBits = RensaRelCommon.URISafeBase2BitArray(data,6);
                    break;
            }

            // The total has no length-field term: AI bits + 3 + contentLength.
            finalBits = new BitArray(aiBits.Count + numIdentifierBits.Count + contentLength);

            int index = 0;
            for (int i = 0; i < aiBits.Count; i++)
            {
                finalBits.Set(index++, aiBits.Get(i));
            }
            for (int i = 0; i < numIdentifierBits.Count; i++)
            {
                finalBits.Set(index++, numIdentifierBits.Get(i));
            }
            for (int i = 0; i < dataContentBits.Count; i++)
            {
                finalBits.Set(index++, dataContentBits.Get(i));
            }
            return finalBits;
        }

        //固定长度数字编码
        public BitArray FixedLengthNumbericEncode(string data)
        {
            // Group form used by OptimisationData: only the value's bits, with no AI code and no
            // length field, because GetOptimisationBinary writes a group number in place of AI
            // codes. Example: a 14-digit value gives 47 bits; input that is not all digits gives
            // null.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(data))
            {
                return null;
            }

            BitArray finalBits = null;

            // 12356-->10001100000100(转换为二进制，除去高位的0)
            ulong longData = Convert.ToUInt64(data);
            int longCount = (int)Math.Ceiling(data.Length * Math.Log(10) / Math.Log(2));

            BitArray dataBits = RensaRelCommon.Long2BitArray(longData, longCount);

            // Exactly longCount bits, the same width rule as the AI-coded form, so the same value
            // takes the same number of bits with or without its AI code.
            finalBits = new BitArray(longCount);

            int index = 0;
            for (int i = 0; i < dataBits.Count; i++)
            {
                finalBits.Set(index++, dataBits.Get(i));
            }
            return finalBits;
        }

        //可变长数字编码
        public BitArray VariableLengthNumbericEncode(int Dmax, string data)
        {
            // Group form of the variable numeric encoding: a length field of ceil(log2(Dmax + 1))
            // bits, then the value bits, with the maximum passed in by the caller rather than
            // looked up from an AI. Example: Dmax 30 and value "1234" give 5 length bits and 14
            // value bits. SecondComponentEncode also uses it for the digits after 255's fixed
            // part.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(data))
            {
                return null;
            }

            BitArray finalBits = null;
            // 数据长度占用bit位数量
            int sizeBitCouint = (int)Math.Ceiling(Math.Log(Dmax + 1) / Math.Log(2));
            // 数据长度转换为bit
            BitArray dataLengthBits = RensaRelCommon.Inter2BitArray((byte)data.Length, sizeBitCouint);
            // 12356-->10001100000100(转换为二进制，除去高位的0)
            ulong longData = Convert.ToUInt64(data);
            int longCount = (int)Math.Ceiling(data.Length * Math.Log(10) / Math.Log(2));

            BitArray dataBits = RensaRelCommon.Long2BitArray(longData, longCount);

            // Total is length bits + value bits; the two loops below write them in that order.
            finalBits = new BitArray(dataLengthBits.Count + longCount);

            int index = 0;
            for (int i = 0; i < dataLengthBits.Count; i++)
            {
                finalBits.Set(index++, dataLengthBits.Get(i));
            }
            for (int i = 0; i < dataBits.Count; i++)
            {
                finalBits.Set(index++, dataBits.Get(i));
            }
            return finalBits;
        }
        //可变长字母和数字编码
        public BitArray VariableLengthAlphanumericEncode(int Dmax, string data, RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator gS1DigitalLinkEncodingIndicator)
        {
            // Group form of the alphanumeric encoding: 3-bit indicator, length field sized from
            // Dmax, then content, with no AI code. NonGS1StringEncode calls it with Dmax 127, and
            // SecondComponentEncode with the second component's maximum.
            gS1DigitalLinkEncodingIndicator = Fitting(data, gS1DigitalLinkEncodingIndicator);
            BitArray finalBits = null;
            BitArray numIdentifierBits = RensaRelCommon.Inter2BitArray((byte)gS1DigitalLinkEncodingIndicator, 3);
            // 数据长度占用bit位数量
            int sizeBitCouint = (int)Math.Ceiling(Math.Log(Dmax + 1) / Math.Log(2));
            // 数据长度转换为bit
            BitArray dataLengthBits = RensaRelCommon.Inter2BitArray((byte)data.Length, sizeBitCouint);
            BitArray dataContentBits = null;
            int contentLength = 0;
            // Example: Dmax 20 and value "xyz" requested as lower-case hex fail Fitting, so 7-bit
            // ASCII is used: 3 + 5 + 21 = 29 bits. The value "abc" would keep lower-case hex: 3 +
            // 5 + 12 = 20 bits.
            switch (gS1DigitalLinkEncodingIndicator)
            {
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII:
                    contentLength = data.Length * 7;
                    dataContentBits = RensaRelCommon.CharArray2BitArray(data.ToCharArray());
                    break;
                // Fitting has already sent a value that is not all digits to 7-bit ASCII.
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthInteger:
                    if (RensaRelGS1DigitalLinkComm.IsAllDigits(data))
                    {
                        ulong longData = Convert.ToUInt64(data);
                        contentLength = (int)Math.Ceiling(data.Length * Math.Log(10) / Math.Log(2));

                        dataContentBits = RensaRelCommon.Long2BitArray(longData, contentLength);
                    }
                    else
                    {
                        dataContentBits = new BitArray(0);
                    }
                    break;
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthUpperHexadecimal:
                    contentLength = data.Length * 4;
                    dataContentBits = RensaRelCommon.HexString2BitArray(data.ToCharArray(), 4);
                    break;
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthLowerHexadecimal:
                    contentLength = data.Length * 4;
                    dataContentBits = RensaRelCommon.HexString2BitArray(data.ToCharArray(), 4);
                    break;
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthFileSafeURISafe:
                    contentLength = data.Length * 6;
                    dataContentBits = RensaRelCommon.URISafeBase2BitArray(data,6);
                    break;
            }

            // Sized before the content is copied, so contentLength has to agree with
            // dataContentBits.Count.
            finalBits = new BitArray(numIdentifierBits.Count + dataLengthBits.Count + contentLength);

            int index = 0;
            for (int i = 0; i < numIdentifierBits.Count; i++)
            {
                finalBits.Set(index++, numIdentifierBits.Get(i));
            }
            for (int i = 0; i < dataLengthBits.Count; i++)
            {
                finalBits.Set(index++, dataLengthBits.Get(i));
            }
            // If no case above set the content, only the indicator and the length field are
            // written.
            if (dataContentBits == null)
            {
                dataContentBits = new BitArray(0);
            }
            for (int i = 0; i < dataContentBits.Count; i++)
            {
                finalBits.Set(index++, dataContentBits.Get(i));
            }
            return finalBits;
        }

        //固定长度字母和数字编码
        public BitArray FixedLengthAlphanumericEncode(string data, RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator gS1DigitalLinkEncodingIndicator)
        {
            // Group form with neither an AI code nor a length field: a 3-bit indicator then the
            // content. OptimisationData uses it for a fixed-length alphanumeric AI inside a group.
            gS1DigitalLinkEncodingIndicator = Fitting(data, gS1DigitalLinkEncodingIndicator);
            BitArray finalBits = null;
            BitArray numIdentifierBits = RensaRelCommon.Inter2BitArray((byte)gS1DigitalLinkEncodingIndicator, 3);
            BitArray dataContentBits = null;
            int contentLength = 0;
            switch (gS1DigitalLinkEncodingIndicator)
            {
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII:
                    contentLength = data.Length * 7;
                    dataContentBits = RensaRelCommon.CharArray2BitArray(data.ToCharArray());
                    break;
                // Fitting has already sent a value that is not all digits to 7-bit ASCII.
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthInteger:
                    if (RensaRelGS1DigitalLinkComm.IsAllDigits(data))
                    {
                        ulong longData = Convert.ToUInt64(data);
                        contentLength = (int)Math.Ceiling(data.Length * Math.Log(10) / Math.Log(2));

                        dataContentBits = RensaRelCommon.Long2BitArray(longData, contentLength);
                    }
                    else
                    {
                        dataContentBits = new BitArray(0);
                    }
                    break;
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthUpperHexadecimal:
                    contentLength = data.Length * 4;
                    dataContentBits = RensaRelCommon.HexString2BitArray(data.ToCharArray(), 4);
                    break;
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthLowerHexadecimal:
                    contentLength = data.Length * 4;
                    dataContentBits = RensaRelCommon.HexString2BitArray(data.ToCharArray(), 4);
                    break;
                case RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLengthFileSafeURISafe:
                    contentLength = data.Length * 6;
                    dataContentBits = RensaRelCommon.URISafeBase2BitArray(data,6);
                    break;
            }

            // 3 + contentLength bits in total.
            finalBits = new BitArray(numIdentifierBits.Count + contentLength);

            int index = 0;
            for (int i = 0; i < numIdentifierBits.Count; i++)
            {
                finalBits.Set(index++, numIdentifierBits.Get(i));
            }
            for (int i = 0; i < dataContentBits.Count; i++)
            {
                finalBits.Set(index++, dataContentBits.Get(i));
            }
            return finalBits;
        }

        /// <summary>
        /// The second component of 8003, 253 or 255 (GetSecondComponentDmax) follows their fixed
        /// digits with its own length field (and, for X, an encoding indicator). Other AIs have
        /// none and give null.
        /// </summary>
        private BitArray SecondComponentEncode(string ai, string data, RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator indicator)
        {
            // A maximum of 0 from GetSecondComponentDmax marks an AI that has no second component;
            // for such AIs the whole value is handled by the first-part encoding.
            int max = RensaRelGS1DigitalLinkComm.GetSecondComponentDmax(ai);
            if (max == 0)
            {
                return null;
            }
            // FirstComponent returns the whole value when it is not longer than the fixed part, so
            // second is then empty and Substring at the end of the string does not throw.
            string second = data.Substring(FirstComponent(ai, data).Length);
            // Every AI other than 255 takes its second component as indicator-tagged text, even
            // when it is all digits, and Fitting may still switch the indicator to 7-bit ASCII. An
            // empty second part becomes just an indicator and a zero length.
            if (ai != "255")
            {
                return VariableLengthAlphanumericEncode(max, second, indicator);
            }
            // For 255 the second part must be digits. An empty one gives four clear bits; one that
            // is not all digits gives null from VariableLengthNumbericEncode, and the callers then
            // write no second part.
            return second == "" ? new BitArray(4) : VariableLengthNumbericEncode(max, second);
        }

        /// <summary>
        /// The fixed digits of an AI with a second component, else the whole value.
        /// </summary>
        private static string FirstComponent(string ai, string data)
        {
            // Example: with a fixed length of 13 and a second component allowed, a 17-character
            // value gives its first 13 characters, and a value of 13 characters or fewer is
            // returned whole. Without a second component the length is not consulted at all.
            int length = RensaRelGS1DigitalLinkComm.GetDmaxMOrFixLengthL(ai);
            return RensaRelGS1DigitalLinkComm.GetSecondComponentDmax(ai) > 0 && data.Length > length ? data.Substring(0, length) : data;
        }

        /// <summary>
        /// The indicator the caller chose, or 7-bit ASCII when it cannot hold the value: integer
        /// takes up to 19 digits, hex only its own digits and case, URI-safe base64 only A-Z a-z
        /// 0-9 - _. Any other character would be dropped or changed.
        /// </summary>
        private static RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator Fitting(string data, RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator indicator)
        {
            // The pattern at each index belongs to the indicator with that numeric value. {1,19}
            // keeps integer values within ulong, since 19 nines is 9999999999999999999, below
            // 18446744073709551615, and it rejects an empty value; the hex and URI-safe patterns
            // use * and so accept an empty value.
            string[] patterns = { "^[0-9]{1,19}$", "^[0-9a-f]*$", "^[0-9A-F]*$", "^[0-9A-Za-z_-]*$" };
            // Example: with the indicator whose pattern is ^[0-9A-F]*$, "0A1b" fails on the b and
            // 7-bit ASCII is returned, while "0A1B" keeps the indicator. Indicator values of 4 and
            // above have no pattern and come back unchanged.
            return (int)indicator < patterns.Length && !Regex.IsMatch(data, patterns[(int)indicator])
                ? RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII : indicator;
        }

        // 编码不在GS1规则里的数据
        public BitArray NonGS1StringEncode(string keys, string data,
            RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator gS1DigitalLinkEncodingIndicator)
        {
            // Keys must be 1 to 127 URI-safe base64 characters, so that the length fits 7 bits and
            // each character fits 6. Anything else returns null, and GetAllAIBinary then leaves
            // the pair out. An empty key is refused because IsUriSafeBase64WithoutPadding rejects
            // empty text.
            if (keys.Length>=128 || !IsUriSafeBase64WithoutPadding(keys))
            {
                return null;
            }
            // 7-bit key length field; 127 is the largest length it can hold, which is why 128 and
            // longer are refused above.
            BitArray totalWordLengthBits = RensaRelCommon.Inter2BitArray((byte)keys.Length, 7);
            BitArray keysBits = RensaRelCommon.URISafeBase2BitArray(keys, 6);
            // Four set bits open the block, in the place where an AI-coded entry from
            // GetAllAIBinary begins with its AI code.
            BitArray AiExceptionFlagBits = new BitArray(4, true);
            // 127 makes the value's length field ceil(log2(127 + 1)) = 7 bits wide, the same width
            // as the key length.
            int Dmax = 127;
            // The value goes through Fitting like any alphanumeric AI value. Example: key "abc"
            // and value "xyz" as URI-safe base64 give 4 + 7 + 18 + (3 + 7 + 18) = 57 bits.
            BitArray dataContentBits = VariableLengthAlphanumericEncode(Dmax, data, gS1DigitalLinkEncodingIndicator);

            BitArray finalBits = new BitArray(AiExceptionFlagBits.Count + totalWordLengthBits.Count + keysBits.Count + dataContentBits.Count);

            int index = 0;
            for (int i = 0; i < AiExceptionFlagBits.Count; i++)
            {
                finalBits.Set(index++, AiExceptionFlagBits.Get(i));
            }
            for (int i = 0; i < totalWordLengthBits.Count; i++)
            {
                finalBits.Set(index++, totalWordLengthBits.Get(i));
            }
            for (int i = 0; i < keysBits.Count; i++)
            {
                finalBits.Set(index++, keysBits.Get(i));
            }
            for (int i = 0; i < dataContentBits.Count; i++)
            {
                finalBits.Set(index++, dataContentBits.Get(i));
            }
            return finalBits;
        }

        /// <summary>
        /// URI安全base64编码无=结尾
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsUriSafeBase64WithoutPadding(string input)
        {
            // Null and empty text are rejected, which is also what makes NonGS1StringEncode refuse
            // an empty key.
            if (string.IsNullOrEmpty(input))
                return false;

            // URI 安全 Base64 字符集: A-Z a-z 0-9 - _
            foreach (char c in input)
            {
                // Only ASCII ranges are tested, so '=' padding, the '+' and '/' of standard
                // base64, spaces and letters outside A-Z such as accented ones all fail here.
                if (!((c >= 'A' && c <= 'Z') || // 大写字母
                      (c >= 'a' && c <= 'z') || // 小写字母
                      (c >= '0' && c <= '9') || // 数字
                      c == '-' || c == '_'))    // URI 安全的特殊字符
                {
                    return false;
                }
            }
            return true;
        }

        public BitArray GTIN_ExpiryAndTime(string data)
        {
            return null;
        }

        /// <summary>
        /// 常见组合优化方式
        /// </summary>
        /// <param name="aiList"></param>
        /// <param name="hashtable"></param>
        /// <returns></returns>
        public BitArray OptimisationData(List<string> aiList, Hashtable hashtable, RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator gS1DigitalLinkEncodingIndicator)
        {
            // Encodes a group's values in the order of aiList without writing any AI codes; each
            // value takes the group form chosen by IsFixdLength and IsAlphanumeric for its AI.
            // Every key has to be in the table: a missing one makes hashtable[key] null, and
            // ToString then throws NullReferenceException. A numeric value that is not all digits
            // is left out, and the other values still follow.
            List<BitArray> resultData = new List<BitArray>();
            BitArray resultBit = null;
            BitArray resultAllBit = null;
            int tmpCount = 0;
            foreach (string key in aiList)
            {
                // Fixed-length AIs get no length field in the group form; variable-length ones get
                // a length field sized from their maximum.
                if (RensaRelGS1DigitalLinkComm.IsFixdLength(key))
                {
                    if (RensaRelGS1DigitalLinkComm.IsAlphanumeric(key))
                    {
                        resultBit = FixedLengthAlphanumericEncode(hashtable[key].ToString(), gS1DigitalLinkEncodingIndicator);
                        resultData.Add(resultBit);
                        tmpCount += resultBit.Count;
                    }
                    else
                    {
                        // The second part is encoded first but placed after the first part, and
                        // only when the first part itself encoded.
                        BitArray secondBit = SecondComponentEncode(key, hashtable[key].ToString(), gS1DigitalLinkEncodingIndicator);
                        resultBit = FixedLengthNumbericEncode(FirstComponent(key, hashtable[key].ToString()));
                        if (resultBit != null)
                        {
                            resultData.Add(resultBit);
                            tmpCount += resultBit.Count;
                            if (secondBit != null)
                            {
                                resultData.Add(secondBit);
                                tmpCount += secondBit.Count;
                            }
                        }
                    }
                }
                else
                {
                    // dmax is the AI's maximum length and sets the width of the length field.
                    int dmax = RensaRelGS1DigitalLinkComm.GetDmaxMOrFixLengthL(key);
                    if (RensaRelGS1DigitalLinkComm.IsAlphanumeric(key))
                    {
                        resultBit = VariableLengthAlphanumericEncode(dmax, hashtable[key].ToString(), gS1DigitalLinkEncodingIndicator);
                        resultData.Add(resultBit);
                        tmpCount += resultBit.Count;
                    }
                    else
                    {
                        resultBit = VariableLengthNumbericEncode(dmax, hashtable[key].ToString());
                        if (resultBit != null)
                        {
                            resultData.Add(resultBit);
                            tmpCount += resultBit.Count;
                        }
                    }
                }
            }

            // Joins the pieces into one array in aiList order.
            resultAllBit = new BitArray(tmpCount);
            int index = 0;
            foreach (BitArray bits in resultData)
            {
                for (int i = 0; i < bits.Count; i++)
                {
                    resultAllBit.Set(index++, bits.Get(i));
                }
            }
            return resultAllBit;
        }

        public BitArray GetOptimisationBinary(Hashtable gs1Hashtable, RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator gS1DigitalLinkEncodingIndicator)
        {
            // Finds one known group of AIs in the table, writes the group's number as reversed
            // bits followed by OptimisationData for its keys, removes those keys, and returns the
            // bits; it returns null when no group is present. Groups are tried from top to bottom
            // and the first match wins. Every group before 8010/8011 needs 01, and once one of
            // them has removed 01, no later group that needs 01 can match in the same call.
            BitArray resultBit = null;
            BitArray resultAllBit = null;
            List<string> aiStrings = new List<string>();
            // Tried before the three- and two-key groups that share 01 and 10, so a table with 01,
            // 10, 21 and 17 becomes one group rather than 01+10 plus separate entries for the
            // rest.
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("10")
                && gs1Hashtable.ContainsKey("21") && gs1Hashtable.ContainsKey("17"))
            {
                // The header is the group number turned into bits by Byte2BitArray and reversed by
                // BitArrayReversal; every group below builds its header the same way.
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(26));
                aiStrings.Add("01");
                aiStrings.Add("10");
                aiStrings.Add("21");
                aiStrings.Add("17");
                // Data follows aiStrings order, so the order in which keys are added here is the
                // order their values take in the output.
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                // Removal keeps these keys from later groups and from GetAllAIBinary, and it is
                // what lets the caller's loop come to an end.
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("10");
                gs1Hashtable.Remove("21");
                gs1Hashtable.Remove("17");
                // Cleared so the next group starts from an empty key list.
                aiStrings.Clear();
            }
            // Example: keys 01, 10, 15 and 21 miss the group above because there is no 17, match
            // here, and leave 21 for GetAllAIBinary.
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("10")
                && gs1Hashtable.ContainsKey("15"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(31));
                aiStrings.Add("01");
                aiStrings.Add("10");
                aiStrings.Add("15");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("10");
                gs1Hashtable.Remove("15");
                aiStrings.Clear();
            }
            // From here on each group pairs 01 with one other key; if a group above has already
            // removed 01, none of them can match.
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("22"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(10));
                aiStrings.Add("01");
                aiStrings.Add("22");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("22");
                aiStrings.Clear();
            }
            // 01 with 10 is reached only when neither larger group above took those keys.
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("10"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(11));
                aiStrings.Add("01");
                aiStrings.Add("10");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("10");
                aiStrings.Clear();
            }
            // Example: keys 01 and 21 without 10 skip the groups built on 01+10 and match here.
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("21"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(12));
                aiStrings.Add("01");
                aiStrings.Add("21");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("21");
                aiStrings.Clear();
            }
            // Tried after 01+10, so a table with 01, 10 and 17 but no 21 takes 01+10 and leaves 17
            // for GetAllAIBinary.
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("17"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(13));
                aiStrings.Add("01");
                aiStrings.Add("17");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("17");
                aiStrings.Clear();
            }
            // Same two-key pattern with 7003; IsFixdLength and IsAlphanumeric inside
            // OptimisationData decide how the 7003 value is written.
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("7003"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(14));
                aiStrings.Add("01");
                aiStrings.Add("7003");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("7003");
                aiStrings.Clear();
            }
            // Since every one of these conditions tests 01, their order decides which partner of
            // 01 is grouped when several are present: 01, 30 and 15 give 01+30 here and leave 15.
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("30"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(15));
                aiStrings.Add("01");
                aiStrings.Add("30");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("30");
                aiStrings.Clear();
            }
            // 01 with 15 alone; 15 together with 10 was already handled by the 01+10+15 group
            // above.
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("15"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(27));
                aiStrings.Add("01");
                aiStrings.Add("15");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("15");
                aiStrings.Clear();
            }
            // Same two-key pattern with 11, reached only when no earlier partner of 01 was
            // present.
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("11"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(28));
                aiStrings.Add("01");
                aiStrings.Add("11");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("11");
                aiStrings.Clear();
            }
            // Same two-key pattern with 16, reached only when no earlier partner of 01 was
            // present.
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("16"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(29));
                aiStrings.Add("01");
                aiStrings.Add("16");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("16");
                aiStrings.Clear();
            }
            // Same two-key pattern with 91, reached only when no earlier partner of 01 was
            // present.
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("91"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(30));
                aiStrings.Add("01");
                aiStrings.Add("91");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("91");
                aiStrings.Clear();
            }
            // The 3100 to 3105 groups each pair 01 with one AI, with group numbers 42 to 47 rising
            // by one per AI; only the first present one is grouped.
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3100"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(42));
                aiStrings.Add("01");
                aiStrings.Add("3100");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3100");
                aiStrings.Clear();
            }
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3101"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(43));
                aiStrings.Add("01");
                aiStrings.Add("3101");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3101");
                aiStrings.Clear();
            }
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3102"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(44));
                aiStrings.Add("01");
                aiStrings.Add("3102");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3102");
                aiStrings.Clear();
            }
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3103"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(45));
                aiStrings.Add("01");
                aiStrings.Add("3103");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3103");
                aiStrings.Clear();
            }
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3104"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(46));
                aiStrings.Add("01");
                aiStrings.Add("3104");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3104");
                aiStrings.Clear();
            }
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3105"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(47));
                aiStrings.Add("01");
                aiStrings.Add("3105");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3105");
                aiStrings.Clear();
            }
            // The 3200 to 3205 groups follow the same scheme with group numbers 58 to 63.
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3200"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(58));
                aiStrings.Add("01");
                aiStrings.Add("3200");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3200");
                aiStrings.Clear();
            }
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3201"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(59));
                aiStrings.Add("01");
                aiStrings.Add("3201");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3201");
                aiStrings.Clear();
            }
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3202"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(60));
                aiStrings.Add("01");
                aiStrings.Add("3202");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3202");
                aiStrings.Clear();
            }
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3203"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(61));
                aiStrings.Add("01");
                aiStrings.Add("3203");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3203");
                aiStrings.Clear();
            }
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3204"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(62));
                aiStrings.Add("01");
                aiStrings.Add("3204");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3204");
                aiStrings.Clear();
            }
            if (gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3205"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(63));
                aiStrings.Add("01");
                aiStrings.Add("3205");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3205");
                aiStrings.Clear();
            }
            // From here on a group need not hold "01", so it could also match after an earlier group
            // in this call; each checks that none did, and the caller's loop takes it next time.
            if (resultAllBit == null && gs1Hashtable.ContainsKey("8010") && gs1Hashtable.ContainsKey("8011"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(154));
                aiStrings.Add("8010");
                aiStrings.Add("8011");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("8010");
                gs1Hashtable.Remove("8011");
                aiStrings.Clear();
            }
            // 8017 and the next group's 8018 both pair with 8019. Whichever matches first removes
            // 8019, so with 8017, 8018 and 8019 all present only 8017+8019 is grouped and 8018 is
            // left for GetAllAIBinary.
            if (resultAllBit == null && gs1Hashtable.ContainsKey("8017") && gs1Hashtable.ContainsKey("8019"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(155));
                aiStrings.Add("8017");
                aiStrings.Add("8019");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("8017");
                gs1Hashtable.Remove("8019");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("8018") && gs1Hashtable.ContainsKey("8019"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(156));
                aiStrings.Add("8018");
                aiStrings.Add("8019");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("8018");
                gs1Hashtable.Remove("8019");
                aiStrings.Clear();
            }
            // 414 with 254, with the 414 value written first in the data.
            if (resultAllBit == null && gs1Hashtable.ContainsKey("414") && gs1Hashtable.ContainsKey("254"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(157));
                aiStrings.Add("414");
                aiStrings.Add("254");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("414");
                gs1Hashtable.Remove("254");
                aiStrings.Clear();
            }
            // The null test matters here even though the group needs 01: a table with 01, 3920,
            // 8010 and 8011 gets 8010+8011 in this call and 01+3920 in the next.
            if (resultAllBit == null && gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3920"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(160));
                aiStrings.Add("01");
                aiStrings.Add("3920");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3920");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3921"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(161));
                aiStrings.Add("01");
                aiStrings.Add("3921");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3921");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3922"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(162));
                aiStrings.Add("01");
                aiStrings.Add("3922");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3922");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3923"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(163));
                aiStrings.Add("01");
                aiStrings.Add("3923");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3923");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3924"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(164));
                aiStrings.Add("01");
                aiStrings.Add("3924");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3924");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3925"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(165));
                aiStrings.Add("01");
                aiStrings.Add("3925");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3925");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3926"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(166));
                aiStrings.Add("01");
                aiStrings.Add("3926");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3926");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3927"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(167));
                aiStrings.Add("01");
                aiStrings.Add("3927");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3927");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3928"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(168));
                aiStrings.Add("01");
                aiStrings.Add("3928");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3928");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("01") && gs1Hashtable.ContainsKey("3929"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(169));
                aiStrings.Add("01");
                aiStrings.Add("3929");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("01");
                gs1Hashtable.Remove("3929");
                aiStrings.Clear();
            }
            // 255 leads the groups from here on. Inside OptimisationData its value is split by
            // FirstComponent and SecondComponentEncode when 255 is fixed-length numeric, and the
            // 39xx value follows.
            if (resultAllBit == null && gs1Hashtable.ContainsKey("255") && gs1Hashtable.ContainsKey("3900"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(192));
                aiStrings.Add("255");
                aiStrings.Add("3900");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("255");
                gs1Hashtable.Remove("3900");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("255") && gs1Hashtable.ContainsKey("3901"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(193));
                aiStrings.Add("255");
                aiStrings.Add("3901");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("255");
                gs1Hashtable.Remove("3901");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("255") && gs1Hashtable.ContainsKey("3902"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(194));
                aiStrings.Add("255");
                aiStrings.Add("3902");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("255");
                gs1Hashtable.Remove("3902");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("255") && gs1Hashtable.ContainsKey("3903"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(195));
                aiStrings.Add("255");
                aiStrings.Add("3903");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("255");
                gs1Hashtable.Remove("3903");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("255") && gs1Hashtable.ContainsKey("3904"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(196));
                aiStrings.Add("255");
                aiStrings.Add("3904");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("255");
                gs1Hashtable.Remove("3904");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("255") && gs1Hashtable.ContainsKey("3905"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(197));
                aiStrings.Add("255");
                aiStrings.Add("3905");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("255");
                gs1Hashtable.Remove("3905");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("255") && gs1Hashtable.ContainsKey("3906"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(198));
                aiStrings.Add("255");
                aiStrings.Add("3906");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("255");
                gs1Hashtable.Remove("3906");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("255") && gs1Hashtable.ContainsKey("3907"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(199));
                aiStrings.Add("255");
                aiStrings.Add("3907");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("255");
                gs1Hashtable.Remove("3907");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("255") && gs1Hashtable.ContainsKey("3908"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(200));
                aiStrings.Add("255");
                aiStrings.Add("3908");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("255");
                gs1Hashtable.Remove("3908");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("255") && gs1Hashtable.ContainsKey("3909"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(201));
                aiStrings.Add("255");
                aiStrings.Add("3909");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("255");
                gs1Hashtable.Remove("3909");
                aiStrings.Clear();
            }
            // 3940 to 3943 continue the 255 groups with group numbers 202 to 205.
            if (resultAllBit == null && gs1Hashtable.ContainsKey("255") && gs1Hashtable.ContainsKey("3940"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(202));
                aiStrings.Add("255");
                aiStrings.Add("3940");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("255");
                gs1Hashtable.Remove("3940");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("255") && gs1Hashtable.ContainsKey("3941"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(203));
                aiStrings.Add("255");
                aiStrings.Add("3941");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("255");
                gs1Hashtable.Remove("3941");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("255") && gs1Hashtable.ContainsKey("3942"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(204));
                aiStrings.Add("255");
                aiStrings.Add("3942");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("255");
                gs1Hashtable.Remove("3942");
                aiStrings.Clear();
            }
            if (resultAllBit == null && gs1Hashtable.ContainsKey("255") && gs1Hashtable.ContainsKey("3943"))
            {
                resultBit = RensaRelCommon.BitArrayReversal(RensaRelCommon.Byte2BitArray(205));
                aiStrings.Add("255");
                aiStrings.Add("3943");
                BitArray data = OptimisationData(aiStrings, gs1Hashtable, gS1DigitalLinkEncodingIndicator);
                resultAllBit = new BitArray(resultBit.Count + data.Count);
                int resultIndex = 0;
                for (int i = 0; i < resultBit.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, resultBit.Get(i));
                }
                for (int i = 0; i < data.Count; i++)
                {
                    resultAllBit.Set(resultIndex++, data.Get(i));
                }
                gs1Hashtable.Remove("255");
                gs1Hashtable.Remove("3943");
                aiStrings.Clear();
            }

            // Null only when no group condition held; the caller's loop then stops and moves on to
            // GetAllAIBinary.
            return resultAllBit;
        }

        /// <summary>
        /// Encodes every key still in the table one by one, with its AI written explicitly, then
        /// clears the table. It never returns null: with no keys it returns an empty array. The
        /// primary key comes first, then the qualifiers in Digital Link path order (22, 10, 21),
        /// then the other keys.
        /// </summary>
        public BitArray GetAllAIBinary(Hashtable gs1Hashtable,
            RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator gS1DigitalLinkEncodingIndicator)
        {
            List<BitArray> resultData = new List<BitArray>();
            BitArray resultBit = null;

            int onBitArrayCount = 0;
            // A qualifier's index in this array is its sort rank.
            string[] pathOrder = { "22", "10", "21" };
            // Sort ranks: the primary key -1, then 22 = 0, 10 = 1, 21 = 2, and 3 for every other
            // key. OrderBy is a stable sort, so keys of equal rank keep Hashtable enumeration
            // order, which is not defined.
            foreach (DictionaryEntry de in gs1Hashtable.Cast<DictionaryEntry>().OrderBy(e => RensaRelGS1DigitalLinkComm.IsPrimaryIDcomponent(e.Key.ToString()) ? -1
                : Array.IndexOf(pathOrder, e.Key) < 0 ? pathOrder.Length : Array.IndexOf(pathOrder, e.Key)))
            {
                // IsGS1 separates known AIs, written with their hex AI code, from other keys,
                // which NonGS1StringEncode writes behind a four-bit flag.
                if (RensaRelGS1DigitalLinkComm.IsGS1(de.Key.ToString()))
                {
                    if (RensaRelGS1DigitalLinkComm.IsFixdLength(de.Key.ToString()))
                    {
                        if (RensaRelGS1DigitalLinkComm.IsAlphanumeric(de.Key.ToString()))
                        {
                            // Fixed-length alphanumeric: AI code, indicator and content, with no
                            // length field.
                            resultBit = FixedLengthAlphanumericEncode(de.Key.ToString(), de.Value.ToString(), gS1DigitalLinkEncodingIndicator);
                            resultData.Add(resultBit);
                            onBitArrayCount += resultBit.Count;
                        }
                        else
                        {
                            // Splits the value as OptimisationData does, but the first part is
                            // written with its AI code in front.
                            BitArray secondBit = SecondComponentEncode(de.Key.ToString(), de.Value.ToString(), gS1DigitalLinkEncodingIndicator);
                            resultBit = FixedLengthNumbericEncode(de.Key.ToString(), FirstComponent(de.Key.ToString(), de.Value.ToString()));
                            if (resultBit != null)
                            {
                                resultData.Add(resultBit);
                                onBitArrayCount += resultBit.Count;
                                if (secondBit != null)
                                {
                                    resultData.Add(secondBit);
                                    onBitArrayCount += secondBit.Count;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (RensaRelGS1DigitalLinkComm.IsAlphanumeric(de.Key.ToString()))
                        {
                            // AI-coded variable form; the width of the length field comes from the
                            // AI's maximum through GetDmaxMOrFixLengthL.
                            resultBit = VariableLengthAlphanumericEncode(de.Key.ToString(), de.Value.ToString(), gS1DigitalLinkEncodingIndicator);
                            resultData.Add(resultBit);
                            onBitArrayCount += resultBit.Count;
                        }
                        else
                        {
                            // Returns null for a value that is not all digits, and that key then
                            // adds no bits.
                            resultBit = VariableLengthNumbericEncode(de.Key.ToString(), de.Value.ToString());
                            if (resultBit != null)
                            {
                                resultData.Add(resultBit);
                                onBitArrayCount += resultBit.Count;
                            }
                        }
                    }
                }
                else // 不是GS1标识符用另外的编码方式
                {
                    // Keys that are empty, 128 characters or longer, or not URI-safe base64 return
                    // null and leave no trace in the output.
                    resultBit = NonGS1StringEncode(de.Key.ToString(), de.Value.ToString(), gS1DigitalLinkEncodingIndicator);
                    if (resultBit != null)
                    {
                        resultData.Add(resultBit);
                        onBitArrayCount += resultBit.Count;
                    }
                }
            }
            // Clear runs after the loop, so the table is not changed while it is being enumerated;
            // the caller's own table is left empty.
            gs1Hashtable.Clear();

            int index = 0;
            // The result is empty when the table was empty or every key was dropped.
            BitArray allBitArray = new BitArray(onBitArrayCount);
            foreach (BitArray bits in resultData)
            {
                for (int i = 0; i < bits.Count; i++)
                {
                    allBitArray.Set(index++, bits.Get(i));
                }
            }
            return allBitArray;
        }
    }
}
