/*
 * Decodes raw EPC tag bytes into GS1 identifiers: GIAI++, the 96-bit GSRNP and GSRN URN forms, and
 * the GSRNP/GSRN "+" and "++" forms as Digital Link strings or filled structs. Each method works
 * alone on its own input and shares no state. The "+" and "++" decoders share one path: bytes go
 * to a BitArray through RensaRelCommon and BigEndingChange, the array is shifted until a fixed
 * 8-bit header sits at bits 0–7, and then the data toggle (bit 8), filter (bits 9–11) and a 72-bit
 * numeric field (from bit 12) are read. The "++" forms then read a host-name block: a 1-bit
 * encoding indicator, a 6-bit length and the host-name bits. The 96-bit decoders instead pick
 * field widths from a 3-bit partition value taken from the second input byte.
 */
using System;
using System.Collections;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryDecoding
    {
        #region GIAI/GSRN解碼迴圈
        /* --Purpose---------------------
        GIAI++的解碼迴圈

        --Return-----------------------
        進來EPC的byte資料解碼成GIAI++的結構回傳
         */
        public GIAIPlusPlus DeCodingGIAIPlusPlusStruct(byte[] EpcData)
        {
            // Fills a GIAIPlusPlus from the bits in the order they sit on the tag: header, toggle,
            // filter, a variable-length prefix ended by a delimiter nibble, then either an encoded
            // item plus host name or just a host name. Every later offset is worked out from the
            // widths read before it, so the fields must be read in this order.
            GIAIPlusPlus aGIAIPlusPlus = new GIAIPlusPlus();

            string Prefx = "";
            string item = "";

            // The offsets used below (8, 9, 12 and so on) apply to the array only after
            // BigEndingChange. The header search shifts this same array, so every later read is
            // relative to the found header.
            BitArray EpcBits = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            int headerIndex = 0;
            // Checks bits 0–7 against the header pattern up to eight times and shifts by one place
            // after each miss. If no match turns up, the loop ends after eight shifts and decoding
            // goes on with those shifted bits.
            for (int i = 0; i < 8; i++)
            {
                // The pattern 1,1,1,0,1,1,1,0 read most-significant first is 0xEE, which is the
                // 238 stored as EPCHeader below.
                if (EpcBits.Get(0) && EpcBits.Get(1) && EpcBits.Get(2) && EpcBits.Get(3) == false && EpcBits.Get(4) && EpcBits.Get(5) && EpcBits.Get(6) && EpcBits.Get(7) == false) break;

                EpcBits = RensaRelCommon.LeftShift(1, EpcBits);
                headerIndex++;
            }

            // Set as a constant because reaching this point means the search matched 0xEE or gave
            // up; it is not read back from the bits.
            aGIAIPlusPlus.EPCHeader = 238;

            BitArray DataToggle = new BitArray(1);
            // Bit 8 comes right after the 8-bit header and is the single toggle bit.
            DataToggle.Set(0, EpcBits.Get(8));
            aGIAIPlusPlus.DataToggle = DataToggle.Get(0);

            byte gIAIFilterByte = 0;
            // Bits 9, 10 and 11 are packed most-significant first. Bits 0,1,1 give 2+1 = 3, and
            // bits 1,0,0 give 4.
            for (int k = 0; k < 3; k++)
            {
                if (EpcBits.Get(9 + k)) gIAIFilterByte |= (byte)(1 << (2 - k));
            }
            aGIAIPlusPlus.gIAIFilter = (GIAIFilterValue)gIAIFilterByte;

            byte encodingIndicatorByte = 0;
            byte encodingLengthByte = 0;

            int GSRNStartIndex = 0;


            bool isPlus = false;

            // Scans up to 35 four-bit nibbles starting at bit 12 for a delimiter. Nibble i covers
            // bits 12+4i to 15+4i, and GSRNStartIndex is the number of nibbles before it. If
            // neither delimiter turns up in 35 nibbles, GSRNStartIndex stays 0 and isPlus stays
            // false.
            for (int i = 0; i < 35; i++)
            {
                // 1111 is tested first. It marks the layout with no encoded item, so decoding goes
                // straight from the prefix to the host name.
                if (EpcBits.Get(i * 4 + 12) && EpcBits.Get(i * 4 + 12 + 1) && EpcBits.Get(i * 4 + 12 + 2) && EpcBits.Get(i * 4 + 12 + 3))
                {
                    GSRNStartIndex = i;
                    isPlus = true;
                    break;
                }
                // 1110 marks the layout where an encoding indicator, length and item follow the
                // delimiter. With 1110 found at i = 6, the prefix is 24 bits (12–35), the
                // delimiter is bits 36–39 and the indicator starts at bit 40.
                if (EpcBits.Get(i * 4 + 12) && EpcBits.Get(i * 4 + 12 + 1) && EpcBits.Get(i * 4 + 12 + 2) && EpcBits.Get(i * 4 + 12 + 3) == false)
                {
                    GSRNStartIndex = i;
                    break;
                }
            }

            string getdata = "";
            if (!isPlus)
            {
                // The prefix holds exactly the nibbles before the delimiter. For GSRNStartIndex =
                // 0 this BitArray is empty.
                BitArray GSRNBinary = new BitArray(GSRNStartIndex * 4);

                // The 3-bit encoding indicator comes right after the 4-bit delimiter, at 12 +
                // 4·GSRNStartIndex + 4, and is packed most-significant first like the filter.
                for (int k = 0; k < 3; k++)
                {
                    if (EpcBits.Get(12 + GSRNStartIndex * 4 + 4 + k)) encodingIndicatorByte |= (byte)(1 << (2 - k));
                }
                aGIAIPlusPlus.encodingIndicator = (EncodingIndicator)encodingIndicatorByte;

                // The next 5 bits give the item length, 0–31. For bits 0,1,0,1,0 that is 8 + 2 =
                // 10.
                for (int k = 0; k < 5; k++)
                {
                    if (EpcBits.Get(12 + GSRNStartIndex * 4 + 4 + 3 + k)) encodingLengthByte |= (byte)(1 << (4 - k));
                }
                aGIAIPlusPlus.Length = encodingLengthByte;

                // Copies the prefix nibbles into their own array so the numeric helper can turn
                // them into a digit string.
                for (int i = 0; i < GSRNBinary.Count; i++) GSRNBinary.Set(i, EpcBits.Get(i + 12));

                BitArray itemBinary = new BitArray(1);
                // The item's bit width depends on the encoding and its length: 7 bits per
                // character for 7-bit ASCII, 6 for the URI-safe set, 4 for either hex case, about
                // 3.32 bits per decimal digit for integers, and 16 bits per group of three
                // characters for URN Code 40. Unlisted values use the 7-bit rule.
                switch ((EncodingIndicator)encodingIndicatorByte)
                {
                    case EncodingIndicator.VariableLength7bitASCII:
                        itemBinary = new System.Collections.BitArray(encodingLengthByte * 7);
                        break;
                    case EncodingIndicator.VariableLengthFileSafeURISafe:
                        itemBinary = new System.Collections.BitArray(encodingLengthByte * 6);
                        break;
                    case EncodingIndicator.VariableLengthInteger:
                        // Math.Log(10)/Math.Log(2) is about 3.3219. For length 5 that gives 16.6,
                        // which Math.Ceiling rounds up to 17 bits.
                        itemBinary = new System.Collections.BitArray((int)Math.Ceiling(encodingLengthByte * Math.Log(10) / Math.Log(2)));
                        break;
                    case EncodingIndicator.VariableLengthLowerHexadecimal:
                        itemBinary = new System.Collections.BitArray(encodingLengthByte * 4);
                        break;
                    case EncodingIndicator.VariableLengthUpperHexadecimal:
                        itemBinary = new System.Collections.BitArray(encodingLengthByte * 4);
                        break;
                    case EncodingIndicator.VariableLengthURNCode:
                        // Characters are taken in groups of three at 16 bits per group. Length 7
                        // gives ceiling(7/3) = 3 groups, so 48 bits; the decimal cast keeps 7/3
                        // from being cut to 2 by integer division.
                        itemBinary = new System.Collections.BitArray((int)Math.Ceiling(encodingLengthByte / (decimal)3) * 16);
                        break;
                    // Leaves itemBinary as the 1-bit array made before the switch. One bit is
                    // still read into it, and the host-name offsets below count that bit.
                    case EncodingIndicator.ReservedForFutureUse:
                        break;
                    default:
                        itemBinary = new System.Collections.BitArray(encodingLengthByte * 7);
                        break;
                }
                // The item starts after the prefix, the 4-bit delimiter, the 3-bit indicator and
                // the 5-bit length. With a 24-bit prefix it starts at 12 + 24 + 4 + 8 = 48.
                for (int i = 0; i < itemBinary.Count; i++) itemBinary.Set(i, EpcBits.Get(i + 12 + GSRNBinary.Count + 4 + 8));

                // The prefix goes through the fixed-length numeric helper, and the item through
                // the alphanumeric helper with its own encoding and length, so both fields come
                // out as text.
                Prefx = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GSRNBinary);
                item = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(itemBinary, (EncodingIndicator)encodingIndicatorByte, encodingLengthByte);
                aGIAIPlusPlus.Prefx = Prefx;
                aGIAIPlusPlus.Item = item;

                BitArray hostNameEncodingIndicatorBinary = new BitArray(1);
                BitArray hostNameLength = new BitArray(6);

                // The host-name indicator bit sits right after the item bits. Each later piece
                // adds the width of the piece before it, so a wrong item width moves every
                // host-name bit.
                hostNameEncodingIndicatorBinary.Set(0, EpcBits.Get(12 + GSRNBinary.Count + 4 + 8 + itemBinary.Count));
                for (int i = 0; i < hostNameLength.Count; i++) hostNameLength.Set(i, EpcBits.Get(i + 12 + GSRNBinary.Count + 4 + 8 + itemBinary.Count + hostNameEncodingIndicatorBinary.Count));
                // Six bits give a host-name length of 0 to 63 characters. At 0, both width
                // formulas give an empty array and the host name decodes from no bits.
                int HostNameLengthValue = RensaRelCommon.BitArray2Int(hostNameLength);
                BitArray hostName;
                if (hostNameEncodingIndicatorBinary.Get(0) == false)
                {
                    // A clear indicator bit means URN Code 40 at 16 bits per three characters. A
                    // 10-character name takes ceiling(10/3)·16 = 64 bits, against 70 in 7-bit
                    // ASCII.
                    hostName = new System.Collections.BitArray((int)Math.Ceiling(HostNameLengthValue / (decimal)3) * 16);
                }
                else
                {
                    // A set indicator bit means 7-bit ASCII, 7 bits per character.
                    hostName = new System.Collections.BitArray(HostNameLengthValue * 7);
                }
                for (int i = 0; i < hostName.Count; i++) hostName.Set(i, EpcBits.Get(i + 12 + GSRNBinary.Count + 4 + 8 + itemBinary.Count + hostNameEncodingIndicatorBinary.Count + hostNameLength.Count));

                string hostNameString = "";
                if (hostNameEncodingIndicatorBinary.Get(0) == false)
                {
                    // The same indicator bit that chose the width also chooses the decoder.
                    // Changing one test without the other would read the right bits with the wrong
                    // alphabet.
                    hostNameString = RensaRelCommon.BitArray2URNCode40(hostName);
                }
                else
                {
                    hostNameString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(hostName, EncodingIndicator.VariableLength7bitASCII, HostNameLengthValue);
                }

                aGIAIPlusPlus.hostNameLength = HostNameLengthValue;
                aGIAIPlusPlus.hostName = hostNameString;
                // Records which host-name alphabet was used: a clear bit maps to URNCODE40 and a
                // set bit to ASCII7BIT.
                if (hostNameEncodingIndicatorBinary.Get(0) == false)
                {
                    aGIAIPlusPlus.hostNameEncodingIndicator = HostNameEncodingIndicator.URNCODE40;
                }
                else
                {
                    aGIAIPlusPlus.hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
                }
            }
            else
            {
                // This layout has no indicator, length or item. The whole digit run before the
                // 1111 delimiter is converted at once and split afterwards.
                BitArray GSRNBinary = new BitArray(GSRNStartIndex * 4);

                for (int i = 0; i < GSRNBinary.Count; i++) GSRNBinary.Set(i, EpcBits.Get(i + 12));

                Prefx = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(GSRNBinary);
                item = "";
                // The first nine digits become Prefx and the rest become Item. The split needs at
                // least nine digits, or Substring throws ArgumentOutOfRangeException. The local
                // Prefx keeps the whole digit run, which is what the link below uses.
                aGIAIPlusPlus.Prefx = Prefx.Substring(0, 9);
                aGIAIPlusPlus.Item = Prefx.Substring(9, Prefx.Length - 9);

                BitArray hostNameEncodingIndicatorBinary = new BitArray(1);
                BitArray hostNameLength = new BitArray(6);

                // With no item section, the host-name indicator comes right after the prefix and
                // the 4-bit delimiter.
                hostNameEncodingIndicatorBinary.Set(0, EpcBits.Get(12 + GSRNBinary.Count + 4));
                for (int i = 0; i < hostNameLength.Count; i++) hostNameLength.Set(i, EpcBits.Get(i + 12 + GSRNBinary.Count + 4 + hostNameEncodingIndicatorBinary.Count));
                int HostNameLengthValue = RensaRelCommon.BitArray2Int(hostNameLength);
                BitArray hostName;
                if (hostNameEncodingIndicatorBinary.Get(0) == false)
                {
                    hostName = new System.Collections.BitArray((int)Math.Ceiling(HostNameLengthValue / (decimal)3) * 16);
                }
                else
                {
                    hostName = new System.Collections.BitArray(HostNameLengthValue * 7);
                }
                for (int i = 0; i < hostName.Count; i++) hostName.Set(i, EpcBits.Get(i + 12 + GSRNBinary.Count + 4 + hostNameEncodingIndicatorBinary.Count + hostNameLength.Count));

                string hostNameString = "";
                if (hostNameEncodingIndicatorBinary.Get(0) == false)
                {
                    hostNameString = RensaRelCommon.BitArray2URNCode40(hostName);
                }
                else
                {
                    hostNameString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(hostName, EncodingIndicator.VariableLength7bitASCII, HostNameLengthValue);
                }

                aGIAIPlusPlus.hostNameLength = HostNameLengthValue;
                aGIAIPlusPlus.hostName = hostNameString;
                if (hostNameEncodingIndicatorBinary.Get(0) == false)
                {
                    aGIAIPlusPlus.hostNameEncodingIndicator = HostNameEncodingIndicator.URNCODE40;
                }
                else
                {
                    aGIAIPlusPlus.hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
                }
            }

            // The link uses the decoded host name. Prefx and item are joined with no separator.
            string MothedURI = "https://" + aGIAIPlusPlus.hostName + "/8004/";
            // In the 1111 layout, item is empty and Prefx is the whole digit run, so the path
            // carries all the digits. In the 1110 layout it is the prefix digits followed directly
            // by the decoded item text.
            getdata = MothedURI;
            getdata += Prefx;
            getdata += item;

            aGIAIPlusPlus.Gs1DigitalLink = getdata;

            return aGIAIPlusPlus;

        }
        /* --Purpose---------------------
        GSRNP-96的解碼迴圈

        --Return-----------------------
        進來EPC的byte資料解碼成GSRNP的URN字串回傳
         */
        public string DeCodingGSRNP96(byte[] EpcData)
        {
            // Returns a gsrnp URN. Unlike the "+" decoders, it does no header search and reads
            // fields at fixed offsets whose widths come from the partition value.
            BitArray BinaryData = RensaRelCommon.Bytes2BitArray(EpcData);
            // Read from the raw input, not the converted bits, so EpcData needs at least two bytes
            // or indexing throws.
            byte GSRNTypeByte = EpcData[1];
            BitArray bitArray38;
            BitArray bitArray34;
            BitArray bitArray24;

            BinaryData = RensaRelCommon.BigEndingChange(BinaryData);

            byte[] byte38;
            byte[] byte34;
            byte[] byte24;
            byte[] byte8 = new byte[8];

            int bit8StartIndex = 0;

            // Masking with 0x1C keeps bits 2–4 of the second byte, and shifting right by 2 gives
            // 0–7. For 0x2C: 0x2C & 0x1C = 0x0C, and 0x0C >> 2 = 3.
            int tagType = (GSRNTypeByte & 0x1C) >> 2;
            // For each partition, the first two widths add up to 58 bits (40+18, 37+21, …, 20+38),
            // so the field after them always starts at bit 14 + 58 = 72. A wider first field means
            // a narrower second one.
            switch (tagType)
            {
                case 0:
                    bitArray38 = new BitArray(40);
                    bitArray34 = new BitArray(18);
                    bitArray24 = new BitArray(24);
                    break;
                case 1:
                    bitArray38 = new BitArray(37);
                    bitArray34 = new BitArray(21);
                    bitArray24 = new BitArray(24);
                    break;
                case 2:
                    bitArray38 = new BitArray(34);
                    bitArray34 = new BitArray(24);
                    bitArray24 = new BitArray(24);
                    break;
                case 3:
                    bitArray38 = new BitArray(30);
                    bitArray34 = new BitArray(28);
                    bitArray24 = new BitArray(24);
                    break;
                case 4:
                    bitArray38 = new BitArray(27);
                    bitArray34 = new BitArray(31);
                    bitArray24 = new BitArray(24);
                    break;
                case 5:
                    bitArray38 = new BitArray(24);
                    bitArray34 = new BitArray(34);
                    bitArray24 = new BitArray(24);
                    break;
                case 6:
                    bitArray38 = new BitArray(20);
                    bitArray34 = new BitArray(38);
                    bitArray24 = new BitArray(24);
                    break;
                // Partition 7, the only value left after the 3-bit mask, uses the same widths as
                // partition 6.
                default:
                    bitArray38 = new BitArray(20);
                    bitArray34 = new BitArray(38);
                    bitArray24 = new BitArray(24);
                    break;
            }

            // The first field starts at bit 14 and the fields follow one another with no gaps. For
            // partition 0 the first field is bits 14–53 and the second is bits 54–71.
            for (int i = 0; i < bitArray38.Count; i++) bitArray38.Set(i, BinaryData.Get(i + 14));

            // The field's bytes are placed right-aligned in an 8-byte buffer, last byte first, so
            // shorter fields get leading zero bytes and the value stays the same.
            byte38 = RensaRelCommon.BitArray2Bytes(bitArray38);

            byte8 = new byte[8];
            bit8StartIndex = byte8.Length - 1;
            if (byte8.Length >= byte38.Length)
            {
                for (int i = byte38.Length - 1; i >= 0; i--)
                {
                    byte8[bit8StartIndex--] = byte38[i];
                }
            }
            else
            {
                // Runs only if the converted field is longer than 8 bytes. In that case only its
                // last 8 bytes are kept.
                for (int i = byte38.Length - 1; i >= byte38.Length - byte8.Length; i--)
                {
                    byte8[bit8StartIndex--] = byte38[i];
                }
            }
            // BitConverter.ToUInt64 reads bytes in the machine's byte order. On little-endian
            // hosts, reversing first makes the buffer's last byte the least significant, so the
            // buffer reads as a big-endian number.
            Array.Reverse(byte8);
            UInt64 GSRNTypeCheck = BitConverter.ToUInt64(byte8, 0);

            // The second field starts right where the first ends, at 14 plus the first field's
            // width. Its conversion repeats the same right-align, reverse and read steps.
            for (int i = 0; i < bitArray34.Count; i++) bitArray34.Set(i, BinaryData.Get(i + 14 + bitArray38.Count));
            byte34 = RensaRelCommon.BitArray2Bytes(bitArray34);

            byte8 = new byte[8];
            bit8StartIndex = byte8.Length - 1;
            if (byte8.Length >= byte34.Length)
            {
                for (int i = byte34.Length - 1; i >= 0; i--)
                {
                    byte8[bit8StartIndex--] = byte34[i];
                }
            }
            else
            {
                for (int i = byte34.Length - 1; i >= byte34.Length - byte8.Length; i--)
                {
                    byte8[bit8StartIndex--] = byte34[i];
                }
            }
            Array.Reverse(byte8);
            UInt64 GSRNSerialCheck = BitConverter.ToUInt64(byte8, 0);

            for (int i = 0; i < bitArray24.Count; i++) bitArray24.Set(i, BinaryData.Get(i + 14 + bitArray38.Count + bitArray34.Count));
            byte24 = RensaRelCommon.BitArray2Bytes(bitArray24);

            byte8 = new byte[8];
            bit8StartIndex = byte8.Length - 1;
            if (byte8.Length >= byte24.Length)
            {
                for (int i = byte24.Length - 1; i >= 0; i--)
                {
                    byte8[bit8StartIndex--] = byte24[i];
                }
            }
            else
            {
                for (int i = byte24.Length - 1; i >= byte24.Length - byte8.Length; i--)
                {
                    byte8[bit8StartIndex--] = byte24[i];
                }
            }
            Array.Reverse(byte8);
            UInt64 GSRNProcessCheck = BitConverter.ToUInt64(byte8, 0);

            // Both numbers get leading zeros so the digit counts follow the partition: 12 − p for
            // the first and p + 5 for the second. For p = 0 that is 12 and 5 digits, and a first
            // value of 614141 becomes 000000614141.
            return "urn:epc:id:gsrnp:" + GSRNTypeCheck.ToString().PadLeft(12 - tagType, '0') + "." + GSRNSerialCheck.ToString().PadLeft(tagType + 5, '0');

        }
        /* --Purpose---------------------
        GSRNP+的解碼迴圈

        --Return-----------------------
        進來EPC的byte資料解碼成GS1 Digital Link字串回傳
         */
        public string DeCodingGSRNPPlus(byte[] EpcData)
        {
            // Returns only the Digital Link string. It finds the header, reads the 72-bit numeric
            // field and adds it after path segment 8017.
            BitArray EpcBits = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int headerIndex = 0;
            for (int i = 0; i < 8; i++)
            {
                // The pattern 1,1,1,1,0,1,0,1 is 0xF5, the same value the struct version stores as
                // EPCHeader.
                if (EpcBits.Get(0) && EpcBits.Get(1) && EpcBits.Get(2) && EpcBits.Get(3) && EpcBits.Get(4) == false && EpcBits.Get(5) && EpcBits.Get(6) == false && EpcBits.Get(7)) break;

                EpcBits = RensaRelCommon.LeftShift(1, EpcBits);
                headerIndex++;
            }

            BitArray DataToggle = new BitArray(1);
            BitArray itemBinary = new BitArray(72);

            DataToggle.Set(0, EpcBits.Get(8));

            byte GSRNPlusFilterByte = 0;
            for (int k = 0; k < 3; k++)
            {
                if (EpcBits.Get(9 + k)) GSRNPlusFilterByte |= (byte)(1 << (2 - k));
            }

            // The numeric field is exactly 72 bits from bit 12, so it ends at bit 83, whatever the
            // filter value.
            for (int i = 0; i < itemBinary.Count; i++) itemBinary.Set(i, EpcBits.Get(i + 12));

            string GSRN = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(itemBinary);

            // The host is fixed here, unlike the "++" decoders, which build the host from the
            // tag's encoded host name.
            return "https://id.gs1.org/8017/" + GSRN;
        }
        /* --Purpose---------------------
        GSRNP+的解碼迴圈

        --Return-----------------------
        進來EPC的byte資料解碼成GSRNP+的結構回傳
         */
        public GSRNPPlus DeCodingGSRNPPlusStruct(byte[] EpcData)

        {
            // Decodes the same layout as DeCodingGSRNPPlus and also keeps the toggle, filter and
            // split digit fields in a GSRNPPlus.
            GSRNPPlus aGSRNPlus = new GSRNPPlus();

            BitArray EpcBits = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int headerIndex = 0;
            for (int i = 0; i < 8; i++)
            {
                if (EpcBits.Get(0) && EpcBits.Get(1) && EpcBits.Get(2) && EpcBits.Get(3) && EpcBits.Get(4) == false && EpcBits.Get(5) && EpcBits.Get(6) == false && EpcBits.Get(7)) break;

                EpcBits = RensaRelCommon.LeftShift(1, EpcBits);
                headerIndex++;
            }

            // Set as a constant to match the searched pattern 0xF5; it is not read from the bits.
            aGSRNPlus.EPCHeader = 245;

            BitArray DataToggle = new BitArray(1);
            BitArray itemBinary = new BitArray(72);

            DataToggle.Set(0, EpcBits.Get(8));
            aGSRNPlus.DataToggle = DataToggle.Get(0);

            byte GSRNPlusFilterByte = 0;
            for (int k = 0; k < 3; k++)
            {
                if (EpcBits.Get(9 + k)) GSRNPlusFilterByte |= (byte)(1 << (2 - k));
            }
            aGSRNPlus.gSRNFilter = (GSRNFilterValue)GSRNPlusFilterByte;

            for (int i = 0; i < itemBinary.Count; i++) itemBinary.Set(i, EpcBits.Get(i + 12));

            string GSRN = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(itemBinary);
            // Splits the digit string 9/8/1 into Prefx, Item and CheckNum. It needs at least 18
            // characters, or Substring(17, 1) throws.
            aGSRNPlus.Prefx = GSRN.Substring(0, 9);
            aGSRNPlus.Item = GSRN.Substring(9, 8);
            aGSRNPlus.CheckNum = GSRN.Substring(17, 1);

            string MothedURI = "https://id.gs1.org/8017/";
            string getdata = MothedURI;
            getdata += GSRN;

            aGSRNPlus.Gs1DigitalLink = getdata;

            return aGSRNPlus;
        }

        /* --Purpose---------------------
        GSRNP++的解碼迴圈

        --Return-----------------------
        進來EPC的byte資料解碼成GS1 Digital Link字串回傳
         */
        public string DeCodingGSRNPPlusPlus(byte[] EpcData)
        {
            // Adds a host-name block after the 72-bit field. The link's host comes from that block
            // instead of a fixed domain.
            BitArray EpcBits = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int headerIndex = 0;
            for (int i = 0; i < 8; i++)
            {
                // The pattern 1,1,1,0,1,0,0,0 is 0xE8, matching the 232 that
                // DeCodingGSRNPPlusStruct stores.
                if (EpcBits.Get(0) && EpcBits.Get(1) && EpcBits.Get(2) && EpcBits.Get(3) == false && EpcBits.Get(4) && EpcBits.Get(5) == false && EpcBits.Get(6) == false && EpcBits.Get(7) == false) break;

                EpcBits = RensaRelCommon.LeftShift(1, EpcBits);
                headerIndex++;
            }

            BitArray DataToggle = new BitArray(1);
            BitArray itemBinary = new BitArray(72);

            DataToggle.Set(0, EpcBits.Get(8));

            byte GSRNPlusFilterByte = 0;
            for (int k = 0; k < 3; k++)
            {
                if (EpcBits.Get(9 + k)) GSRNPlusFilterByte |= (byte)(1 << (2 - k));
            }

            for (int i = 0; i < itemBinary.Count; i++) itemBinary.Set(i, EpcBits.Get(i + 12));

            string GSRN = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(itemBinary);

            BitArray hostNameEncodingIndicatorBinary = new BitArray(1);
            BitArray hostNameLength = new BitArray(6);
            string hostNameString = "";
            // The host-name indicator is at bit 12 + 72 = 84, the length at bits 85–90, and the
            // name from bit 91. An ASCII name of length 10 then takes bits 91–160.
            hostNameEncodingIndicatorBinary.Set(0, EpcBits.Get(12 + itemBinary.Count));
            for (int i = 0; i < hostNameLength.Count; i++) hostNameLength.Set(i, EpcBits.Get(i + 12 + itemBinary.Count + hostNameEncodingIndicatorBinary.Count));
            int HostNameLengthValue = RensaRelCommon.BitArray2Int(hostNameLength);
            BitArray hostName;
            if (hostNameEncodingIndicatorBinary.Get(0) == false)
            {
                // Same width rule as in the GIAI++ decoder: a clear bit means 16 bits per three
                // characters, and a set bit means 7 bits per character.
                hostName = new System.Collections.BitArray((int)Math.Ceiling(HostNameLengthValue / (decimal)3) * 16);
            }
            else
            {
                hostName = new System.Collections.BitArray(HostNameLengthValue * 7);
            }
            for (int i = 0; i < hostName.Count; i++) hostName.Set(i, EpcBits.Get(i + 12 + itemBinary.Count + hostNameEncodingIndicatorBinary.Count + hostNameLength.Count));


            if (hostNameEncodingIndicatorBinary.Get(0) == false)
            {
                hostNameString = RensaRelCommon.BitArray2URNCode40(hostName);
            }
            else
            {
                hostNameString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(hostName, EncodingIndicator.VariableLength7bitASCII, HostNameLengthValue);
            }

            return "https://" + hostNameString + "/8017/" + GSRN;
        }
        /* --Purpose---------------------
        GSRNP++的解碼迴圈

        --Return-----------------------
        進來EPC的byte資料解碼成GSRNP++的結構回傳
         */
        public GSRNPPlusPlus DeCodingGSRNPPlusPlusStruct(byte[] EpcData)
        {
            // Combines the GSRNP++ parsing with the 9/8/1 digit split and records the host-name
            // length and encoding in the struct.
            GSRNPPlusPlus aGSRNPPlusPlus = new GSRNPPlusPlus();

            BitArray EpcBits = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int headerIndex = 0;
            for (int i = 0; i < 8; i++)
            {
                if (EpcBits.Get(0) && EpcBits.Get(1) && EpcBits.Get(2) && EpcBits.Get(3) == false && EpcBits.Get(4) && EpcBits.Get(5) == false && EpcBits.Get(6) == false && EpcBits.Get(7) == false) break;

                EpcBits = RensaRelCommon.LeftShift(1, EpcBits);
                headerIndex++;
            }

            // Set as a constant to match the searched pattern 0xE8.
            aGSRNPPlusPlus.EPCHeader = 232;

            BitArray DataToggle = new BitArray(1);
            BitArray itemBinary = new BitArray(72);

            DataToggle.Set(0, EpcBits.Get(8));
            aGSRNPPlusPlus.DataToggle = DataToggle.Get(0);

            byte GSRNPlusFilterByte = 0;
            for (int k = 0; k < 3; k++)
            {
                if (EpcBits.Get(9 + k)) GSRNPlusFilterByte |= (byte)(1 << (2 - k));
            }
            aGSRNPPlusPlus.gSRNFilter = (GSRNFilterValue)GSRNPlusFilterByte;

            for (int i = 0; i < itemBinary.Count; i++) itemBinary.Set(i, EpcBits.Get(i + 12));

            string GSRN = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(itemBinary);
            // Needs at least 18 characters from the numeric helper, or the last Substring throws.
            aGSRNPPlusPlus.Prefx = GSRN.Substring(0, 9);
            aGSRNPPlusPlus.Item = GSRN.Substring(9, 8);
            aGSRNPPlusPlus.CheckNum = GSRN.Substring(17, 1);

            BitArray hostNameEncodingIndicatorBinary = new BitArray(1);
            BitArray hostNameLength = new BitArray(6);
            string hostNameString = "";
            hostNameEncodingIndicatorBinary.Set(0, EpcBits.Get(12 + itemBinary.Count));
            for (int i = 0; i < hostNameLength.Count; i++) hostNameLength.Set(i, EpcBits.Get(i + 12 + itemBinary.Count + hostNameEncodingIndicatorBinary.Count));
            int HostNameLengthValue = RensaRelCommon.BitArray2Int(hostNameLength);
            BitArray hostName;

            if (hostNameEncodingIndicatorBinary.Get(0) == false)
            {
                hostName = new System.Collections.BitArray((int)Math.Ceiling(HostNameLengthValue / (decimal)3) * 16);
            }
            else
            {
                hostName = new System.Collections.BitArray(HostNameLengthValue * 7);
            }
            for (int i = 0; i < hostName.Count; i++) hostName.Set(i, EpcBits.Get(i + 12 + itemBinary.Count + hostNameEncodingIndicatorBinary.Count + hostNameLength.Count));


            // The length stored is the 6-bit count of characters, not the number of bits read. For
            // URN Code 40, 10 characters take 64 bits.
            aGSRNPPlusPlus.hostNameLength = HostNameLengthValue;
            // The encoding is recorded in the same branch that picks the decoder, so the struct's
            // indicator always matches how hostName was decoded.
            if (hostNameEncodingIndicatorBinary.Get(0) == false)
            {
                aGSRNPPlusPlus.hostNameEncodingIndicator= HostNameEncodingIndicator.URNCODE40;
                hostNameString = RensaRelCommon.BitArray2URNCode40(hostName);
            }
            else
            {
                aGSRNPPlusPlus.hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
                hostNameString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(hostName, EncodingIndicator.VariableLength7bitASCII, HostNameLengthValue);
            }

            aGSRNPPlusPlus.hostName = hostNameString;

            // The link is built from the decoded host name, then path segment 8017, then the full
            // unsplit digit string.
            string MothedURI = "https://";
            MothedURI += hostNameString + "/8017/";
            string getdata = MothedURI;
            getdata += GSRN;

            aGSRNPPlusPlus.Gs1DigitalLink = getdata;

            return aGSRNPPlusPlus;
        }
        /* --Purpose---------------------
        GSRN-96的解碼迴圈

        --Return-----------------------
        進來EPC的byte資料解碼成GSRN的URN字串回傳
         */
        public string DeCodingGSRN96(byte[] EpcData)
        {
            // Same steps and partition table as DeCodingGSRNP96; only the URN prefix in the result
            // differs.
            BitArray BinaryData = RensaRelCommon.Bytes2BitArray(EpcData);
            byte GSRNTypeByte = EpcData[1];
            BitArray bitArray38;
            BitArray bitArray34;
            BitArray bitArray24;

            BinaryData = RensaRelCommon.BigEndingChange(BinaryData);

            byte[] byte38;
            byte[] byte34;
            byte[] byte24;
            byte[] byte8 = new byte[8];

            int bit8StartIndex = 0;

            // Bits 2–4 of the second input byte pick the field widths below, and the same value
            // sets the padding widths in the result.
            int tagType = (GSRNTypeByte & 0x1C) >> 2;
            switch (tagType)
            {
                case 0:
                    bitArray38 = new BitArray(40);
                    bitArray34 = new BitArray(18);
                    bitArray24 = new BitArray(24);
                    break;
                case 1:
                    bitArray38 = new BitArray(37);
                    bitArray34 = new BitArray(21);
                    bitArray24 = new BitArray(24);
                    break;
                case 2:
                    bitArray38 = new BitArray(34);
                    bitArray34 = new BitArray(24);
                    bitArray24 = new BitArray(24);
                    break;
                case 3:
                    bitArray38 = new BitArray(30);
                    bitArray34 = new BitArray(28);
                    bitArray24 = new BitArray(24);
                    break;
                case 4:
                    bitArray38 = new BitArray(27);
                    bitArray34 = new BitArray(31);
                    bitArray24 = new BitArray(24);
                    break;
                case 5:
                    bitArray38 = new BitArray(24);
                    bitArray34 = new BitArray(34);
                    bitArray24 = new BitArray(24);
                    break;
                case 6:
                    bitArray38 = new BitArray(20);
                    bitArray34 = new BitArray(38);
                    bitArray24 = new BitArray(24);
                    break;
                default:
                    bitArray38 = new BitArray(20);
                    bitArray34 = new BitArray(38);
                    bitArray24 = new BitArray(24);
                    break;
            }

            // For partition 3, the first field is bits 14–43 (30 bits) and the second is bits
            // 44–71 (28 bits).
            for (int i = 0; i < bitArray38.Count; i++) bitArray38.Set(i, BinaryData.Get(i + 14));

            byte38 = RensaRelCommon.BitArray2Bytes(bitArray38);

            byte8 = new byte[8];
            bit8StartIndex = byte8.Length - 1;
            if (byte8.Length >= byte38.Length)
            {
                for (int i = byte38.Length - 1; i >= 0; i--)
                {
                    byte8[bit8StartIndex--] = byte38[i];
                }
            }
            else
            {
                for (int i = byte38.Length - 1; i >= byte38.Length - byte8.Length; i--)
                {
                    byte8[bit8StartIndex--] = byte38[i];
                }
            }
            Array.Reverse(byte8);
            UInt64 GSRNTypeCheck = BitConverter.ToUInt64(byte8, 0);

            for (int i = 0; i < bitArray34.Count; i++) bitArray34.Set(i, BinaryData.Get(i + 14 + bitArray38.Count));
            byte34 = RensaRelCommon.BitArray2Bytes(bitArray34);

            byte8 = new byte[8];
            bit8StartIndex = byte8.Length - 1;
            if (byte8.Length >= byte34.Length)
            {
                for (int i = byte34.Length - 1; i >= 0; i--)
                {
                    byte8[bit8StartIndex--] = byte34[i];
                }
            }
            else
            {
                for (int i = byte34.Length - 1; i >= byte34.Length - byte8.Length; i--)
                {
                    byte8[bit8StartIndex--] = byte34[i];
                }
            }
            Array.Reverse(byte8);
            UInt64 GSRNSerialCheck = BitConverter.ToUInt64(byte8, 0);

            for (int i = 0; i < bitArray24.Count; i++) bitArray24.Set(i, BinaryData.Get(i + 14 + bitArray38.Count + bitArray34.Count));
            byte24 = RensaRelCommon.BitArray2Bytes(bitArray24);

            byte8 = new byte[8];
            bit8StartIndex = byte8.Length - 1;
            if (byte8.Length >= byte24.Length)
            {
                for (int i = byte24.Length - 1; i >= 0; i--)
                {
                    byte8[bit8StartIndex--] = byte24[i];
                }
            }
            else
            {
                for (int i = byte24.Length - 1; i >= byte24.Length - byte8.Length; i--)
                {
                    byte8[bit8StartIndex--] = byte24[i];
                }
            }
            Array.Reverse(byte8);
            UInt64 GSRNProcessCheck = BitConverter.ToUInt64(byte8, 0);

            // For p = 3, the numbers are padded to 9 and 8 digits. A value with more digits than
            // its width is not cut, because PadLeft only adds characters.
            return "urn:epc:id:gsrn:" + GSRNTypeCheck.ToString().PadLeft(12 - tagType, '0') + "." + GSRNSerialCheck.ToString().PadLeft(tagType + 5, '0');

        }
        /* --Purpose---------------------
        GSRN+的解碼迴圈

        --Return-----------------------
        進來EPC的byte資料解碼成GS1 Digital Link字串回傳
         */
        public string DeCodingGSRNPlus(byte[] EpcData)
        {
            // Same as DeCodingGSRNPPlus except for the header pattern and path segment 8018.
            BitArray EpcBits = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int headerIndex = 0;
            for (int i = 0; i < 8; i++)
            {
                // The pattern 1,1,1,1,0,1,0,0 is 0xF4, which is the 244 that
                // DeCodingGSRNPlusStruct stores. It differs from the GSRNP+ header only in bit 7.
                if (EpcBits.Get(0) && EpcBits.Get(1) && EpcBits.Get(2) && EpcBits.Get(3) && EpcBits.Get(4) == false && EpcBits.Get(5) && EpcBits.Get(6) == false && EpcBits.Get(7) == false) break;

                EpcBits = RensaRelCommon.LeftShift(1, EpcBits);
                headerIndex++;
            }

            BitArray DataToggle = new BitArray(1);
            BitArray itemBinary = new BitArray(72);

            DataToggle.Set(0, EpcBits.Get(8));

            byte GSRNPlusFilterByte = 0;
            for (int k = 0; k < 3; k++)
            {
                if (EpcBits.Get(9 + k)) GSRNPlusFilterByte |= (byte)(1 << (2 - k));
            }

            for (int i = 0; i < itemBinary.Count; i++) itemBinary.Set(i, EpcBits.Get(i + 12));

            string GSRN = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(itemBinary);

            // Path segment 8018 tells these links apart from the 8017 links built by the GSRNP
            // decoders.
            return "https://id.gs1.org/8018/" + GSRN;
        }
        /* --Purpose---------------------
        GSRN+的解碼迴圈

        --Return-----------------------
        進來EPC的byte資料解碼成GSRN+的結構回傳
         */
        public GSRNPlus DeCodingGSRNPlusStruct(byte[] EpcData)

        {
            // Fills a GSRNPlus from the 0xF4 layout: toggle, filter and the 72-bit digit field
            // split 9/8/1.
            GSRNPlus aGSRNPlus = new GSRNPlus();

            BitArray EpcBits = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int headerIndex = 0;
            for (int i = 0; i < 8; i++)
            {
                if (EpcBits.Get(0) && EpcBits.Get(1) && EpcBits.Get(2) && EpcBits.Get(3) && EpcBits.Get(4) == false && EpcBits.Get(5) && EpcBits.Get(6) == false && EpcBits.Get(7) == false) break;

                EpcBits = RensaRelCommon.LeftShift(1, EpcBits);
                headerIndex++;
            }

            // Set as a constant to match the searched pattern 0xF4.
            aGSRNPlus.EPCHeader = 244;

            BitArray DataToggle = new BitArray(1);
            BitArray itemBinary = new BitArray(72);

            DataToggle.Set(0, EpcBits.Get(8));
            aGSRNPlus.DataToggle = DataToggle.Get(0);

            byte GSRNPlusFilterByte = 0;
            for (int k = 0; k < 3; k++)
            {
                if (EpcBits.Get(9 + k)) GSRNPlusFilterByte |= (byte)(1 << (2 - k));
            }
            aGSRNPlus.gSRNFilter = (GSRNFilterValue)GSRNPlusFilterByte;

            for (int i = 0; i < itemBinary.Count; i++) itemBinary.Set(i, EpcBits.Get(i + 12));

            string GSRN = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(itemBinary);
            // Same 9/8/1 split as the GSRNP structs. It needs at least 18 characters from the
            // numeric helper.
            aGSRNPlus.Prefx = GSRN.Substring(0, 9);
            aGSRNPlus.Item = GSRN.Substring(9, 8);
            aGSRNPlus.CheckNum = GSRN.Substring(17, 1);

            string MothedURI = "https://id.gs1.org/8018/";
            string getdata = MothedURI;
            getdata += GSRN;

            aGSRNPlus.Gs1DigitalLink = getdata;

            return aGSRNPlus;
        }

        /* --Purpose---------------------
        GSRN++的解碼迴圈

        --Return-----------------------
        進來EPC的byte資料解碼成GS1 Digital Link字串回傳
         */
        public string DeCodingGSRNPlusPlus(byte[] EpcData)
        {
            // Reads the 0xE7 layout: the same 72-bit field as GSRN+, then a host-name block from
            // bit 84.
            BitArray EpcBits = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int headerIndex = 0;
            for (int i = 0; i < 8; i++)
            {
                // The pattern 1,1,1,0,0,1,1,1 is 0xE7, matching the 231 stored by
                // DeCodingGSRNPlusPlusStruct.
                if (EpcBits.Get(0) && EpcBits.Get(1) && EpcBits.Get(2) && EpcBits.Get(3) == false && EpcBits.Get(4) == false && EpcBits.Get(5) && EpcBits.Get(6) && EpcBits.Get(7)) break;

                EpcBits = RensaRelCommon.LeftShift(1, EpcBits);
                headerIndex++;
            }

            BitArray DataToggle = new BitArray(1);
            BitArray itemBinary = new BitArray(72);

            DataToggle.Set(0, EpcBits.Get(8));

            byte GSRNPlusFilterByte = 0;
            for (int k = 0; k < 3; k++)
            {
                if (EpcBits.Get(9 + k)) GSRNPlusFilterByte |= (byte)(1 << (2 - k));
            }

            for (int i = 0; i < itemBinary.Count; i++) itemBinary.Set(i, EpcBits.Get(i + 12));

            string GSRN = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(itemBinary);

            BitArray hostNameEncodingIndicatorBinary = new BitArray(1);
            BitArray hostNameLength = new BitArray(6);
            string hostNameString = "";
            // The host-name offsets are the same as in the GSRNP++ decoders: the indicator at bit
            // 84, the 6-bit length at bits 85–90 and the name from bit 91.
            hostNameEncodingIndicatorBinary.Set(0, EpcBits.Get(12 + itemBinary.Count));
            for (int i = 0; i < hostNameLength.Count; i++) hostNameLength.Set(i, EpcBits.Get(i + 12 + itemBinary.Count + hostNameEncodingIndicatorBinary.Count));
            int HostNameLengthValue = RensaRelCommon.BitArray2Int(hostNameLength);
            BitArray hostName;
            if (hostNameEncodingIndicatorBinary.Get(0) == false)
            {
                hostName = new System.Collections.BitArray((int)Math.Ceiling(HostNameLengthValue / (decimal)3) * 16);
            }
            else
            {
                hostName = new System.Collections.BitArray(HostNameLengthValue * 7);
            }
            for (int i = 0; i < hostName.Count; i++) hostName.Set(i, EpcBits.Get(i + 12 + itemBinary.Count + hostNameEncodingIndicatorBinary.Count + hostNameLength.Count));


            if (hostNameEncodingIndicatorBinary.Get(0) == false)
            {
                hostNameString = RensaRelCommon.BitArray2URNCode40(hostName);
            }
            else
            {
                hostNameString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(hostName, EncodingIndicator.VariableLength7bitASCII, HostNameLengthValue);
            }

            // The host comes from the tag and the path segment is 8018, so a URN Code 40 name of
            // length 0 gives an empty host.
            return "https://" + hostNameString + "/8018/" + GSRN;
        }
        /* --Purpose---------------------
        GSRN++的解碼迴圈

        --Return-----------------------
        進來EPC的byte資料解碼成GSRN++的結構回傳
         */
        public GSRNPlusPlus DeCodingGSRNPlusPlusStruct(byte[] EpcData)
        {
            // Struct version of DeCodingGSRNPlusPlus. It records the header, toggle, filter, split
            // digits, host-name length, encoding and the built link.
            GSRNPlusPlus aGSRNPlusPlus = new GSRNPlusPlus();

            BitArray EpcBits = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));
            int headerIndex = 0;
            for (int i = 0; i < 8; i++)
            {
                if (EpcBits.Get(0) && EpcBits.Get(1) && EpcBits.Get(2) && EpcBits.Get(3) == false && EpcBits.Get(4) == false && EpcBits.Get(5) && EpcBits.Get(6) && EpcBits.Get(7)) break;

                EpcBits = RensaRelCommon.LeftShift(1, EpcBits);
                headerIndex++;
            }

            // Set as a constant to match the searched pattern 0xE7.
            aGSRNPlusPlus.EPCHeader = 231;

            BitArray DataToggle = new BitArray(1);
            BitArray itemBinary = new BitArray(72);

            DataToggle.Set(0, EpcBits.Get(8));
            aGSRNPlusPlus.DataToggle = DataToggle.Get(0);

            byte GSRNPlusFilterByte = 0;
            for (int k = 0; k < 3; k++)
            {
                if (EpcBits.Get(9 + k)) GSRNPlusFilterByte |= (byte)(1 << (2 - k));
            }
            aGSRNPlusPlus.gSRNFilter = (GSRNFilterValue)GSRNPlusFilterByte;

            for (int i = 0; i < itemBinary.Count; i++) itemBinary.Set(i, EpcBits.Get(i + 12));

            string GSRN = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(itemBinary);
            // Splits the numeric helper's output 9/8/1. If it returns fewer than 18 characters,
            // Substring throws before the host name is read.
            aGSRNPlusPlus.Prefx = GSRN.Substring(0, 9);
            aGSRNPlusPlus.Item = GSRN.Substring(9, 8);
            aGSRNPlusPlus.CheckNum = GSRN.Substring(17, 1);

            BitArray hostNameEncodingIndicatorBinary = new BitArray(1);
            BitArray hostNameLength = new BitArray(6);
            string hostNameString = "";
            hostNameEncodingIndicatorBinary.Set(0, EpcBits.Get(12 + itemBinary.Count));
            for (int i = 0; i < hostNameLength.Count; i++) hostNameLength.Set(i, EpcBits.Get(i + 12 + itemBinary.Count + hostNameEncodingIndicatorBinary.Count));
            int HostNameLengthValue = RensaRelCommon.BitArray2Int(hostNameLength);
            BitArray hostName;
            if (hostNameEncodingIndicatorBinary.Get(0) == false)
            {
                hostName = new System.Collections.BitArray((int)Math.Ceiling(HostNameLengthValue / (decimal)3) * 16);
            }
            else
            {
                hostName = new System.Collections.BitArray(HostNameLengthValue * 7);
            }
            for (int i = 0; i < hostName.Count; i++) hostName.Set(i, EpcBits.Get(i + 12 + itemBinary.Count + hostNameEncodingIndicatorBinary.Count + hostNameLength.Count));


            aGSRNPlusPlus.hostNameLength = HostNameLengthValue;
            // The indicator value and the decoder are chosen in one branch, so
            // hostNameEncodingIndicator matches how hostName was decoded.
            if (hostNameEncodingIndicatorBinary.Get(0) == false)
            {
                aGSRNPlusPlus.hostNameEncodingIndicator=HostNameEncodingIndicator.URNCODE40;
                hostNameString = RensaRelCommon.BitArray2URNCode40(hostName);
            }
            else
            {
                aGSRNPlusPlus.hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
                hostNameString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(hostName, EncodingIndicator.VariableLength7bitASCII, HostNameLengthValue);
            }
            aGSRNPlusPlus.hostName = hostNameString;

            // The link is the decoded host, then path segment 8018, then all 18 digits, with no
            // separator between the digit groups.
            string MothedURI = "https://";
            MothedURI += hostNameString + "/8018/";
            string getdata = MothedURI;
            getdata += GSRN;

            aGSRNPlusPlus.Gs1DigitalLink = getdata;

            return aGSRNPlusPlus;
        }
        #endregion
    }
}
