/*
 * Decodes raw EPC bytes read from an RFID tag into text identifiers. The DeCodingDSGTINPlusPlus,
 * DeCodingSSCCPlus and DeCodingSSCCPlusPlus decoders produce GS1 Digital Link style URLs, and the
 * SSCC96, SGLN96 and SGLN195 decoders produce urn:epc:id URNs. Each method turns the bytes into a
 * bit array with RensaRelCommon and reorders it with BigEndingChange. It then reads fields bit by
 * bit at fixed offsets, or at offsets pushed forward by earlier length fields. The Plus, PlusPlus
 * and SGLN195 decoders first shift the array left, one bit at a time, until its first eight bits
 * match a header pattern, and count all later offsets from there. The methods share no state, and
 * each Struct method repeats its string twin while also storing every decoded field in a result
 * object.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryDecoding
    {
        /// <summary>
        /// DSGTINPlus解编码方法
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public string DeCodingDSGTINPlusPlus(byte[] EpcData)
        {
            BitArray BArray = RensaRelCommon.Bytes2BitArrayFull(EpcData);
            BArray = RensaRelCommon.BigEndingChange(BArray);
            int BitPosition = 0;
            // At most eight one-bit left shifts are tried, and the loop stops as soon as bits 0-7
            // read 1,1,1,1,1,1,0,0, which is 0xFC when bit 0 is taken as the most significant. If
            // no shift produces the pattern, decoding goes on with the array shifted eight times
            // rather than stopping.
            for (int i = 0; i < 8; i++)
            {
                if (BArray.Get(0) == true && BArray.Get(1) == true && BArray.Get(2) == true && BArray.Get(3) == true &&
                    BArray.Get(4) == true && BArray.Get(5) == true && BArray.Get(6) == false && BArray.Get(7) == false)
                {
                    break;
                }
                else
                {
                    BArray = RensaRelCommon.LeftShift(1, BArray);
                    BitPosition++;
                }
            }

            // These are per-field buffers. SerialNumIndicator starts with one bit and is replaced
            // further down, once the encoding and character count are known.
            BitArray RInflTaggFrmtVrsn = new BitArray(1);
            BitArray SGTINFullGTinBCD = new BitArray(56);
            BitArray SerialNumIndicator = new BitArray(1);
            BitArray DateTypeIdentifier = new BitArray(4);
            BitArray DateValue = new BitArray(16);

            RInflTaggFrmtVrsn.Set(0, BArray.Get(8));
            Byte RLenthBitFlageSize = EpcData[1];

            byte EncodingIndicatorData = 0x00;
            byte iLength = 0x00;


            // The three encoding bits at 88-90 are assembled most significant first. For example,
            // bits 1,0,1 give 4 | 1 = 5.
            for (int t = 0; t < 3; t++)
            {
                if (BArray.Get(88 + t))
                {
                    EncodingIndicatorData |= (byte)(1 << (2 - t));
                }
            }
            // The five length bits at 91-95 are read most significant first, so the serial holds 0
            // to 31 characters. For example, bits 0,1,0,1,0 give 8 | 2 = 10.
            for (int t = 0; t < 5; t++)
            {
                if (BArray.Get(91 + t))
                {
                    iLength |= (byte)(1 << (4 - t));
                }
            }
            // The 56 bits from offset 32 hold the GTIN digits. The Struct variant takes 14
            // characters from the converted string.
            for (int j = 0; j < SGTINFullGTinBCD.Count; j++)
            {
                SGTINFullGTinBCD.Set(j, BArray.Get(j + 32));
            }
            for (int k = 0; k < 4; k++)
            {
                DateTypeIdentifier.Set(k, BArray.Get(k + 12));
            }
            for (int k = 0; k < 16; k++)
            {
                DateValue.Set(k, BArray.Get(k + 16));
            }

            // BitArray2Bytes packs the 4-bit type nibble, and only the first resulting byte is
            // cast to DateTypeIndicator.
            Byte[] dateTypeBytes = RensaRelCommon.BitArray2Bytes(DateTypeIdentifier);
            string rDateTypeIndicator = "";
            // Maps the date type to the key used in the link's query string, which is a GS1
            // application identifier such as 17 for an expiration date. An unmatched value leaves
            // the key empty, so the link ends in "?=YYMMDD".
            switch ((DateTypeIndicator)dateTypeBytes[0])
            {
                case DateTypeIndicator.BestBeforeDate:
                    rDateTypeIndicator = "15";
                    break;
                case DateTypeIndicator.ExpirationDate:
                    rDateTypeIndicator = "17";
                    break;
                case DateTypeIndicator.FirstFreezeDate:
                    rDateTypeIndicator = "7006";
                    break;
                case DateTypeIndicator.HarvestDate:
                    rDateTypeIndicator = "7007";
                    break;
                case DateTypeIndicator.PackagingDate:
                    rDateTypeIndicator = "13";
                    break;
                case DateTypeIndicator.ProductionDate:
                    rDateTypeIndicator = "11";
                    break;
                case DateTypeIndicator.SellByDate:
                    rDateTypeIndicator = "16";
                    break;
                default:
                    break;
            }
            // The 16 date bits start straight after the type nibble, at bit 16.
            byte[] dateBytes = RensaRelCommon.BitArray2Bytes(DateValue);
            // The 16-bit date is split 7/4/5 bits into year, month and day, each printed as two
            // digits. For example, dateBytes = {0x30, 0x6F} gives year 0x30 >> 1 = 24, month ((0x30 & 1)
            // << 3) | (0x6F >> 5) = 3, and day 0x6F & 0x1F = 15, so the result is "240315".
            string year = Convert.ToInt16((Byte)(((dateBytes[0] >> 1))& 0x7F)).ToString("00");
            // The month spans a byte boundary: its top bit is the low bit of dateBytes[0] and its lower
            // three bits are the top three bits of dateBytes[1].
            string month = Convert.ToInt16((Byte)((Byte)(((dateBytes[0] & 1)) << 3) | ((dateBytes[1] >> 5) & 0x07))).ToString("00");
            // The day is the low five bits, so it lies between 0 and 31. Year, month and day are
            // formatted without any range check, so a month field holding 13 prints as "13".
            string day = Convert.ToInt16((Byte)(dateBytes[1] & 0x1F)).ToString("00");

            // Sizes the serial buffer from the encoding and the character count n. 7-bit ASCII
            // uses 7 bits per character, the URI-safe set 6, and either hex case 4. An integer
            // uses ceil(n * log2 10) bits: n = 5 gives ceil(16.61) = 17. URN Code 40 uses 16 bits
            // per group of three characters: n = 7 gives 3 * 16 = 48.
            switch ((EncodingIndicator)EncodingIndicatorData)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    SerialNumIndicator = new BitArray(iLength * 7);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    SerialNumIndicator = new BitArray(iLength * 6);
                    break;
                case EncodingIndicator.VariableLengthInteger:
                    SerialNumIndicator = new BitArray((int)Math.Ceiling((iLength * Math.Log(10) / Math.Log(2))));
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    SerialNumIndicator = new BitArray(iLength * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    SerialNumIndicator = new BitArray(iLength * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    SerialNumIndicator = new BitArray((int)(Math.Ceiling(iLength / new decimal(3))) * 16);
                    break;
                // ReservedForFutureUse keeps the one-bit buffer created above, so a single bit is
                // read at offset 96 and the host-name fields start at bit 97.
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                // Encoding values that match no named case fall back to 7 bits per character.
                default:
                    SerialNumIndicator = new BitArray(iLength * 7);
                    break;
            }
            // The serial always starts at bit 96, and its size decides where every later field
            // begins.
            for (int j = 0; j < SerialNumIndicator.Count; j++)
            {
                SerialNumIndicator.Set(j, BArray.Get(j + 96));
            }

            // Both conversions happen in RensaRelCommon. The serial converter also receives the
            // encoding and the character count, because the bit count alone does not fix how the
            // bits split into characters.
            string GS1GTIN = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(SGTINFullGTinBCD);
            String SerialString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(SerialNumIndicator, (EncodingIndicator)EncodingIndicatorData, iLength);



            BitArray CIFilterLngIndicator = new BitArray(1);
            BitArray CIFilterLength = new BitArray(6);
            string hostName;

            // The host-name encoding flag sits right after the serial, at 32 + 56 + 8 + serial
            // bits, which is 96 plus the serial size. With a 70-bit serial the flag is bit 166.
            CIFilterLngIndicator.Set(0, BArray.Get(32 + SGTINFullGTinBCD.Count + 8 + SerialNumIndicator.Count));
            for (int p = 0; p < CIFilterLength.Count; p++)
            {
                // 12 + 20 is the same 32 used for the flag, so the six length bits start one bit
                // after the flag (bit 167 in the example). They give a host name of 0 to 63
                // characters.
                CIFilterLength.Set(p, BArray.Get(p + 12 + 20 + SGTINFullGTinBCD.Count + 8 + SerialNumIndicator.Count + CIFilterLngIndicator.Count));
            }
            int iCIFilterLength = RensaRelCommon.BitArray2Int(CIFilterLength);
            BitArray CIFilter;
            // A cleared flag selects URN Code 40, three characters per 16 bits: a length of 10
            // reads ceil(10/3) * 16 = 64 bits. A set flag selects 7-bit ASCII: the same length
            // reads 10 * 7 = 70 bits.
            if (CIFilterLngIndicator.Get(0) == false)
            {
                CIFilter = new BitArray((int)Math.Ceiling(iCIFilterLength / new decimal(3)) * 16);
            }
            else
            {
                CIFilter = new BitArray(iCIFilterLength * 7);
            }
            // The host characters start right after the six length bits. Tag bits beyond the
            // computed size are not read.
            for (int p = 0; p < CIFilter.Count; p++)
            {
                CIFilter.Set(p, BArray.Get(p + 12 + 20 + SGTINFullGTinBCD.Count + 8 + SerialNumIndicator.Count + CIFilterLngIndicator.Count + CIFilterLength.Count));
            }

            if (CIFilterLngIndicator.Get(0) == false)
            {
                hostName = RensaRelCommon.BitArray2URNCode40(CIFilter);
            }
            else
            {
                hostName = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(CIFilter, EncodingIndicator.VariableLength7bitASCII, iCIFilterLength);
            }

            // The pieces are joined in a fixed order. The date key and the six-digit date always
            // come last, even when the key is empty.
            return "https://" + hostName + "/01/" + GS1GTIN + "/21/" + SerialString + "?" + rDateTypeIndicator + "=" + year + month + day;

        }
        /// <summary>
        /// DSGTINPlus解编码方法
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public DSGTINPulsPuls DeCodingDSGTINPlusPlusStruct(byte[] EpcData)
        {
            // Repeats the decoding of DeCodingDSGTINPlusPlus step for step and stores each field
            // in a DSGTINPulsPuls. For the same input, Gs1DigitalLink equals that method's return
            // value. This version also reads the three filter bits at 9-11 and the bit at 8.
            DSGTINPulsPuls pluplus = new DSGTINPulsPuls();
            BitArray BArray = RensaRelCommon.Bytes2BitArrayFull(EpcData);
            BArray = RensaRelCommon.BigEndingChange(BArray);
            int BitPosition = 0;
            // This is the same alignment loop as the string variant: up to eight one-bit shifts
            // looking for 1,1,1,1,1,1,0,0 in bits 0-7.
            for (int i = 0; i < 8; i++)
            {
                if (BArray.Get(0) == true && BArray.Get(1) == true && BArray.Get(2) == true && BArray.Get(3) == true &&
                    BArray.Get(4) == true && BArray.Get(5) == true && BArray.Get(6) == false && BArray.Get(7) == false)
                {
                    break;
                }
                else
                {
                    BArray = RensaRelCommon.LeftShift(1, BArray);
                    BitPosition++;
                }
            }

            // 252 is 0xFC, the bit pattern the alignment loop looks for. It is stored as a
            // constant rather than read back from the tag.
            pluplus.EPCHeader = 252;
            BitArray RInflTaggFrmtVrsn = new BitArray(1);
            BitArray SGTINFullGTinBCD = new BitArray(56);
            BitArray SerialNumIndicator = new BitArray(1);
            BitArray DateTypeIdentifier = new BitArray(4);
            BitArray DateValue = new BitArray(16);

            RInflTaggFrmtVrsn.Set(0, BArray.Get(8));
            pluplus.DataToggle = RInflTaggFrmtVrsn.Get(0);
            int FilterValueData = 0x00;
            byte EncodingIndicatorData = 0x00;
            byte iLength = 0x00;
            // The filter bits 9-11 are read most significant first, giving 0 to 7. The value is
            // cast straight to SGTINFilterValue without checking that it is defined.
            for (int t = 0; t < 3; t++)
            {
                if (BArray.Get(9 + t))
                {
                    FilterValueData |= (byte)(1 << (2 - t));
                }
            }
            pluplus.sGTINFilterValue = (SGTINFilterValue)FilterValueData;
            for (int t = 0; t < 3; t++)
            {
                if (BArray.Get(88 + t))
                {
                    EncodingIndicatorData |= (byte)(1 << (2 - t));
                }
            }
            pluplus.encodingIndicator = (EncodingIndicator)EncodingIndicatorData;
            for (int t = 0; t < 5; t++)
            {
                if (BArray.Get(91 + t))
                {
                    iLength |= (byte)(1 << (4 - t));
                }
            }
            pluplus.Length = iLength;
            for (int j = 0; j < SGTINFullGTinBCD.Count; j++)
            {
                SGTINFullGTinBCD.Set(j, BArray.Get(j + 32));
            }
            for (int k = 0; k < 4; k++)
            {
                DateTypeIdentifier.Set(k, BArray.Get(k + 12));
            }
            for (int k = 0; k < 16; k++)
            {
                DateValue.Set(k, BArray.Get(k + 16));
            }

            Byte[] tpDateTypeIdentifier = RensaRelCommon.BitArray2Bytes(DateTypeIdentifier);
            string rDateTypeIndicator = "";
            switch ((DateTypeIndicator)tpDateTypeIdentifier[0])
            {
                case DateTypeIndicator.BestBeforeDate:
                    rDateTypeIndicator = "15";
                    break;
                case DateTypeIndicator.ExpirationDate:
                    rDateTypeIndicator = "17";
                    break;
                case DateTypeIndicator.FirstFreezeDate:
                    rDateTypeIndicator = "7006";
                    break;
                case DateTypeIndicator.HarvestDate:
                    rDateTypeIndicator = "7007";
                    break;
                case DateTypeIndicator.PackagingDate:
                    rDateTypeIndicator = "13";
                    break;
                case DateTypeIndicator.ProductionDate:
                    rDateTypeIndicator = "11";
                    break;
                case DateTypeIndicator.SellByDate:
                    rDateTypeIndicator = "16";
                    break;
                default:
                    break;
            }
            // The raw type value is stored even when the switch above found no key for it.
            pluplus.dateTypeIndicator = ((DateTypeIndicator)tpDateTypeIdentifier[0]);
            byte[] timeData = RensaRelCommon.BitArray2Bytes(DateValue);
            // This uses the same 7/4/5-bit split into year, month and day as the string variant.
            // DateValue ends up as six-digit YYMMDD text.
            string year = Convert.ToInt16((Byte)(((timeData[0] >> 1))& 0x7F)).ToString("00");
            string month = Convert.ToInt16((Byte)((Byte)(((timeData[0] & 1)) << 3) | ((timeData[1] >> 5) & 0x07))).ToString("00");
            string day = Convert.ToInt16((Byte)(timeData[1] & 0x1F)).ToString("00");
            pluplus.DateValue = year+month+day;
            // Serial buffer sizes per encoding are identical to the string variant, so both
            // variants find the host-name fields at the same bit.
            switch ((EncodingIndicator)EncodingIndicatorData)
            {
                case EncodingIndicator.VariableLength7bitASCII:
                    SerialNumIndicator = new BitArray(iLength * 7);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    SerialNumIndicator = new BitArray(iLength * 6);
                    break;
                case EncodingIndicator.VariableLengthInteger:
                    SerialNumIndicator = new BitArray((int)Math.Ceiling((iLength * Math.Log(10) / Math.Log(2))));
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    SerialNumIndicator = new BitArray(iLength * 4);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    SerialNumIndicator = new BitArray(iLength * 4);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    SerialNumIndicator = new BitArray((int)(Math.Ceiling(iLength / new decimal(3))) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    SerialNumIndicator = new BitArray(iLength * 7);
                    break;
            }
            for (int j = 0; j < SerialNumIndicator.Count; j++)
            {
                SerialNumIndicator.Set(j, BArray.Get(j + 96));
            }

            string GS1GTIN = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(SGTINFullGTinBCD);
            String SerialString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(SerialNumIndicator, (EncodingIndicator)EncodingIndicatorData, iLength);
            // The GTIN string must have at least 14 characters, or Substring throws
            // ArgumentOutOfRangeException. It is split 1/9/3/1 into indicator (character 0),
            // prefix (1-9), item (10-12) and check digit (13).
            pluplus.Indicator = GS1GTIN.Substring(0, 1);
            pluplus.Prefx = GS1GTIN.Substring(1, 9); ;
            pluplus.Item= GS1GTIN.Substring(10, 3); ;
            pluplus.CheckNum= GS1GTIN.Substring(13, 1); ;
            pluplus.SerialNumber= SerialString;

            BitArray CIFilterLngIndicator = new BitArray(1);
            BitArray CIFilterLength = new BitArray(6);

            // A set flag is recorded as ASCII7BIT and a cleared one as URNCODE40. The same flag
            // also picks the buffer size and the decoder below.
            CIFilterLngIndicator.Set(0, BArray.Get(32 + SGTINFullGTinBCD.Count + 8 + SerialNumIndicator.Count));
            if(CIFilterLngIndicator.Get(0))
            {
                pluplus.hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
            }
            else
            {
                pluplus.hostNameEncodingIndicator = HostNameEncodingIndicator.URNCODE40;
            }
            for (int p = 0; p < CIFilterLength.Count; p++)
            {
                CIFilterLength.Set(p, BArray.Get(p + 12 + 20 + SGTINFullGTinBCD.Count + 8 + SerialNumIndicator.Count + CIFilterLngIndicator.Count));
            }
            int iCIFilterLength = RensaRelCommon.BitArray2Int(CIFilterLength);
            BitArray CIFilter;
            if (CIFilterLngIndicator.Get(0) == false)
            {
                CIFilter = new BitArray((int)Math.Ceiling(iCIFilterLength / new decimal(3)) * 16);
            }
            else
            {
                CIFilter = new BitArray(iCIFilterLength * 7);
            }
            for (int p = 0; p < CIFilter.Count; p++)
            {
                CIFilter.Set(p, BArray.Get(p + 12 + 20 + SGTINFullGTinBCD.Count + 8 + SerialNumIndicator.Count + CIFilterLngIndicator.Count + CIFilterLength.Count));
            }
            string hostName;
            // Stores the character count taken from the six length bits, not the number of bits
            // read.
            pluplus.hostNameLength= iCIFilterLength;
            if (CIFilterLngIndicator.Get(0) == false)
            {
                hostName = RensaRelCommon.BitArray2URNCode40(CIFilter);
            }
            else
            {
                hostName = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(CIFilter, EncodingIndicator.VariableLength7bitASCII, iCIFilterLength);
            }
            pluplus.hostName=hostName;
            // The link is built piece by piece but gives the same text as DeCodingDSGTINPlusPlus.
            string digitalLink = "https://" + hostName + "/01/";
            digitalLink += GS1GTIN + "/";
            digitalLink += "21/";
            digitalLink += SerialString + "?";
            digitalLink += rDateTypeIndicator + "=";
            digitalLink += year + month + day;
            pluplus.Gs1DigitalLink= digitalLink;
            return pluplus;
        }
        /// <summary>
        /// Decodes the fixed SSCC-96 layout into urn:epc:id:sscc:prefix.item without any header
        /// search; the fields always start at bit 14. The partition comes from the second raw byte
        /// rather than the bit array, so EpcData needs at least two bytes or indexing throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string DeCodingSSCC96(byte[] EpcData)
        {
            BitArray BArray = RensaRelCommon.Bytes2BitArray(EpcData);
            BArray = RensaRelCommon.BigEndingChange(BArray);

            Byte RLenthBitFlageSize = EpcData[1];
            // Bits 4-2 of the second byte (mask 0x1C) select the partition. For example, 0x14 &
            // 0x1C = 0x14, and shifting right by 2 gives 5.
            Byte RLenthBitFlage = (Byte)((RLenthBitFlageSize & 0x1C) >> 2);//右移位的抉择
            BitArray prefix;
            BitArray item;
            BitArray serialNumber;
            // Each partition trades prefix bits for item bits, and in every case prefix plus item
            // is 58 bits. Partition 5 gives 24 prefix bits and 34 item bits. Only the value 7
            // reaches default, which copies partition 6.
            switch (RLenthBitFlage)
            {
                case 0x00:
                    prefix = new BitArray(40);
                    item = new BitArray(18);
                    serialNumber =new BitArray(24);
                    break;
                case 0x01:
                    prefix = new BitArray(37);
                    item = new BitArray(21);
                    serialNumber = new BitArray(24);
                    break;
                case 0x02:
                    prefix = new BitArray(34);
                    item = new BitArray(24);
                    serialNumber = new BitArray(24);
                    break;
                case 0x03:
                    prefix = new BitArray(30);
                    item = new BitArray(28);
                    serialNumber = new BitArray(24);
                    break;
                case 0x04:
                    prefix = new BitArray(27);
                    item = new BitArray(31);
                    serialNumber = new BitArray(24);
                    break;
                case 0x05:
                    prefix = new BitArray(24);
                    item = new BitArray(34);
                    serialNumber = new BitArray(24);
                    break;
                case 0x06:
                    prefix = new BitArray(20);
                    item = new BitArray(38);
                    serialNumber = new BitArray(24);
                    break;
                default:
                    prefix = new BitArray(20);
                    item = new BitArray(38);
                    serialNumber = new BitArray(24);
                    break;
            }
            // The prefix is the first field read, starting at bit 14 of the reordered array.
            for (int i = 0; i < prefix.Count; i++)
            {
                prefix.Set(i, BArray.Get(i +14));
            }

            Byte[] prefixBytes = RensaRelCommon.BitArray2Bytes(prefix);
            ulong prefixValue;
            {
                // This block right-aligns prefixBytes into eight bytes and reverses it, so
                // BitConverter.ToUInt64 reads it as a big-endian number. For example, {0x01, 0x02}
                // becomes 0x0102 = 258. If there are more than eight bytes, only the last eight
                // are kept.
                byte[] wordBytes = new Byte[8];
                int writeIndex = wordBytes.Length-1 ;
                if (wordBytes.Length >= prefixBytes.Length)
                {
                    for (int i = (prefixBytes.Length-1); i >= 0; i--)
                    {
                        wordBytes[writeIndex--] = prefixBytes[i];
                    }
                }
                else
                {
                    // Only reached when prefixBytes is longer than eight bytes; the leading bytes are
                    // dropped so the value still fits a ulong.
                    for (int i = (prefixBytes.Length-1); i >= (prefixBytes.Length - wordBytes.Length); i--)
                    {
                        wordBytes[writeIndex--] = prefixBytes[i];
                    }
                }
                Array.Reverse(wordBytes);
                prefixValue = BitConverter.ToUInt64(wordBytes, 0);
            }
            // The item starts where the prefix ends, at 14 plus the prefix size; with partition 5
            // that is bit 38.
            for (int i = 0; i < item.Count; i++)
            {
                item.Set(i, BArray.Get(i +14+prefix.Count));
            }

            Byte[] itemBytes = RensaRelCommon.BitArray2Bytes(item);
            ulong itemValue;
            {
                // The item bytes are right-aligned and reversed in the same way as the prefix, so
                // ToUInt64 reads them big-endian.
                byte[] wordBytes = new Byte[8];
                int writeIndex = wordBytes.Length-1 ;
                if (wordBytes.Length >= itemBytes.Length)
                {
                    for (int i = (itemBytes.Length-1); i >= 0; i--)
                    {
                        wordBytes[writeIndex--] = itemBytes[i];
                    }
                }
                else
                {
                    for (int i = (itemBytes.Length-1); i >= (itemBytes.Length - wordBytes.Length); i--)
                    {
                        wordBytes[writeIndex--] = itemBytes[i];
                    }
                }
                Array.Reverse(wordBytes);
                itemValue = BitConverter.ToUInt64(wordBytes, 0);
            }
            for (int i = 0; i < serialNumber.Count; i++)
            {
                serialNumber.Set(i, BArray.Get(i +14+item.Count+prefix.Count));
            }

            Byte[] serialNumberBytes = RensaRelCommon.BitArray2Bytes(serialNumber);
            ulong serialNumberValue;
            {
                byte[] wordBytes = new Byte[8];
                int writeIndex = wordBytes.Length-1 ;
                if (wordBytes.Length >= serialNumberBytes.Length)
                {
                    for (int i = (serialNumberBytes.Length-1); i >= 0; i--)
                    {
                        wordBytes[writeIndex--] = serialNumberBytes[i];
                    }
                }
                else
                {
                    for (int i = (serialNumberBytes.Length-1); i >= (serialNumberBytes.Length - wordBytes.Length); i--)
                    {
                        wordBytes[writeIndex--] = serialNumberBytes[i];
                    }
                }
                Array.Reverse(wordBytes);
                serialNumberValue = BitConverter.ToUInt64(wordBytes, 0);
            }

            // The prefix is zero-padded to 12 minus the partition digits, and the item to the
            // partition plus 5 digits. With partition 5 that is 7 and 10 digits. Partition 7 pads
            // to 5 and 12 digits while using partition 6's bit sizes. PadLeft never truncates, so
            // a value with more digits than the width prints in full.
            return "urn:epc:id:sscc:"+ prefixValue.ToString().PadLeft(12 - RLenthBitFlage, '0')+"."+ itemValue.ToString().PadLeft(RLenthBitFlage+5,'0');

        }

        /// <summary>
        /// 解码SSCCPlus
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public string DeCodingSSCCPlus(byte[] EpcData)
        {
            BitArray BArray = RensaRelCommon.Bytes2BitArray(EpcData);
            BArray = RensaRelCommon.BigEndingChange(BArray);
            int BitPosition = 0;
            for (int i = 0; i < 8; i++)
            {
                if (BArray.Get(0) == true && BArray.Get(1) == true && BArray.Get(2) == true && BArray.Get(3) == true &&
                    BArray.Get(4) == true && BArray.Get(5) == false  && BArray.Get(6) == false && BArray.Get(7) == true)
                {
                    break;
                }
                else
                {
                    BArray = RensaRelCommon.LeftShift(1, BArray);
                    BitPosition++;
                }
            }
            BitArray RInflTaggFrmtVrsn = new BitArray(1);
            BitArray SGTINFullGTinBCD = new BitArray(72);
            RInflTaggFrmtVrsn.Set(0, BArray.Get(8));
            int FilterValueData = 0x00;
            for (int t = 0; t < 3; t++)
            {
                if (BArray.Get(9 + t))
                {
                    FilterValueData |= (byte)(1 << (2 - t));
                }
            }
            // The 72 digit bits start at bit 12, just after the three filter bits. Nothing past
            // bit 83 is read.
            for (int j = 0; j < SGTINFullGTinBCD.Count; j++)
            {
                SGTINFullGTinBCD.Set(j, BArray.Get(j + 12));
            }
           
            string GS1GTIN = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(SGTINFullGTinBCD);
            // The host here is fixed, whereas DeCodingSSCCPlusPlus reads the host name from the
            // tag.
            return "https://id.gs1.org/00/" + GS1GTIN;
        }
        /// <summary>
        /// SSCCPlus解编码方法
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public SSCCPlus DeCodingSSCCPlusStruct(byte[] EpcData)
        {
            // Repeats DeCodingSSCCPlus and also stores the data toggle, the filter value and the
            // split digits in an SSCCPlus. Gs1DigitalLink matches the string that method returns.
            SSCCPlus sSCC = new SSCCPlus();
            BitArray BArray = RensaRelCommon.Bytes2BitArray(EpcData);
            BArray = RensaRelCommon.BigEndingChange(BArray);
            int BitPosition = 0;
            for (int i = 0; i < 8; i++)
            {
                if (BArray.Get(0) == true && BArray.Get(1) == true && BArray.Get(2) == true && BArray.Get(3) == true &&
                    BArray.Get(4) == true && BArray.Get(5) == false && BArray.Get(6) == false && BArray.Get(7) == true)
                {
                    break;
                }
                else
                {
                    BArray = RensaRelCommon.LeftShift(1, BArray);
                    BitPosition++;
                }
            }

            // 249 is 0xF9, the pattern matched during alignment, stored as a constant.
            sSCC.EPCHeader =249;
            BitArray RInflTaggFrmtVrsn = new BitArray(1);
            BitArray SGTINFullGTinBCD = new BitArray(72);
            RInflTaggFrmtVrsn.Set(0, BArray.Get(8));
            sSCC.DataToggle = RInflTaggFrmtVrsn.Get(0);
            int FilterValueData = 0x00;
            for (int t = 0; t < 3; t++)
            {
                if (BArray.Get(9 + t))
                {
                    FilterValueData |= (byte)(1 << (2 - t));
                }
            }
            // The three filter bits, read most significant first, are cast to SSCCFilterValue
            // without a range check.
            sSCC.sCCFilterValue = (SSCCFilterValue)FilterValueData;

            for (int j = 0; j < SGTINFullGTinBCD.Count; j++)
            {
                SGTINFullGTinBCD.Set(j, BArray.Get(j + 12));
            }

            string GS1GTIN = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(SGTINFullGTinBCD);
            // The digit string needs at least 18 characters, or Substring throws. It is split
            // 1/8/8/1 into indicator (character 0), prefix (1-8), item (9-16) and check digit
            // (17).
            sSCC.Indicator = GS1GTIN.Substring(0, 1);
            sSCC.Prefx = GS1GTIN.Substring(1, 8); ;
            sSCC.Item= GS1GTIN.Substring(9, 8); ;
            sSCC.CheckNum= GS1GTIN.Substring(17, 1); ;
            string digitalLink = "https://id.gs1.org/00/";
            digitalLink += GS1GTIN;
            sSCC.Gs1DigitalLink= digitalLink;
            return sSCC;
        }
        /// <summary>
        /// SSCCPlusPlus解编码方法
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public string DeCodingSSCCPlusPlus(byte[] EpcData)
        {
            // Works like DeCodingSSCCPlus but reads the host from the tag. Alignment looks for
            // 1,1,1,0,1,1,1,1 (0xEF). The digits are at bits 12-83, the encoding flag at 84, the
            // six length bits at 85-90, and the host characters start at 91.
            BitArray BArray = RensaRelCommon.Bytes2BitArray(EpcData);
            BArray = RensaRelCommon.BigEndingChange(BArray);
            int BitPosition = 0;
            for (int i = 0; i < 8; i++)
            {
                if (BArray.Get(0) == true && BArray.Get(1) == true && BArray.Get(2) == true && BArray.Get(3) == false &&
                    BArray.Get(4) == true && BArray.Get(5) == true && BArray.Get(6) == true && BArray.Get(7) == true)
                {
                    break;
                }
                else
                {
                    BArray = RensaRelCommon.LeftShift(1, BArray);
                    BitPosition++;
                }
            }

            BitArray RInflTaggFrmtVrsn = new BitArray(1);
            BitArray SGTINFullGTinBCD = new BitArray(72);

            RInflTaggFrmtVrsn.Set(0, BArray.Get(8));
            int FilterValueData = 0x00;
            for (int t = 0; t < 3; t++)
            {
                if (BArray.Get(9 + t))
                {
                    FilterValueData |= (byte)(1 << (2 - t));
                }
            }
            for (int j = 0; j < SGTINFullGTinBCD.Count; j++)
            {
                SGTINFullGTinBCD.Set(j, BArray.Get(j + 12));
            }

            string GS1GTIN = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(SGTINFullGTinBCD);
 
            BitArray CIFilterLngIndicator = new BitArray(1);
            BitArray CIFilterLength = new BitArray(6);
            string hostName = "";

            // The flag directly follows the 72 digit bits, so its position does not depend on any
            // length field.
            CIFilterLngIndicator.Set(0, BArray.Get(12 + SGTINFullGTinBCD.Count));
            for (int p = 0; p < CIFilterLength.Count; p++)
            {
                CIFilterLength.Set(p, BArray.Get(p + 12 + SGTINFullGTinBCD.Count + CIFilterLngIndicator.Count));
            }
            int iCIFilterLength = RensaRelCommon.BitArray2Int(CIFilterLength);
            BitArray CIFilter;
            // URN Code 40 reads ceil(n/3) * 16 bits and 7-bit ASCII reads n * 7 bits. For n = 12
            // that is 64 or 84 bits.
            if (CIFilterLngIndicator.Get(0) == false)
            {
                CIFilter = new BitArray((int)Math.Ceiling(iCIFilterLength / new decimal(3)) * 16);
            }
            else
            {
                CIFilter = new BitArray(iCIFilterLength * 7);
            }
            for (int p = 0; p < CIFilter.Count; p++)
            {
                CIFilter.Set(p, BArray.Get(p + 12 + SGTINFullGTinBCD.Count + CIFilterLngIndicator.Count + CIFilterLength.Count));
            }

            if (CIFilterLngIndicator.Get(0) == false)
            {
                hostName = RensaRelCommon.BitArray2URNCode40(CIFilter);
            }
            else
            {
                hostName = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(CIFilter, EncodingIndicator.VariableLength7bitASCII, iCIFilterLength);
            }

            // AI 00 is placed in front of the decoded 18-digit value.
            return "https://" + hostName + "/00/"+GS1GTIN;
        }
        /// <summary>
        /// SSCCPlusPlus解编码方法
        /// </summary>
        /// <param name="EpcData"></param>
        /// <returns></returns>
        public SSCCPlusPlus DeCodingSSCCPlusPlusStruct(byte[] EpcData)
        {
            // Mirrors DeCodingSSCCPlusPlus and records the toggle, the filter, the split digits,
            // the host encoding, the host length and the host in an SSCCPlusPlus. Gs1DigitalLink
            // equals that method's return value.
            SSCCPlusPlus sSCC = new SSCCPlusPlus();
            BitArray BArray = RensaRelCommon.Bytes2BitArray(EpcData);
            BArray = RensaRelCommon.BigEndingChange(BArray);
            int BitPosition = 0;
            for (int i = 0; i < 8; i++)
            {
                if (BArray.Get(0) == true && BArray.Get(1) == true && BArray.Get(2) == true && BArray.Get(3) == false &&
                    BArray.Get(4) == true && BArray.Get(5) == true && BArray.Get(6) == true && BArray.Get(7) == true)
                {
                    break;
                }
                else
                {
                    BArray = RensaRelCommon.LeftShift(1, BArray);
                    BitPosition++;
                }
            }

            // 239 is 0xEF, the pattern matched during alignment, stored as a constant.
            sSCC.EPCHeader = 239 ;
            BitArray RInflTaggFrmtVrsn = new BitArray(1);
            BitArray SGTINFullGTinBCD = new BitArray(72);
            RInflTaggFrmtVrsn.Set(0, BArray.Get(8));
            sSCC.DataToggle = RInflTaggFrmtVrsn.Get(0);
            int FilterValueData = 0x00;
            for (int t = 0; t < 3; t++)
            {
                if (BArray.Get(9 + t))
                {
                    FilterValueData |= (byte)(1 << (2 - t));
                }
            }
            sSCC.sCCFilterValue = (SSCCFilterValue)FilterValueData;

            for (int j = 0; j < SGTINFullGTinBCD.Count; j++)
            {
                SGTINFullGTinBCD.Set(j, BArray.Get(j + 12));
            }

            string GS1GTIN = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(SGTINFullGTinBCD);
            // Uses the same 1/8/8/1 split as DeCodingSSCCPlusStruct, so the digit string needs at
            // least 18 characters.
            sSCC.Indicator = GS1GTIN.Substring(0, 1);
            sSCC.Prefx = GS1GTIN.Substring(1, 8); ;
            sSCC.Item = GS1GTIN.Substring(9, 8); 
            sSCC.CheckNum = GS1GTIN.Substring(17, 1);

            BitArray CIFilterLngIndicator = new BitArray(1);
            BitArray CIFilterLength = new BitArray(6);
            string hostName = "";

            CIFilterLngIndicator.Set(0, BArray.Get(12 + SGTINFullGTinBCD.Count));
            // A set flag means a 7-bit ASCII host name and a cleared flag means URN Code 40. The
            // same flag chooses the buffer size and the decoder below.
            if(CIFilterLngIndicator.Get(0))
            {
                sSCC.hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
            }
            else
            {
                sSCC.hostNameEncodingIndicator =HostNameEncodingIndicator.URNCODE40;
            }
            for (int p = 0; p < CIFilterLength.Count; p++)
            {
                CIFilterLength.Set(p, BArray.Get(p + 12 + SGTINFullGTinBCD.Count + CIFilterLngIndicator.Count));
            }
            int iCIFilterLength = RensaRelCommon.BitArray2Int(CIFilterLength);
            BitArray CIFilter;
            if (CIFilterLngIndicator.Get(0) == false)
            {
                CIFilter = new BitArray((int)Math.Ceiling(iCIFilterLength / new decimal(3)) * 16);
            }
            else
            {
                CIFilter = new BitArray(iCIFilterLength * 7);
            }
            // This is the character count from the length field, not the number of bits read.
            sSCC.hostNameLength = iCIFilterLength; ;
            for (int p = 0; p < CIFilter.Count; p++)
            {
                CIFilter.Set(p, BArray.Get(p + 12 + SGTINFullGTinBCD.Count + CIFilterLngIndicator.Count + CIFilterLength.Count));
            }

            if (CIFilterLngIndicator.Get(0) == false)
            {
                hostName = RensaRelCommon.BitArray2URNCode40(CIFilter);
            }
            else
            {
                hostName = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(CIFilter, EncodingIndicator.VariableLength7bitASCII, iCIFilterLength);
            }
            sSCC.hostName = hostName;
            string digitalLink = "https://" + hostName + "/00/";
            digitalLink += GS1GTIN;
            sSCC.Gs1DigitalLink= digitalLink;
            return sSCC;
        }
        /// <summary>
        /// Decodes SGLN-96 into urn:epc:id:sgln:prefix.location.serial. Fields start at bit 14
        /// without any header search, and the partition comes from bits 4-2 of the second raw byte,
        /// as in DeCodingSSCC96.
        /// </summary>
        public string DeCodingSGLN96(byte[] EpcData)
        {
            BitArray BArray = RensaRelCommon.Bytes2BitArray(EpcData);
            BArray = RensaRelCommon.BigEndingChange(BArray);

            Byte RLenthBitFlageSize = EpcData[1];
            Byte RLenthBitFlage = (Byte)((RLenthBitFlageSize & 0x1C) >> 2);//右移位的抉择
            BitArray prefix;
            BitArray locationReference;
            BitArray serialNumber;
            // In every case, prefix plus location reference is 41 bits and the serial is 41 bits.
            // Partition 3, for example, gives 30 and 11. Only the value 7 reaches default, which
            // copies partition 6.
            switch (RLenthBitFlage)
            {
                case 0x00:
                    prefix = new BitArray(40);
                    locationReference = new BitArray(1);
                    serialNumber = new BitArray(41);
                    break;
                case 0x01:
                    prefix = new BitArray(37);
                    locationReference = new BitArray(4);
                    serialNumber = new BitArray(41);
                    break;
                case 0x02:
                    prefix = new BitArray(34);
                    locationReference = new BitArray(7);
                    serialNumber = new BitArray(41);
                    break;
                case 0x03:
                    prefix = new BitArray(30);
                    locationReference = new BitArray(11);
                    serialNumber = new BitArray(41);
                    break;
                case 0x04:
                    prefix = new BitArray(27);
                    locationReference = new BitArray(14);
                    serialNumber = new BitArray(41);
                    break;
                case 0x05:
                    prefix = new BitArray(24);
                    locationReference = new BitArray(17);
                    serialNumber = new BitArray(41);
                    break;
                case 0x06:
                    prefix = new BitArray(20);
                    locationReference = new BitArray(21);
                    serialNumber = new BitArray(41);
                    break;
                default:
                    prefix = new BitArray(20);
                    locationReference = new BitArray(21);
                    serialNumber = new BitArray(41);
                    break;
            }
            for (int i = 0; i < prefix.Count; i++)
            {
                prefix.Set(i, BArray.Get(i +14));
            }

            Byte[] prefixBytes = RensaRelCommon.BitArray2Bytes(prefix);
            ulong prefixValue;
            {
                byte[] wordBytes = new Byte[8];
                int writeIndex = wordBytes.Length-1 ;
                if (wordBytes.Length >= prefixBytes.Length)
                {
                    for (int i = (prefixBytes.Length-1); i >= 0; i--)
                    {
                        wordBytes[writeIndex--] = prefixBytes[i];
                    }
                }
                else
                {
                    for (int i = (prefixBytes.Length-1); i >= (prefixBytes.Length - wordBytes.Length); i--)
                    {
                        wordBytes[writeIndex--] = prefixBytes[i];
                    }
                }
                Array.Reverse(wordBytes);
                prefixValue = BitConverter.ToUInt64(wordBytes, 0);
            }
            // The location reference starts at 14 plus the prefix size; with partition 3 that is
            // bit 44.
            for (int i = 0; i < locationReference.Count; i++)
            {
                locationReference.Set(i, BArray.Get(i +14+prefix.Count));
            }

            Byte[] locationReferenceBytes = RensaRelCommon.BitArray2Bytes(locationReference);
            ulong locationReferenceValue;
            {
                byte[] wordBytes = new Byte[8];
                int writeIndex = wordBytes.Length-1 ;
                if (wordBytes.Length >= locationReferenceBytes.Length)
                {
                    for (int i = (locationReferenceBytes.Length-1); i >= 0; i--)
                    {
                        wordBytes[writeIndex--] = locationReferenceBytes[i];
                    }
                }
                else
                {
                    for (int i = (locationReferenceBytes.Length-1); i >= (locationReferenceBytes.Length - wordBytes.Length); i--)
                    {
                        wordBytes[writeIndex--] = locationReferenceBytes[i];
                    }
                }
                Array.Reverse(wordBytes);
                locationReferenceValue = BitConverter.ToUInt64(wordBytes, 0);
            }

            // The serial begins after both fields, at 14 + 41 = 55 for every partition.
            for (int i = 0; i < serialNumber.Count; i++)
            {
                serialNumber.Set(i, BArray.Get(i +14+locationReference.Count+prefix.Count));
            }

            Byte[] serialNumberBytes = RensaRelCommon.BitArray2Bytes(serialNumber);
            // The serial is at most 41 bits, so it fits a ulong and is printed below as a plain
            // decimal number.
            ulong serialNumberValue;
            {
                byte[] wordBytes = new Byte[8];
                int writeIndex = wordBytes.Length-1 ;
                if (wordBytes.Length >= serialNumberBytes.Length)
                {
                    for (int i = (serialNumberBytes.Length-1); i >= 0; i--)
                    {
                        wordBytes[writeIndex--] = serialNumberBytes[i];
                    }
                }
                else
                {
                    for (int i = (serialNumberBytes.Length-1); i >= (serialNumberBytes.Length - wordBytes.Length); i--)
                    {
                        wordBytes[writeIndex--] = serialNumberBytes[i];
                    }
                }
                Array.Reverse(wordBytes);
                serialNumberValue = BitConverter.ToUInt64(wordBytes, 0);
            }

            // The prefix is padded to 12 minus the partition digits, and the location to the
            // partition digits. With partition 0 the pad width is zero, so the one-bit location
            // prints just its value, for example "0". The serial is not padded.
            return "urn:epc:id:sgln:"+ prefixValue.ToString().PadLeft(12 - RLenthBitFlage, '0')+"."+ locationReferenceValue.ToString().PadLeft(RLenthBitFlage, '0')+ "." + serialNumberValue.ToString();

        }
        public string DeCodingSGLN195(byte[] EpcData)
        {
            // Decodes SGLN-195. Alignment looks for 0,0,1,1,1,0,0,1 (0x39) in bits 0-7. The
            // partition is read from the aligned bit array rather than the raw second byte, and
            // the 140-bit serial becomes text instead of a number.
            BitArray BArray = RensaRelCommon.Bytes2BitArray(EpcData);
            BArray = RensaRelCommon.BigEndingChange(BArray);


            int BitPosition = 0;
            for (int i = 0; i < 8; i++)
            {
                if (BArray.Get(0) == false && BArray.Get(1) == false && BArray.Get(2) == true &&
                    BArray.Get(3) == true && BArray.Get(4) == true && BArray.Get(5) == false &&
                    BArray.Get(6) == false && BArray.Get(7) == true)
                {
                    break;
                }
                else
                {
                    BArray = RensaRelCommon.LeftShift(1, BArray);
                    BitPosition++;
                }
            }

            int FilterValueData = 0x00;
            for (int t = 0; t < 3; t++)
            {
                if (BArray.Get(8 + t))
                {
                    FilterValueData |= (byte)(1 << (2 - t));
                }
            }

            // The partition bits 11-13 are read most significant first. For example, 1,0,1 gives 4
            // | 1 = 5.
            int TheLBitFlageData = 0x00;
            for (int t = 0; t < 3; t++)
            {
                if (BArray.Get(11 + t))
                {
                    TheLBitFlageData |= (byte)(1 << (2 - t));
                }
            }
            BitArray prefix;
            BitArray locationReference;
            BitArray serialNumber;
            // Prefix and location sizes are the same as in DeCodingSGLN96, with prefix plus
            // location always 41 bits. Only the serial grows, to 140 bits, and value 7 falls to
            // partition 6's sizes.
            switch (TheLBitFlageData)
            {
                case 0x00:
                    prefix = new BitArray(40);
                    locationReference = new BitArray(1);
                    serialNumber = new BitArray(140);
                    break;
                case 0x01:
                    prefix = new BitArray(37);
                    locationReference = new BitArray(4);
                    serialNumber = new BitArray(140);
                    break;
                case 0x02:
                    prefix = new BitArray(34);
                    locationReference = new BitArray(7);
                    serialNumber = new BitArray(140);
                    break;
                case 0x03:
                    prefix = new BitArray(30);
                    locationReference = new BitArray(11);
                    serialNumber = new BitArray(140);
                    break;
                case 0x04:
                    prefix = new BitArray(27);
                    locationReference = new BitArray(14);
                    serialNumber = new BitArray(140);
                    break;
                case 0x05:
                    prefix = new BitArray(24);
                    locationReference = new BitArray(17);
                    serialNumber = new BitArray(140);
                    break;
                case 0x06:
                    prefix = new BitArray(20);
                    locationReference = new BitArray(21);
                    serialNumber = new BitArray(140);
                    break;
                default:
                    prefix = new BitArray(20);
                    locationReference = new BitArray(21);
                    serialNumber = new BitArray(140);
                    break;
            }
            // The prefix starts at bit 14, after the header, filter and partition fields.
            for (int i = 0; i < prefix.Count; i++)
            {
                prefix.Set(i, BArray.Get(i +14));
            }

            Byte[] prefixBytes = RensaRelCommon.BitArray2Bytes(prefix);
            ulong prefixValue;
            {
                byte[] wordBytes = new Byte[8];
                int writeIndex = wordBytes.Length-1 ;
                if (wordBytes.Length >= prefixBytes.Length)
                {
                    for (int i = (prefixBytes.Length-1); i >= 0; i--)
                    {
                        wordBytes[writeIndex--] = prefixBytes[i];
                    }
                }
                else
                {
                    for (int i = (prefixBytes.Length-1); i >= (prefixBytes.Length - wordBytes.Length); i--)
                    {
                        wordBytes[writeIndex--] = prefixBytes[i];
                    }
                }
                Array.Reverse(wordBytes);
                prefixValue = BitConverter.ToUInt64(wordBytes, 0);
            }
            for (int i = 0; i < locationReference.Count; i++)
            {
                locationReference.Set(i, BArray.Get(i +14+prefix.Count));
            }

            Byte[] locationReferenceBytes = RensaRelCommon.BitArray2Bytes(locationReference);
            ulong locationReferenceValue;
            {
                byte[] wordBytes = new Byte[8];
                int writeIndex = wordBytes.Length-1 ;
                if (wordBytes.Length >= locationReferenceBytes.Length)
                {
                    for (int i = (locationReferenceBytes.Length-1); i >= 0; i--)
                    {
                        wordBytes[writeIndex--] = locationReferenceBytes[i];
                    }
                }
                else
                {
                    for (int i = (locationReferenceBytes.Length-1); i >= (locationReferenceBytes.Length - wordBytes.Length); i--)
                    {
                        wordBytes[writeIndex--] = locationReferenceBytes[i];
                    }
                }
                Array.Reverse(wordBytes);
                locationReferenceValue = BitConverter.ToUInt64(wordBytes, 0);
            }
            // The serial starts at bit 55 for every partition, because prefix plus location
            // reference is always 41 bits.
            for (int i = 0; i < serialNumber.Count; i++)
            {
                serialNumber.Set(i, BArray.Get(i +14+locationReference.Count+prefix.Count));
            }
            // RensaRelCommon turns the 140 serial bits into characters and then into a string,
            // which is appended to the URN exactly as returned.
            string serialNumberValue = RensaRelCommon.CharArray2String(RensaRelCommon.BitArray2CharArray(serialNumber));
            // Padding follows the same rules as DeCodingSGLN96, but driven by the partition read
            // from the bit array.
            return "urn:epc:id:sgln:" + prefixValue.ToString().PadLeft(12 - TheLBitFlageData, '0') + "." + locationReferenceValue.ToString().PadLeft(TheLBitFlageData, '0') + "." + serialNumberValue.ToString();

        }
    }
}
