/*
 * Builds binary EPC bit strings for several tag schemes. Each field is converted to a BitArray
 * with RensaRelCommon helpers, and the pieces are copied in a fixed order into one result array
 * whose length is the sum of the pieces. The methods share no state and can be called in any
 * order. ITIP++ has the most steps: a fixed-width numeric block, then a serial whose bit width
 * depends on the chosen encoding, then a host-name block. ADI var and DoD-96 instead place their
 * character fields straight after header and filter.
 */
using System;
using System.Linq;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryEncoding
    {
        /// <summary>
        /// Encoding the ITIP++ Raw Epc valute into the Binary core.
        /// </summary>
        public System.Collections.BitArray ITIPPlusPlusToBinary(bool Toggle,string Prefix,string Item,string checksum, string Indicator, string Piece, string Total,string Serial, EncodingIndicator encodingIndicator , ITIPFilterValue iTIPFilterValue,string hostname, HostNameEncodingIndicator hostNameEncodingIndicator)
        {
            System.Collections.BitArray tmp_Result;

            System.Collections.BitArray tmp_Header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0xED));//0xED ITIP++

            // The filter takes three bits, placed at result positions 9 to 11.
            System.Collections.BitArray tmp_Filter= RensaRelCommon.Inter2BitArray((byte)iTIPFilterValue, 3);
            // Whatever numeric value AllOthers has, its filter is written as three zero bits.
            if (iTIPFilterValue == ITIPFilterValue.AllOthers)
            {
                tmp_Filter.Set(0, false);
                tmp_Filter.Set(1, false);
                tmp_Filter.Set(2, false);
            }

            System.Collections.BitArray tmp_Toggle = new System.Collections.BitArray(1);
            if (Toggle)
            {
                tmp_Toggle.Set(0, true);
            }
            else
            {
                tmp_Toggle.Set(0, false);
            }

            string Numeric = Indicator + Prefix + Item + checksum + Piece + Total;
            char[] SerialIn6Bit = Serial.ToCharArray();

            System.Collections.BitArray tmp_Pading = new System.Collections.BitArray(3);

            System.Collections.BitArray tmp_Numeric = new System.Collections.BitArray(56);

            System.Collections.BitArray tmp_EncodingIndicator = new System.Collections.BitArray(3);

            System.Collections.BitArray tmp_SerialLength = new System.Collections.BitArray(5);

            System.Collections.BitArray tmp_Serial = new System.Collections.BitArray(1);

            tmp_Pading.Set(0, false);
            tmp_Pading.Set(1, false);
            tmp_Pading.Set(2, false);

            // This replaces the 56-bit array allocated above, so the numeric block's width comes
            // from String2FixedLengthNumeric.
            tmp_Numeric = RensaRelCommon.String2FixedLengthNumeric(Numeric);

            tmp_EncodingIndicator = RensaRelCommon.Inter2BitArray((byte)encodingIndicator, 3);

            int SerialLenth = Serial.Length;

            // The length goes through a byte cast into five bits, so it describes the serial in
            // characters, not bits.
            tmp_SerialLength = RensaRelCommon.Inter2BitArray((byte)SerialLenth, 5);

            // The 119-bit size only survives for ReservedForFutureUse and unmatched indicators;
            // every other listed case replaces it with a width derived from the serial length.
            System.Collections.BitArray tmp_Serial_Blank = new System.Collections.BitArray(119);
            switch (encodingIndicator)
            {
                case EncodingIndicator.VariableLengthInteger:
                    // Convert.ToUInt64 throws FormatException for non-digit text and
                    // OverflowException above ulong's maximum.
                    ulong SerialLong = Convert.ToUInt64(Serial);
                    // Width is digits times log2(10), rounded up, enough for any value with that
                    // many digits. For example, "12345" gives 5 × 3.3219 = 16.61, rounded up to 17
                    // bits, and 99999 fits below 2^17.
                    int bitLength = (int)Math.Ceiling(Serial.Length * Math.Log(10) / Math.Log(2));
                    tmp_Serial = RensaRelCommon.Long2BitArray(SerialLong, bitLength);
                    tmp_Serial_Blank = new System.Collections.BitArray(bitLength);
                    break;
                case EncodingIndicator.VariableLengthUpperHexadecimal:
                    // Upper and lower hexadecimal take the same path: four bits per character.
                    tmp_Serial = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    tmp_Serial_Blank = new System.Collections.BitArray(SerialLenth * 4);
                    break;
                case EncodingIndicator.VariableLengthLowerHexadecimal:
                    tmp_Serial = RensaRelCommon.HexString2BitArray(Serial.ToCharArray(), 4);
                    tmp_Serial_Blank = new System.Collections.BitArray(SerialLenth * 4);
                    break;
                case EncodingIndicator.VariableLengthFileSafeURISafe:
                    // Six bits per character for the file-safe URI-safe set.
                    tmp_Serial = RensaRelCommon.URISafeBase2BitArray(Serial, 6);
                    tmp_Serial_Blank = new System.Collections.BitArray(SerialLenth * 6);
                    break;
                case EncodingIndicator.VariableLength7bitASCII:
                    // Seven bits per character for 7-bit ASCII.
                    tmp_Serial = RensaRelCommon.CharArray2BitArray(SerialIn6Bit.ToArray());
                    tmp_Serial_Blank = new System.Collections.BitArray(SerialLenth * 7);
                    break;
                case EncodingIndicator.VariableLengthURNCode:
                    tmp_Serial = RensaRelCommon.URNCode402BitArray(Serial);
                    // URN Code 40 packs three characters into 16 bits. A 7-character serial gives
                    // ceil(7/3) = 3 groups, so 48 bits.
                    tmp_Serial_Blank= new System.Collections.BitArray((int)(Math.Ceiling((decimal)SerialLenth / 3)) * 16);
                    break;
                case EncodingIndicator.ReservedForFutureUse:
                    break;
                default:
                    tmp_Serial = RensaRelCommon.CharArray2BitArray(SerialIn6Bit.ToArray());
                    break;
            }

            // Copies min(blank width, encoded width) bits. If the helper returned fewer bits, the
            // remaining blank bits stay zero; if it returned more, the extra bits are dropped.
            int tmp_Serial_Blank_Count = tmp_Serial_Blank.Count;
            if (tmp_Serial_Blank_Count <= tmp_Serial.Count)
            {
                for (int i = 0; i < tmp_Serial_Blank_Count; i++)
                {
                    tmp_Serial_Blank.Set(i, tmp_Serial.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < tmp_Serial.Count; i++)
                {
                    tmp_Serial_Blank.Set(i, tmp_Serial.Get(i));
                }
            }
            //Host Name
            System.Collections.BitArray tmp_HostNameEncodingIndicator = new System.Collections.BitArray(1);
            // The host-name encoding indicator is one bit wide.
            tmp_HostNameEncodingIndicator = RensaRelCommon.Inter2BitArray((byte)hostNameEncodingIndicator, 1);

            int hostnamelenth=hostname.Length;
            System.Collections.BitArray tmp_HostNameBlank = new System.Collections.BitArray(1);

            // The host-name length is in characters, in six bits.
            System.Collections.BitArray tmp_HostNameLength = RensaRelCommon.Inter2BitArray((byte)hostnamelenth, 6);


            switch (hostNameEncodingIndicator)
            {
                case HostNameEncodingIndicator.URNCODE40:
                    // tmp_Serial is reused as the host-name buffer. This is only possible because
                    // the serial bits were already copied into tmp_Serial_Blank above.
                    tmp_Serial = RensaRelCommon.URNCode402BitArray(hostname);
                    tmp_HostNameBlank = new System.Collections.BitArray((int)(Math.Ceiling((decimal)hostnamelenth / 3)) * 16);
                    break;
                case HostNameEncodingIndicator.ASCII7BIT:
                    tmp_Serial = RensaRelCommon.CharArray2BitArray(hostname.ToArray());
                    // Seven bits per character, so "abc" gives 21 bits.
                    tmp_HostNameBlank = new System.Collections.BitArray((int)(Math.Ceiling((decimal)hostnamelenth )*7) );
                    break;
            }

            // Same truncate-or-zero-fill copy as for the serial, sized by the host-name width.
            int tmp_HostNameBlank_Count = tmp_HostNameBlank.Count;
            if (tmp_HostNameBlank_Count <= tmp_Serial.Count)
            {
                for (int i = 0; i < tmp_HostNameBlank_Count; i++)
                {
                    tmp_HostNameBlank.Set(i, tmp_Serial.Get(i));
                }
            }
            else
            {
                for (int i = 0; i < tmp_Serial.Count; i++)
                {
                    tmp_HostNameBlank.Set(i, tmp_Serial.Get(i));
                }
            }


            // The host block is indicator, then length, then name bits. For 7-bit ASCII "abc" that
            // is 1 + 6 + 21 = 28 bits.
            System.Collections.BitArray tmp_Host_Pading = new System.Collections.BitArray(tmp_HostNameEncodingIndicator.Count + tmp_HostNameLength.Count + tmp_HostNameBlank.Count);
            int tmp_Host_Pading_Placement = 0;
            for (int i = 0; i < tmp_HostNameEncodingIndicator.Count; i++)
            {
                tmp_Host_Pading.Set(tmp_Host_Pading_Placement++, tmp_HostNameEncodingIndicator.Get(i));
            }
            for (int i = 0; i < tmp_HostNameLength.Count; i++)
            {
                tmp_Host_Pading.Set(tmp_Host_Pading_Placement++, tmp_HostNameLength.Get(i));
            }
            for (int i = 0; i < tmp_HostNameBlank.Count; i++)
            {
                tmp_Host_Pading.Set(tmp_Host_Pading_Placement++, tmp_HostNameBlank.Get(i));
            }

            // Total width is header plus toggle plus filter plus numeric plus indicator plus
            // serial length plus serial plus host block. The host block comes last.
            int tmp_Length = tmp_Header.Count + tmp_Toggle.Count + tmp_Filter.Count + tmp_Numeric.Count + tmp_EncodingIndicator.Count + tmp_SerialLength.Count + tmp_Serial_Blank.Count + tmp_Host_Pading.Count;
            tmp_Result = new System.Collections.BitArray(tmp_Length);
            //原bitarray設定
            for (int i = 0; i < tmp_Length; i++)
            {
                // Each position falls in exactly one range. Header fills 0–7, toggle fills 8,
                // filter fills 9–11, and the numeric block starts at 12. Every later offset is the
                // sum of the widths before it.
                if (i < 8)
                {
                    tmp_Result.Set(i, tmp_Header.Get(i));
                }
                if (i == 8)
                {
                    tmp_Result.Set(i, tmp_Toggle.Get(0));
                }
                if (i >= 9 && i < 12)
                {
                    tmp_Result.Set(i, tmp_Filter.Get(i - 9));
                }
                if (i >= 12 && i < 12 + tmp_Numeric.Count)
                {
                    tmp_Result.Set(i, tmp_Numeric.Get(i - 12));
                }
                if (i >= 12 + tmp_Numeric.Count && i < 12 + tmp_Numeric.Count + tmp_EncodingIndicator.Count)
                {
                    tmp_Result.Set(i, tmp_EncodingIndicator.Get(i - (12 + tmp_Numeric.Count)));
                }
                if (i >= 12 + tmp_Numeric.Count + tmp_EncodingIndicator.Count && i < 12 + tmp_Numeric.Count + tmp_EncodingIndicator.Count + tmp_SerialLength.Count)
                {
                    tmp_Result.Set(i, tmp_SerialLength.Get(i - (12 + tmp_Numeric.Count + tmp_EncodingIndicator.Count)));
                }
                // BitArray.Length equals Count here, so this range starts right after the
                // serial-length field.
                if (i >= 12 + tmp_Numeric.Count + tmp_SerialLength.Length + tmp_EncodingIndicator.Count && i < 12 + tmp_Numeric.Count + tmp_EncodingIndicator.Count + tmp_SerialLength.Count + tmp_Serial_Blank.Count)
                {
                    tmp_Result.Set(i, tmp_Serial_Blank.Get(i - (12 + tmp_Numeric.Count + tmp_EncodingIndicator.Count + tmp_SerialLength.Count)));
                }
                // The host block fills the tail, ending at tmp_Length.
                if (i >= 12 + tmp_Numeric.Count + tmp_SerialLength.Length + tmp_EncodingIndicator.Count + tmp_Serial_Blank.Count && i < 12 + tmp_Numeric.Count + tmp_EncodingIndicator.Count + tmp_SerialLength.Count + tmp_Serial_Blank.Count + tmp_Host_Pading.Count)
                {
                    tmp_Result.Set(i, tmp_Host_Pading.Get(i - (12 + tmp_Numeric.Count + tmp_EncodingIndicator.Count + tmp_SerialLength.Count + tmp_Serial_Blank.Count)));
                }
            }
            return tmp_Result;
        }

        /// <summary>
        /// Encoding the ADI var Raw Epc valute into the Binary core.
        /// </summary>
        public System.Collections.BitArray ADI_varToBinary(string CAGE,string PartNumber,string Serial, ADIFilterValue aDIFilterValue)
        {
            System.Collections.BitArray tmp_Result;
            // Eight-bit header, followed at bit 8 by a six-bit filter.
            System.Collections.BitArray tmp_Header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0x3B));//0x3B ADI_var
            System.Collections.BitArray tmp_Filter=RensaRelCommon.Inter2BitArray((byte)aDIFilterValue, 6);

            // The CAGE/DoDAAC field is 6 characters (a 5-character CAGE gets a leading space);
            // part number and serial each end with six zero bits.
            System.Collections.BitArray CAGE_Six6BitArray = RensaRelCommon.Characters6bitAlphanumeric2BitArray(CAGE.PadLeft(6), 6);
            // The part number and serial have no fixed width; each takes six bits per character
            // plus one terminator character. Part number "AB" gives 3 × 6 = 18 bits.
            System.Collections.BitArray PartNumber_Six6BitArray = RensaRelCommon.Characters6bitAlphanumeric2BitArray(PartNumber + "\0", 6);
            System.Collections.BitArray Serial_Six6BitArray = RensaRelCommon.Characters6bitAlphanumeric2BitArray(Serial + "\0", 6);


            // For a 5-character CAGE, part "AB" and serial "1" the total is 8 + 6 + 36 + 18 + 12 =
            // 80 bits. PadLeft never truncates, so a longer CAGE widens that field.
            int tmp_Length = tmp_Header.Count + tmp_Filter.Count + CAGE_Six6BitArray.Count + PartNumber_Six6BitArray.Count + Serial_Six6BitArray.Count;

            tmp_Result = new System.Collections.BitArray(tmp_Length);

            for (int i = 0; i < tmp_Length; i++)
            {
                if (i < 8)
                {
                    tmp_Result.Set(i, tmp_Header.Get(i));
                }
                // The ranges run as header, then filter, then CAGE, then part number, then serial,
                // each starting where the previous one ends.
                if (i >= 8 && i < tmp_Header.Count + tmp_Filter.Count)
                {
                    tmp_Result.Set(i, tmp_Filter.Get(i - tmp_Header.Count));
                }
                if (i >= tmp_Header.Count + tmp_Filter.Count && i < tmp_Header.Count + tmp_Filter.Count + CAGE_Six6BitArray.Count)
                {
                    tmp_Result.Set(i, CAGE_Six6BitArray.Get(i - (tmp_Header.Count + tmp_Filter.Count)));
                }
                if (i >= tmp_Header.Count + tmp_Filter.Count + CAGE_Six6BitArray.Count && i < tmp_Header.Count + tmp_Filter.Count + CAGE_Six6BitArray.Count + PartNumber_Six6BitArray.Count)
                {
                    tmp_Result.Set(i, PartNumber_Six6BitArray.Get(i - (tmp_Header.Count + tmp_Filter.Count + CAGE_Six6BitArray.Count)));
                }
                if (i >= tmp_Header.Count + tmp_Filter.Count + CAGE_Six6BitArray.Count + PartNumber_Six6BitArray.Count && i < tmp_Header.Count + tmp_Filter.Count + CAGE_Six6BitArray.Count + PartNumber_Six6BitArray.Count + Serial_Six6BitArray.Count)
                {
                    tmp_Result.Set(i, Serial_Six6BitArray.Get(i - (tmp_Header.Count + tmp_Filter.Count + CAGE_Six6BitArray.Count + PartNumber_Six6BitArray.Count)));
                }
            }
            return tmp_Result;

        }

        /// <summary>
        /// Encoding the DoD Raw Epc valute into the Binary core.
        /// </summary>
        public System.Collections.BitArray DoDToBinary(string Prefix, string Item, string Serial, SGCNFilterValue sGCNFilterValue)
        {


            return new System.Collections.BitArray(96);
        }

        /// <summary>
        /// Encoding the US DoD-96 Raw Epc valute into the Binary core: 8-bit header 0x2F, 4-bit filter,
        /// the CAGE/DoDAAC as six 8-bit ASCII characters (a 5-character CAGE gets a leading space) and a
        /// 36-bit serial. DoD-96 has no reference field, so Reference is not encoded.
        /// </summary>
        public System.Collections.BitArray USDoDTo96Binary(string CAGE, string Reference, string Serial, USDoDFilterValue uSDoDFilterValue)
        {
            // The width is fixed at 96 bits, whatever the input lengths.
            System.Collections.BitArray tmp_Result = new System.Collections.BitArray(96);
            System.Collections.BitArray tmp_Header = RensaRelCommon.BigEndingChange(RensaRelCommon.Byte2BitArray(0x2F));
            // Four filter bits fill result positions 8 to 11.
            System.Collections.BitArray tmp_Filter = RensaRelCommon.Inter2BitArray((byte)uSDoDFilterValue, 4);
            // BitArray(byte[]) stores each byte least significant bit first. The padded CAGE
            // yields six bytes, so 48 bits fill positions 12 to 59.
            System.Collections.BitArray tmp_CAGE = RensaRelCommon.BigEndingChange(new System.Collections.BitArray(System.Text.Encoding.ASCII.GetBytes(CAGE.PadLeft(6))));
            // Convert.ToUInt64 throws for non-numeric or out-of-range text. The serial fills
            // positions 60 to 95.
            System.Collections.BitArray tmp_Serial = RensaRelCommon.Long2BitArray(Convert.ToUInt64(Serial), 36);

            for (int i = 0; i < 96; i++)
            {
                if (i < 8)
                {
                    tmp_Result.Set(i, tmp_Header.Get(i));
                }
                else if (i < 12)
                {
                    tmp_Result.Set(i, tmp_Filter.Get(i - 8));
                }
                else if (i < 60)
                {
                    // A CAGE longer than six characters makes tmp_CAGE longer than 48 bits, but
                    // only its first 48 bits are read.
                    tmp_Result.Set(i, tmp_CAGE.Get(i - 12));
                }
                else
                {
                    tmp_Result.Set(i, tmp_Serial.Get(i - 60));
                }
            }
            return tmp_Result;
        }

    }
}
