/*
 * Turns raw EPC bytes from RFID tags into identifiers: GS1 Digital Link URLs or result structs for
 * the CPI++, SGCN+ and SGCN++ layouts, and urn:epc:id strings for the 96-bit SGCN and GID layouts.
 * Each method turns the bytes into a BitArray through RensaRelCommon and then walks it with a
 * running bit offset. Every field starts where the widths read before it end, so a field's width
 * must be known before anything after it can be found. The variable-length layouts first shift the
 * bits until an 8-bit header pattern sits at bit 0, while the 96-bit layouts use fixed offsets.
 * Numeric fields are packed into a UInt64 through an 8-byte buffer, the methods use no class
 * fields, and a field running past the last bit makes BitArray.Get throw
 * ArgumentOutOfRangeException.
 */
using System;
using System.Collections;
using System.Linq;

namespace BarCode.drivers.RensaRelRFIDrivers
{
    public partial class RensaRelBinaryDecoding
    {
        //CPI++解码
        public CPIPlusPlus DeCodingCPIPlusPlusStruct(byte[] EpcData)
        {
            // Decoding runs in order: header alignment, toggle and filter, a digit prefix closed
            // by a marker nibble, an optional encoded component, a length-prefixed serial, then a
            // host name. Each later offset is built from the Count of the arrays filled before it,
            // so the order of these steps cannot change.
            CPIPlusPlus returnCPIPlusPlus = new CPIPlusPlus();

            //首先翻转两个字节序
            BitArray myBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

            //用uint来表示这个EPC读出的原始码从右至左出现的第一个0的位置，即前缀0的位数
            int uintValue = 0;

            //首先去0，找到EPCHeader
            for (int i = 0; i < 8; i++)
            {
                // The pattern tested here is 1,1,1,0,0,1,1,0 in bits 0 to 7, which read as binary
                // 11100110 is the 230 stored below. The loop ends on a match or after eight
                // shifts, and in both cases decoding carries on from the array as it then stands.
                if (myBitArray.Get(0) && myBitArray.Get(1) && myBitArray.Get(2) && !myBitArray.Get(3) && !myBitArray.Get(4) && myBitArray.Get(5) && myBitArray.Get(6) && !myBitArray.Get(7))
                {
                    break;
                }
                else
                {
                    // LeftShift hands back a new array that replaces myBitArray, so every offset
                    // used later counts from the realigned position rather than from the raw
                    // input.
                    myBitArray = RensaRelCommon.LeftShift(1, myBitArray);
                    uintValue++;
                }
            }

            // The header is written as a constant because the alignment loop only matches the
            // single pattern that stands for this value.
            returnCPIPlusPlus.EPCHeader = 230;

            //找header之后顺序抠出来DataToggle是第一个，接着是3位Filter，再接着是GTIN前缀；
            //以下用于记录数据位域内部的各个部分
            //bitarry1用于记录DataToggle
            BitArray bitarry1 = new BitArray(1);
            //bitarry2用于记录序列号
            BitArray bitarry2;
            //bitarry3用于记录前缀
            BitArray bitarry3 = new BitArray(1);
            //bitarry4用于记录组件字段
            BitArray bitarry4 = new BitArray(1);

            //接下来是GTIN前缀的BCD码，之后是不定长的序列号
            string prefixString = "";//用于存储前缀的Integer（代替前导0）编码格式,最大长度为9+3+1=13
            string componentString = "";//用于存储原始前缀+类别字段组成的总信息码的数字Integer（代替前导0）编码格式，最大长度为26+2=28
            string serialString = "";//用于记录序列号串，其长度不定，最大为38位

            //切换DataToggle
            bitarry1.Set(0, myBitArray.Get(8));
            // Bit 8 is the first bit after the 8-bit header, so this reads correctly only once the
            // alignment loop has put the header at bits 0 to 7.
            returnCPIPlusPlus.DataToggle = bitarry1.Get(0);

            //切换Filter
            byte bytevalue0 = 0;
            // The filter is bits 9 to 11, read most significant first: bit 9 adds 4, bit 10 adds 2
            // and bit 11 adds 1, so bits 1,0,1 give filter 5.
            for (int i = 0; i < 3; i++)
            {
                if (myBitArray.Get(9 + i))
                {
                    bytevalue0 = (byte)(bytevalue0 | ((byte)(1 << (2 - i))));
                }
            }
            returnCPIPlusPlus.cPIFilter = (CPIFilterValue)bytevalue0;

            //初始化
            Byte byteMedium;
            Byte byteLength;
            //用于读取GTIN-128编号的位数，固定长度，其不会为0，因为其会至少包含7位分区，13位GTIN前缀基础码
            int GTIN128Length = 0;
            //用于记录末尾的流指针的位置
            int lastPointPointer = 0;
            // This flag becomes true only when the scan below meets a 1111 nibble, and it picks
            // the purely numeric branch over the branch with an encoded component.
            bool gtin128isnotano = false;

            // The prefix is read as 4-bit digits starting at bit 12, for at most 30 nibbles. A
            // 1111 nibble ends a purely numeric prefix. A 1110 nibble means an encoding indicator
            // and a length follow. In both cases lastPointPointer counts the digit nibbles in
            // front of the marker.
            for (int i = 0; i < 30; i++)
            {
                if (myBitArray.Get(i * 4 + 12) && myBitArray.Get(i * 4 + 12 + 1) && myBitArray.Get(i * 4 + 12 + 2) && myBitArray.Get(i * 4 + 12 + 3))
                {
                    lastPointPointer = i;
                    gtin128isnotano = true;
                    break;
                }
                else if (myBitArray.Get(i * 4 + 12) && myBitArray.Get(i * 4 + 12 + 1) && myBitArray.Get(i * 4 + 12 + 2) && !myBitArray.Get(i * 4 + 12 + 3))
                {
                    // If neither marker turns up in 30 nibbles, lastPointPointer stays 0 and
                    // gtin128isnotano stays false. The else branch then decodes with an empty
                    // digit prefix starting right at bit 12.
                    lastPointPointer = i;
                    break;
                }
            }
            //确定了GTIN的长度之后，就可以读取GTIN的13位前缀基础码了
            if(gtin128isnotano)
            {
                // Only the digit nibbles in front of the marker are copied, never the marker
                // itself; with lastPointPointer 13 this holds 52 bits, taken from bits 12 to 63.
                bitarry3 = new BitArray(4 * lastPointPointer);
                for (int i = 0; i < bitarry3.Count; i++)
                {
                    bitarry3.Set(i, myBitArray.Get(i + 12));
                }
                // prefixString is the digit text of those nibbles, and the Substring calls below
                // depend on how many characters it has.
                prefixString = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(bitarry3);
                //连续抠出4位，获取长度指示码，用来计算序列号的位截取长度
                byteLength = 0;
                for (int i = 0; i < 4; i++)
                {
                    // The +4 skips the 1111 marker, so the 4-bit serial length code sits straight
                    // after it and is read most significant bit first, with its first bit worth 8.
                    if (myBitArray.Get(i + 12 + bitarry3.Count + 4))
                    {
                        byteLength = (byte)(byteLength | ((byte)(1 << (3 - i))));
                    }
                }
                // The serial width comes from the length code through the shared helper and is not
                // read from the stream, so a wrong length code shifts every later field, the host
                // name included.
                bitarry2 = new BitArray(RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(byteLength));

                for (int i = 0; i < bitarry2.Count; i++)
                {
                    // The serial starts after the digits, the 4-bit marker and the 4-bit length
                    // code, which adds up to the 12 + Count + 8 offset.
                    bitarry2.Set(i, myBitArray.Get(i + 12 + bitarry3.Count + 4 + 4));
                }

                //数据截取完毕，接下来计算serial的1-12位数字代码

                byte[] serialByte = RensaRelCommon.BitArray2Bytes(bitarry2);
                // The serial bytes are right-aligned in an 8-byte buffer, reversed, and read with
                // BitConverter.ToUInt64, which on a little-endian host treats the buffer's first
                // byte as most significant. For example {0x01, 0x2C} becomes 00 00 00 00 00 00 01
                // 2C and decodes to 300.
                byte[] serialLongByte = new byte[8];
                int SerialLongLength = serialLongByte.Length - 1;
                if (serialLongByte.Length >= serialByte.Length)
                {
                    for (int i = serialByte.Length - 1; i >= 0; i--)
                    {
                        serialLongByte[SerialLongLength--] = serialByte[i];
                    }
                }
                else
                {
                    // When BitArray2Bytes returns more than eight bytes, this loop copies only the
                    // last eight, so the bytes in front of them do not reach the value.
                    for (int i = serialByte.Length - 1; i >= serialByte.Length - serialLongByte.Length; i--)
                    {
                        serialLongByte[SerialLongLength--] = serialByte[i];
                    }
                }
                // Reversing puts the least significant byte first, which is the order BitConverter
                // expects on a little-endian host.
                Array.Reverse(serialLongByte);
                serialString = (BitConverter.ToUInt64(serialLongByte, 0).ToString());

                // 抠前缀获取前缀字符
                GTIN128Length = bitarry3.Count + 4;
                // The prefix needs at least nine characters, or Substring throws; "123456789012"
                // gives Prefx "123456789" and Component "012". componentString stays empty on this
                // branch, so the URL takes the whole digit string from prefixString alone.
                returnCPIPlusPlus.Prefx = prefixString.Substring(0, 9);
                returnCPIPlusPlus.Component = prefixString.Substring(9, prefixString.Length - 9);
                returnCPIPlusPlus.Serial = serialString;
            }
            else
            {
                //如果是不定域名第一级编码，我们无须像上述操作那样，记录末尾为0的数量而换算BCD码的长度，这里末尾是11，为域名的预处理编码
                bitarry3 = new BitArray(lastPointPointer * 4);
                //抠出域名第一级预处理编码，此编码的最小长度应为12位Bit
                //循环num等于1时，判断第4-6位是EncodingIndicator表达的域名编码器类型，num等于2时判断EncodingIndicator表达的域名长度

                byteMedium = 0;
                // The encoding indicator is the 3 bits after the 1110 marker, starting at 12 +
                // digits + 4 and read most significant first, so bits 0,1,1 give indicator 3.
                for (int ascii = 0; ascii < 3; ascii++)
                {
                    if (myBitArray.Get((12 + lastPointPointer * 4) + 4 + ascii))
                    {
                        byteMedium = (byte)(byteMedium | ((byte)(1 << (2 - ascii))));
                    }
                }
                returnCPIPlusPlus.encodingIndicator = (EncodingIndicator)byteMedium;

                byteLength = 0;
                // The next 5 bits hold the component length, from 0 to 31, read most significant
                // first with the first bit worth 16. Marker, indicator and length together take 12
                // bits, which is the 4 + 8 used in the offsets below.
                for (int lgth = 0; lgth < 5; lgth++)
                {
                    if (myBitArray.Get(12 + lastPointPointer * 4 + 4 + 3 + lgth))
                    {
                        byteLength = (byte)(byteLength | ((byte)(1 << (4 - lgth))));
                    }
                }
                //数据抠出工作
                returnCPIPlusPlus.Length = byteLength;
                EncodingIndicator encodingIndicatorTemp1 = (EncodingIndicator)byteMedium;
                // The length counts characters, and the bit width of the component depends on the
                // indicator. At length 10 ASCII takes 70 bits, file-safe text 60 bits and
                // hexadecimal 40 bits.
                switch (encodingIndicatorTemp1)
                {
                    case EncodingIndicator.VariableLength7bitASCII:
                        bitarry4 = new BitArray(byteLength * 7);
                        break;
                    case EncodingIndicator.VariableLengthFileSafeURISafe:
                        bitarry4 = new BitArray(byteLength * 6);
                        break;
                    case EncodingIndicator.VariableLengthInteger:
                        // A decimal digit carries about 3.32 bits, so 5 digits need ceiling(5 ×
                        // 3.3219) = ceiling(16.61) = 17 bits.
                        bitarry4 = new BitArray((int)Math.Ceiling(byteLength * Math.Log(10, 2)));
                        break;
                    case EncodingIndicator.VariableLengthLowerHexadecimal:
                        bitarry4 = new BitArray(byteLength * 4);
                        break;
                    case EncodingIndicator.VariableLengthUpperHexadecimal:
                        bitarry4 = new BitArray(byteLength * 4);
                        break;
                    case EncodingIndicator.VariableLengthURNCode:
                        // URN Code 40 puts three characters into every 16 bits, so length 7 needs
                        // ceiling(7 / 3) = 3 groups, which is 48 bits.
                        bitarry4 = new BitArray((int)Math.Ceiling((decimal)byteLength / 3) * 16);
                        break;
                    // No new array is made for this indicator, so bitarry4 keeps its 1-bit size
                    // from the declaration and a single bit is read as the component.
                    case EncodingIndicator.ReservedForFutureUse:
                        break;
                    default:
                        bitarry4 = new BitArray(byteLength * 7);
                        break;
                }
                //读取GTIN字符串部分
                for (int i = 0; i < bitarry3.Count; i++)
                {
                    // The digit nibbles sit between bit 12 and the 1110 marker, so they are copied
                    // only now, once the array has its final lastPointPointer × 4 size.
                    bitarry3.Set(i, myBitArray.Get(i + 12));
                }
                //读取自定义域名字符串部分
                for (int i = 0; i < bitarry4.Count; i++)
                {
                    // The component starts after the digits, the 4-bit marker, the 3-bit indicator
                    // and the 5-bit length.
                    bitarry4.Set(i, myBitArray.Get(i + 12 + bitarry3.Count + 4 + 8));
                }


                //截取序列号的长度指示码
                byte serialLength = 0;
                for (int i = 0; i < 4; i++)
                {
                    // The serial length code follows the component directly, so its position
                    // depends on the component width chosen by the switch.
                    if (myBitArray.Get(i + 12 + bitarry3.Count + 4 + 8 + bitarry4.Count))
                    {
                        serialLength = (byte)(serialLength | ((byte)(1 << (3 - i))));
                    }
                }
                bitarry2 = new BitArray(RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(serialLength));

                for (int i = 0; i < bitarry2.Count; i++)
                {
                    // The serial bits begin after that 4-bit length code, and their count comes
                    // from the same helper used by the numeric branch.
                    bitarry2.Set(i, myBitArray.Get(i + 12 + bitarry3.Count + 4 + 8 + bitarry4.Count + 4));
                }

                //数据截取完毕，接下来计算serial的1-9位数字代码

                byte[] serialByte = RensaRelCommon.BitArray2Bytes(bitarry2);
                // The conversion matches the numeric branch: the bytes are right-aligned in eight,
                // only the last eight bytes are kept, and the buffer is read with its first byte
                // most significant.
                byte[] serialLongByte = new byte[8];
                int SerialLongLength = serialLongByte.Length - 1;
                if (serialLongByte.Length >= serialByte.Length)
                {
                    for (int i = serialByte.Length - 1; i >= 0; i--)
                    {
                        serialLongByte[SerialLongLength--] = serialByte[i];
                    }
                }
                else
                {
                    for (int i = serialByte.Length - 1; i >= serialByte.Length - serialLongByte.Length; i--)
                    {
                        serialLongByte[SerialLongLength--] = serialByte[i];
                    }
                }
                Array.Reverse(serialLongByte);
                serialString = (BitConverter.ToUInt64(serialLongByte, 0).ToString());

                prefixString = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(bitarry3);
                // The helper gets the indicator and the character count as well as the bits,
                // because the bit width alone does not say how the bits map to characters.
                componentString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(bitarry4, (EncodingIndicator)byteMedium, byteLength);

                // This width covers the digits, the marker, the 8 bits of indicator and length,
                // and the component, so the shared host-name offsets below fit both branches.
                GTIN128Length = bitarry3.Count + 4 + 8 + bitarry4.Count;
                returnCPIPlusPlus.Prefx = prefixString;
                returnCPIPlusPlus.Component = componentString;
                returnCPIPlusPlus.Serial = serialString;
            }



            // After the serial comes the host name: a 1-bit encoding flag, a 6-bit character
            // count, and then the encoded characters.
            BitArray bitarry5 = new BitArray(1);
            BitArray bitarry6 = new BitArray(6);
            BitArray bitarry7;//用于记录hostName的编码数据
            string hostNameString = "";//用于存储hostName的字符串
            // The flag bit sits at 12 + GTIN128Length + 4 + serial bits, where the 4 is the serial
            // length code that GTIN128Length leaves out.
            bitarry5.Set(0, myBitArray.Get(12 + GTIN128Length + 4 + bitarry2.Count));

            for (int i = 0; i < bitarry6.Count; i++)
            {
                bitarry6.Set(i, myBitArray.Get(i + 12 + GTIN128Length + 4 + bitarry2.Count + bitarry5.Count));
            }
            // A set flag means 7-bit ASCII and a clear flag means URN Code 40, and the same test
            // picks both the bit width and the decoder below.
            if (bitarry5.Get(0))
            {
                returnCPIPlusPlus.hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
            }
            else
            {
                returnCPIPlusPlus.hostNameEncodingIndicator = HostNameEncodingIndicator.URNCODE40;
            }
            // The six length bits count host-name characters, not bits, and that count is also
            // passed to the ASCII decoder.
            int hostnamelength = RensaRelCommon.BitArray2Int(bitarry6);
            returnCPIPlusPlus.hostNameLength = hostnamelength;
            if (!bitarry5.Get(0))
            {
                // With URN Code 40 a 10-character name takes ceiling(10 / 3) = 4 groups of 16
                // bits, so 64 bits are read.
                bitarry7 = new BitArray((int)Math.Ceiling((decimal)hostnamelength / 3) * 16);
            }
            else
            {
                // With 7-bit ASCII a 10-character name takes 70 bits.
                bitarry7 = new BitArray(hostnamelength * 7);
            }

            for (int i = 0; i < bitarry7.Count; i++)
            {
                bitarry7.Set(i, myBitArray.Get(i + 12 + GTIN128Length + 4 + bitarry2.Count + bitarry5.Count + bitarry6.Count));
            }
            if (!bitarry5.Get(0))
            {
                // BitArray2URNCode40 gets only the bits, so the character count comes from the bit
                // width of whole 16-bit groups.
                hostNameString = RensaRelCommon.BitArray2URNCode40(bitarry7);
            }
            else
            {
                hostNameString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(bitarry7, EncodingIndicator.VariableLength7bitASCII, hostnamelength);
            }
            returnCPIPlusPlus.hostName = hostNameString;


            string passThroughURL = "https://" + @hostNameString + "/8010/";
            passThroughURL += prefixString;
            passThroughURL += componentString;
            passThroughURL += "/8011/";
            passThroughURL += serialString;
            returnCPIPlusPlus.Gs1DigitalLink = passThroughURL;
            return returnCPIPlusPlus;
        }



        //SGCN解码
        public string DeCodingSGCN96(byte[] EpcData)
        {
            //首先翻转两个字节序
            BitArray myBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));
            // The partition is read from the raw input, not the bit array: bits 4 to 2 of the
            // second byte. With EpcData[1] = 0x2C, 0x2C & 0x1C = 0x0C and shifting right by 2
            // gives partition 3.
            Byte tempPartition = (byte)((EpcData[1] & 0x1C) >> 2);

            BitArray bitarry1;
            BitArray bitarry2;
            BitArray bitarry3;
            //生成各字段的byte数组
            byte[] companByte;
            byte[] couponByte;
            byte[] serialByte;
            //生成8bitbyte临时中间变量
            byte[] tempByte;

            //用uint来构造这个EPC读出的原始码的三个数字，公司前缀、优惠券代码、序列号
            int loc = 0;
            UInt64 prefix;
            UInt64 coupon;
            UInt64 serial;

            //根据分区值确定各字段的长度
            switch ((int)tempPartition)
            {
                // In every case the company-prefix and coupon widths add up to 41 bits, and the
                // serial always takes 41 more, so 14 + 41 + 41 fills the 96 bits.
                case 0:
                    bitarry1 = new BitArray(40);
                    bitarry2 = new BitArray(1);
                    bitarry3 = new BitArray(41);
                    break;

                case 1:
                    bitarry1 = new BitArray(37);
                    bitarry2 = new BitArray(4);
                    bitarry3 = new BitArray(41);
                    break;

                case 2:
                    bitarry1 = new BitArray(34);
                    bitarry2 = new BitArray(7);
                    bitarry3 = new BitArray(41);
                    break;

                case 3:
                    bitarry1 = new BitArray(30);
                    bitarry2 = new BitArray(11);
                    bitarry3 = new BitArray(41);
                    break;

                case 4:
                    bitarry1 = new BitArray(27);
                    bitarry2 = new BitArray(14);
                    bitarry3 = new BitArray(41);
                    break;

                case 5:
                    bitarry1 = new BitArray(24);
                    bitarry2 = new BitArray(17);
                    bitarry3 = new BitArray(41);
                    break;

                case 6:
                    bitarry1 = new BitArray(20);
                    bitarry2 = new BitArray(21);
                    bitarry3 = new BitArray(41);
                    break;

                // The 3-bit partition can also be 7, and this branch gives it the same field
                // widths as partition 6.
                default:
                    bitarry1 = new BitArray(20);
                    bitarry2 = new BitArray(21);
                    bitarry3 = new BitArray(41);
                    break;
            }

            //切分数据

            for (int i = 0; i < bitarry1.Count; i++)
            {
                // Fields start at bit 14, after the 8-bit header, the 3-bit filter and the 3-bit
                // partition; the filter is not decoded and the header is not checked.
                bitarry1.Set(i, myBitArray.Get(i + 14));
            }

            // companByte is the prefix bits as bytes, which are then widened to a UInt64 through
            // the 8-byte buffer below.
            companByte = RensaRelCommon.BitArray2Bytes(bitarry1);

            //将byte转换为UINT64
            tempByte = new byte[8];
            // loc fills the buffer from its last slot backwards, so the value is right-aligned and
            // the unused leading bytes stay zero.
            loc = tempByte.Length - 1;
            if (tempByte.Length >= companByte.Length)
            {
                for (int i = companByte.Length - 1; i >= 0; i--)
                {
                    tempByte[loc--] = companByte[i];
                }
            }
            else
            {
                for (int i = companByte.Length - 1; i >= companByte.Length - tempByte.Length; i--)
                {
                    tempByte[loc--] = companByte[i];
                }
            }
            Array.Reverse(tempByte);
            prefix = BitConverter.ToUInt64(tempByte, 0);


            //切分数据
            for (int i = 0; i < bitarry2.Count; i++)
            {
                // The coupon begins where the company prefix ends, at 14 plus the prefix width
                // picked by the partition.
                bitarry2.Set(i, myBitArray.Get(i + 14 + bitarry1.Count));
            }

            couponByte = RensaRelCommon.BitArray2Bytes(bitarry2);

            //将byte转换为UINT64
            tempByte = new byte[8];
            loc = tempByte.Length - 1;
            if (tempByte.Length >= couponByte.Length)
            {
                for (int i = couponByte.Length - 1; i >= 0; i--)
                {
                    tempByte[loc--] = couponByte[i];
                }
            }
            else
            {
                for (int i = couponByte.Length - 1; i >= couponByte.Length - tempByte.Length; i--)
                {
                    tempByte[loc--] = couponByte[i];
                }
            }

            Array.Reverse(tempByte);
            coupon = BitConverter.ToUInt64(tempByte, 0);

            //切分数据
            for (int i = 0; i < bitarry3.Count; i++)
            {
                // The 41-bit serial begins after both variable fields, at 14 + 41, which is bit 55
                // for every partition.
                bitarry3.Set(i, myBitArray.Get(i + 14 + bitarry1.Count + bitarry2.Count));
            }

            serialByte = RensaRelCommon.BitArray2Bytes(bitarry3);

            //将byte转换为UINT64
            tempByte = new byte[8];
            loc = tempByte.Length - 1;
            if (tempByte.Length >= serialByte.Length)
            {
                for (int i = serialByte.Length - 1; i >= 0; i--)
                {
                    tempByte[loc--] = serialByte[i];
                }
            }
            else
            {
                for (int i = serialByte.Length - 1; i >= serialByte.Length - tempByte.Length; i--)
                {
                    tempByte[loc--] = serialByte[i];
                }
            }

            Array.Reverse(tempByte);
            // A serial of 0 prints as "0", so the Substring(1) in the return leaves an empty
            // serial part.
            serial = BitConverter.ToUInt64(tempByte, 0);

            // The coupon is left-padded to as many digits as the partition value. Partition 0
            // therefore adds no padding, and partition 3 turns 7 into "007". The prefix is padded
            // to the remaining digits, and the serial drops the leading "1" of its encoding.
            return "urn:epc:id:sgcn:" + @prefix.ToString().PadLeft(12 - tempPartition, '0') + "." + coupon.ToString().PadLeft(tempPartition, '0') + "." + @serial.ToString().Substring(1);
        }

        //SGCNPlus解码

        /// <summary>
        /// 将byte数组转换为字符串，此字符串为一个可解析的完整链接
        /// </summary>
        /// <param name="EpcData">SGCNPlus的EPC字节数组</param>
        /// <returns>可解析的完整链接</returns>
        public string DeCodingSGCNPlus(byte[] EpcData)
        {
            //首先翻转两个字节序
            BitArray myBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

            //用uint来表示这个EPC读出的原始码从右至左出现的第一个0的位置，即前缀0的位数
            int uintValue = 0;

            //首先去0，找到EPCHeader
            for (int i = 0; i < 8; i++)
            {
                // The pattern is 1,1,1,1,1,0,0,0, which is binary 11111000 or 248, the header
                // value the struct decoder below stores.
                if (myBitArray.Get(0) && myBitArray.Get(1) && myBitArray.Get(2) && myBitArray.Get(3) && myBitArray.Get(4) && !myBitArray.Get(5) && !myBitArray.Get(6) && !myBitArray.Get(7))
                {
                    break;
                }
                else
                {
                    // Each failed match shifts the array one position, for at most eight tries.
                    myBitArray = RensaRelCommon.LeftShift(1, myBitArray);
                    uintValue++;
                }
            }

            //找header之后顺序抠出来DataToggle是第一个，接着是3位Filter，再接着是52位GTIN，接着是剩下的全部流是coupon + serial；
            //以下用于记录数据位域内部的各个部分
            BitArray bitarry1 = new BitArray(1);//用于记录DataToggle        
            // 52 bits is room for 13 four-bit digits, and the struct decoder slices 13 characters
            // out of this text.
            BitArray bitarry2 = new BitArray(52);//用于记录52位前缀
            // The size of 119 is a placeholder; the array is replaced once the serial length code
            // gives the real width.
            BitArray bitarry3 = new BitArray(119);//用于记录序列号

            string prefixString = "";//用于存储前缀字符
            byte serialLength=0;     //用于记录序列号的长度指示码，为4位
            string serialString = "";//用于记录序列号串，其长度不定

            //切换DataToggle
            bitarry1.Set(0, myBitArray.Get(8));

            //切换Filter
            byte bytevalue = 0;
            for (int i = 0; i < 3; i++)
            {
                if (myBitArray.Get(9 + i))
                {
                    bytevalue = (byte)(bytevalue | ((byte)(1 << (2 - i))));
                }
            }

            //切换52位前缀
            for (int i = 0; i < bitarry2.Count; i++)
            {
                // The prefix always takes bits 12 to 63, with no marker nibble, unlike the CPI++
                // layout.
                bitarry2.Set(i, myBitArray.Get(i + 12));
            }
            prefixString = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(bitarry2);

            //连续抠出4位，获取长度指示码，用来计算序列号的位截取长度
            serialLength = 0;
            for (int i = 0; i < 4; i++)
            {
                // The serial length code is bits 64 to 67, read most significant first, so 0,1,1,0
                // gives 6.
                if (myBitArray.Get(12 + bitarry2.Count + i))
                {
                    serialLength = (byte)(serialLength | ((byte)(1 << (3 - i))));
                }
            }

            //截取12位序列号编码
            bitarry3 = new BitArray(RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(serialLength));

            //剩下的编码全部塞入即可
            for (int i = 0; i < bitarry3.Count; i++)
            {
                // The serial bits start at bit 68, and their count comes from the length code.
                bitarry3.Set(i, myBitArray.Get(i + 12 + bitarry2.Count + 4));
            }

            //数据截取完毕，接下来计算serial的1-12位数字代码

            byte[] serialByte = RensaRelCommon.BitArray2Bytes(bitarry3);
            // The serial is widened exactly as in the other decoders: right-aligned in 8 bytes,
            // only the last 8 bytes kept, then reversed for BitConverter.
            byte[] serialLongByte = new byte[8];
            int SerialLongLength = serialLongByte.Length - 1;
            if (serialLongByte.Length >= serialByte.Length)
            {
                for (int i = serialByte.Length - 1; i >= 0; i--)
                {
                    serialLongByte[SerialLongLength--] = serialByte[i];
                }
            }
            else
            {
                for (int i = serialByte.Length - 1; i >= serialByte.Length - serialLongByte.Length; i--)
                {
                    serialLongByte[SerialLongLength--] = serialByte[i];
                }
            }
            Array.Reverse(serialLongByte);
            serialString = (BitConverter.ToUInt64(serialLongByte, 0).ToString());

            // The link joins the 13-character prefix and the decimal serial with no separator
            // between them.
            return "https://id.gs1.org/255/" + @prefixString + @serialString;
        }

        //SGCNPlus转结构体
        public SGCNPlus DeCodingSGCNPlusStruct(byte[] EpcData)
        {
            // This decoder reads the same layout as DeCodingSGCNPlus but also fills the struct's
            // header, toggle, filter, partition, length and serial fields.
            SGCNPlus returnSGCNPlus = new SGCNPlus();

            //首先翻转两个字节序
            BitArray myBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

            //用uint来表示这个EPC读出的原始码从右至左出现的第一个0的位置，即前缀0的位数
            int uintValue = 0;

            //首先去0，找到EPCHeader
            int i;
            // i is declared outside the loop, so the later loops in this method use intVal, since
            // a second i cannot be declared in the same scope.
            for (i = 0; i < 8; i++)
            {
                // This is the same 11111000 pattern as in DeCodingSGCNPlus, so on a match the
                // header is 248.
                if (myBitArray.Get(0) && myBitArray.Get(1) && myBitArray.Get(2) && myBitArray.Get(3) && myBitArray.Get(4) && !myBitArray.Get(5) && !myBitArray.Get(6) && !myBitArray.Get(7))
                {
                    break;
                }
                else
                {
                    myBitArray = RensaRelCommon.LeftShift(1, myBitArray);
                    uintValue++;
                }
            }
            returnSGCNPlus.EPCHeader = 248;

            //找header之后顺序抠出来DataToggle是第一个，接着是3位Filter，再接着是52位GTIN，接着是剩下的全部流是coupon + serial；
            //以下用于记录数据位域内部的各个部分
            BitArray bitarry1 = new BitArray(1);//用于记录DataToggle        
            BitArray bitarry2 = new BitArray(52);//用于记录52位前缀
            BitArray bitarry3 = new BitArray(119);//用于记录序列号

            //切换DataToggle
            bitarry1.Set(0, myBitArray.Get(8));
            // The toggle is bit 8, just after the aligned header.
            returnSGCNPlus.DataToggle = bitarry1.Get(0);

            //切换Filter
            byte bytevalue = 0;
            int intVal;
            for (intVal = 0; intVal < 3; intVal++)
            {
                if (myBitArray.Get(9 + intVal))
                {
                    bytevalue = (byte)(bytevalue | ((byte)(1 << (2 - intVal))));
                }
            }
            // The 3-bit filter value, from 0 to 7, is cast straight to SGCNFilterValue with no
            // range check.
            returnSGCNPlus.sGCNFilter = (SGCNFilterValue)bytevalue;

            //切换52位前缀
            for (intVal = 0; intVal < bitarry2.Count; intVal++)
            {
                // The prefix again fills bits 12 to 63.
                bitarry2.Set(intVal, myBitArray.Get(intVal + 12));
            }
            string prefixString = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(bitarry2);

            //按分区值切分公司前缀、优惠券代码和校验位
            returnSGCNPlus.Partition = 3;
            // Partition is set to 3 just before the switch, so case 3 runs: "0614141000012" gives
            // Prefx "061414100", Coupon "001" and CheckNum "2". Every case needs a prefix of at
            // least 13 characters, or Substring throws.
            switch (returnSGCNPlus.Partition)
            {
                case 0:
                    // With partition 0 the coupon is empty and the first twelve characters form
                    // the prefix.
                    returnSGCNPlus.Prefx = prefixString.Substring(0, 12);
                    returnSGCNPlus.Coupon = "";
                    returnSGCNPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
                case 1:
                    returnSGCNPlus.Prefx = prefixString.Substring(0, 11);
                    returnSGCNPlus.Coupon = prefixString.Substring(11, 1);
                    returnSGCNPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
                case 2:
                    returnSGCNPlus.Prefx = prefixString.Substring(0, 10);
                    returnSGCNPlus.Coupon = prefixString.Substring(10, 2);
                    returnSGCNPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
                case 3:
                    returnSGCNPlus.Prefx = prefixString.Substring(0, 9);
                    returnSGCNPlus.Coupon = prefixString.Substring(9, 3);
                    returnSGCNPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
                case 4:
                    returnSGCNPlus.Prefx = prefixString.Substring(0, 8);
                    returnSGCNPlus.Coupon = prefixString.Substring(8, 4);
                    returnSGCNPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
                case 5:
                    returnSGCNPlus.Prefx = prefixString.Substring(0, 7);
                    returnSGCNPlus.Coupon = prefixString.Substring(7, 5);
                    returnSGCNPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
                case 6:
                    returnSGCNPlus.Prefx = prefixString.Substring(0, 6);
                    returnSGCNPlus.Coupon = prefixString.Substring(6, 6);
                    returnSGCNPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
                // The default case repeats the partition 3 split.
                default:
                    returnSGCNPlus.Prefx = prefixString.Substring(0, 9);
                    returnSGCNPlus.Coupon = prefixString.Substring(9, 3);
                    returnSGCNPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
            }

            //连续抠出4位，获取长度指示码，用来计算序列号的位截取长度
            byte serialLength = 0;
            for (intVal = 0; intVal < 4; intVal++)
            {
                // The serial length code is read from bits 64 to 67, most significant first.
                if (myBitArray.Get(12 + bitarry2.Count + intVal))
                {
                    serialLength = (byte)(serialLength | ((byte)(1 << (3 - intVal))));
                }
            }
            // Length stores the 4-bit code, not the decoded number of serial bits.
            returnSGCNPlus.Length = serialLength;

            //截取12位序列号编码
            bitarry3 = new BitArray(RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(serialLength));

            //剩下的编码全部塞入即可
            for (intVal = 0; intVal < bitarry3.Count; intVal++)
            {
                // The serial bits follow the length code from bit 68.
                bitarry3.Set(intVal, myBitArray.Get(intVal + 12 + bitarry2.Count + 4));
            }

            //数据截取完毕，接下来计算serial的1-12位数字代码

            byte[] serialByte = RensaRelCommon.BitArray2Bytes(bitarry3);
            // Only the last eight bytes of the serial reach the UInt64, and they are read most
            // significant byte first on a little-endian host.
            byte[] serialLongByte = new byte[8];
            int SerialLongLength = serialLongByte.Length - 1;
            if (serialLongByte.Length >= serialByte.Length)
            {
                for (intVal = serialByte.Length - 1; intVal >= 0; intVal--)
                {
                    serialLongByte[SerialLongLength--] = serialByte[intVal];
                }
            }
            else
            {
                for (intVal = serialByte.Length - 1; intVal >= serialByte.Length - serialLongByte.Length; intVal--)
                {
                    serialLongByte[SerialLongLength--] = serialByte[intVal];
                }
            }
            Array.Reverse(serialLongByte);
            string serialString = (BitConverter.ToUInt64(serialLongByte, 0).ToString());
            // Serial holds the decimal text of the UInt64, with no leading zeros.
            returnSGCNPlus.Serial = serialString;

            // The link holds the full 13-character prefix text, not the separate Prefx and Coupon
            // parts.
            string passThroughURL = "https://id.gs1.org/255/";
            passThroughURL += prefixString;
            passThroughURL += serialString;
            returnSGCNPlus.Gs1DigitalLink = passThroughURL;

            return returnSGCNPlus;
        }

        //SGCN++解码
        public string DeCodingSGCNPlusPlus(byte[] EpcData)
        {
            //首先翻转两个字节序
            BitArray myBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

            //用uint来表示这个EPC读出的原始码从右至左出现的第一个0的位置，即前缀0的位数
            int uintValue = 0;

            //首先去0，找到EPCHeader
            for (int i = 0; i < 8; i++)
            {
                // The pattern is 1,1,1,0,1,1,0,0, which is binary 11101100 or 236, the header
                // value the struct decoder below stores.
                if (myBitArray.Get(0) && myBitArray.Get(1) && myBitArray.Get(2) && !myBitArray.Get(3) && myBitArray.Get(4) && myBitArray.Get(5) && !myBitArray.Get(6) && !myBitArray.Get(7))
                {
                    break;
                }
                else
                {
                    // After at most eight shifts decoding goes on from wherever the array then
                    // stands.
                    myBitArray = RensaRelCommon.LeftShift(1, myBitArray);
                    uintValue++;
                }
            }

            //找header之后顺序抠出来DataToggle是第一个，接着是3位Filter，再接着是52位GTIN，接着是剩下的全部流是coupon + serial；
            //以下用于记录数据位域内部的各个部分
            BitArray bitarry1 = new BitArray(1);//用于记录DataToggle       
            BitArray bitarry2 = new BitArray(52);//用于记录52位前缀
            BitArray bitarry3 = new BitArray(119);//用于记录序列号

            string prefixString = "";//用于存储前缀字符
            byte serialLength = 0;     //用于记录序列号的长度指示码，为4位
            string serialString = "";//用于记录序列号串，其长度不定

            //切换DataToggle
            bitarry1.Set(0, myBitArray.Get(8));

            //切换Filter
            byte bytevalue = 0;
            for (int i = 0; i < 3; i++)
            {
                if (myBitArray.Get(9 + i))
                {
                    bytevalue = (byte)(bytevalue | ((byte)(1 << (2 - i))));
                }
            }

            //切换52位前缀
            for (int i = 0; i < bitarry2.Count; i++)
            {
                bitarry2.Set(i, myBitArray.Get(i + 12));
            }
            // The prefix is the same 52-bit, 13-character field as in the SGCN+ layout.
            prefixString = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(bitarry2);

            //连续抠出4位，获取长度指示码，用来计算序列号的位截取长度
            serialLength = 0;
            for (int i = 0; i < 4; i++)
            {
                // The length code sits at bits 64 to 67, as in the SGCN+ layout.
                if (myBitArray.Get(12 + bitarry2.Count + i))
                {
                    serialLength = (byte)(serialLength | ((byte)(1 << (3 - i))));
                }
            }
            //截取12位序列号编码
            bitarry3 = new BitArray(RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(serialLength));

            //剩下的编码全部塞入即可
            for (int i = 0; i < bitarry3.Count; i++)
            {
                // The serial starts at bit 68, and its width comes from the length code.
                bitarry3.Set(i, myBitArray.Get(i + 12 + bitarry2.Count + 4));
            }

            //数据截取完毕，接下来计算serial的1-9位数字代码

            byte[] serialByte = RensaRelCommon.BitArray2Bytes(bitarry3);
            // Widening to a UInt64 keeps only the last 8 bytes and reads them most significant
            // first on a little-endian host.
            byte[] serialLongByte = new byte[8];
            int SerialLongLength = serialLongByte.Length - 1;
            if (serialLongByte.Length >= serialByte.Length)
            {
                for (int i = serialByte.Length - 1; i >= 0; i--)
                {
                    serialLongByte[SerialLongLength--] = serialByte[i];
                }
            }
            else
            {
                for (int i = serialByte.Length - 1; i >= serialByte.Length - serialLongByte.Length; i--)
                {
                    serialLongByte[SerialLongLength--] = serialByte[i];
                }
            }
            Array.Reverse(serialLongByte);
            serialString = (BitConverter.ToUInt64(serialLongByte, 0).ToString());


            //以下数据域：第一位表示hostName的编码方式，1为7位ASCII，0为URN Code 40；接着6位为hostName的长度
            BitArray bitarry5 = new BitArray(1);
            BitArray bitarry6 = new BitArray(6);
            BitArray bitarry7;//用于记录hostName的编码数据
            string hostNameString = "";//用于存储hostName的字符串
            int hostNameLength=0;
            // The host-name flag is the bit right after the serial, at 12 + 52 + 4 + serial bits;
            // with a 40-bit serial that is bit 108.
            bitarry5.Set(0, myBitArray.Get(12 + bitarry2.Count + 4 + bitarry3.Count));

            for (int i = 0; i < bitarry6.Count; i++)
            {
                // The six length bits follow the flag directly.
                bitarry6.Set(i, myBitArray.Get(i + 12 + bitarry2.Count + 4 + bitarry3.Count + bitarry5.Count));
            }
            // hostNameLength counts characters, and both the bit width and the ASCII decoder below
            // use it.
            hostNameLength = RensaRelCommon.BitArray2Int(bitarry6);

            if (!bitarry5.Get(0))
            {
                // URN Code 40 uses 16 bits for every three characters, so 8 characters take
                // ceiling(8 / 3) × 16 = 48 bits.
                bitarry7 = new BitArray((int)Math.Ceiling((decimal)hostNameLength / 3) * 16);
            }
            else
            {
                // 7-bit ASCII uses 7 bits per character, so 8 characters take 56 bits.
                bitarry7 = new BitArray(hostNameLength * 7);
            }

            for (int i = 0; i < bitarry7.Count; i++)
            {
                bitarry7.Set(i, myBitArray.Get(i + 12 + bitarry2.Count + 4 + bitarry3.Count + bitarry5.Count + bitarry6.Count));
            }
            if (!bitarry5.Get(0))
            {
                // The same flag that picked the width also picks the decoder, so the two always
                // agree.
                hostNameString = RensaRelCommon.BitArray2URNCode40(bitarry7);
            }
            else
            {
                hostNameString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(bitarry7, EncodingIndicator.VariableLength7bitASCII, hostNameLength);
            }
            

            // The link is the decoded host, then /255/, then the prefix and serial joined with no
            // separator.
            return "https://" + @hostNameString + "/255/" + @prefixString + @serialString;
        }

        //SGCN++转结构体
        public SGCNPlusPlus DeCodingSGCNPlusPlusStruct(byte[] EpcData)
        {
            // This decoder reads the same layout as DeCodingSGCNPlusPlus and also fills the
            // header, toggle, filter, partition, serial length and host-name fields of the struct.
            SGCNPlusPlus returnSGCNPlusPlus = new SGCNPlusPlus();

            //首先翻转两个字节序
            BitArray myBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArrayFull(EpcData));

            //用uint来表示这个EPC读出的原始码从右至左出现的第一个0的位置，即前缀0的位数
            int uintValue = 0;

            //首先去0，找到EPCHeader
            for (int i = 0; i < 8; i++)
            {
                // This is the same 11101100 pattern as in DeCodingSGCNPlusPlus.
                if (myBitArray.Get(0) && myBitArray.Get(1) && myBitArray.Get(2) && !myBitArray.Get(3) && myBitArray.Get(4) && myBitArray.Get(5) && !myBitArray.Get(6) && !myBitArray.Get(7))
                {
                    break;
                }
                else
                {
                    myBitArray = RensaRelCommon.LeftShift(1, myBitArray);
                    uintValue++;
                }
            }
            // 236 is the value of the 11101100 pattern matched above.
            returnSGCNPlusPlus.EPCHeader = 236;
            //找header之后顺序抠出来DataToggle是第一个，接着是3位Filter，再接着是52位GTIN，接着是剩下的全部流是coupon + serial；
            //以下用于记录数据位域内部的各个部分
            BitArray bitarry1 = new BitArray(1);//用于记录DataToggle       
            BitArray bitarry2 = new BitArray(52);//用于记录52位前缀
            BitArray bitarry3 = new BitArray(119);//用于记录序列号

            //切换DataToggle
            bitarry1.Set(0, myBitArray.Get(8));
            // The toggle is read from bit 8, straight after the aligned header.
            returnSGCNPlusPlus.DataToggle = bitarry1.Get(0);

            //切换Filter
            byte bytevalue = 0;
            for (int i = 0; i < 3; i++)
            {
                if (myBitArray.Get(9 + i))
                {
                    bytevalue = (byte)(bytevalue | ((byte)(1 << (2 - i))));
                }
            }
            // The filter is bits 9 to 11, most significant first, so bits 0,1,1 give 3.
            returnSGCNPlusPlus.sGCNFilter = (SGCNFilterValue)bytevalue;

            //切换52位前缀
            for (int i = 0; i < bitarry2.Count; i++)
            {
                // The prefix text is taken from bits 12 to 63.
                bitarry2.Set(i, myBitArray.Get(i + 12));
            }
            string prefixString = RensaRelCommon.BitArray_FixedLengthNumeric2GTINString(bitarry2);

            //按分区值切分公司前缀、优惠券代码和校验位
            returnSGCNPlusPlus.Partition = 3;
            // Partition is set to 3 just before the switch, so the 9-character prefix, 3-character
            // coupon and 1-character check digit split runs; a prefix text shorter than 13
            // characters makes Substring throw.
            switch (returnSGCNPlusPlus.Partition)
            {
                case 0:
                    returnSGCNPlusPlus.Prefx = prefixString.Substring(0, 12);
                    returnSGCNPlusPlus.Coupon = "";
                    returnSGCNPlusPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
                case 1:
                    returnSGCNPlusPlus.Prefx = prefixString.Substring(0, 11);
                    returnSGCNPlusPlus.Coupon = prefixString.Substring(11, 1);
                    returnSGCNPlusPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
                case 2:
                    returnSGCNPlusPlus.Prefx = prefixString.Substring(0, 10);
                    returnSGCNPlusPlus.Coupon = prefixString.Substring(10, 2);
                    returnSGCNPlusPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
                case 3:
                    returnSGCNPlusPlus.Prefx = prefixString.Substring(0, 9);
                    returnSGCNPlusPlus.Coupon = prefixString.Substring(9, 3);
                    returnSGCNPlusPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
                case 4:
                    returnSGCNPlusPlus.Prefx = prefixString.Substring(0, 8);
                    returnSGCNPlusPlus.Coupon = prefixString.Substring(8, 4);
                    returnSGCNPlusPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
                case 5:
                    returnSGCNPlusPlus.Prefx = prefixString.Substring(0, 7);
                    returnSGCNPlusPlus.Coupon = prefixString.Substring(7, 5);
                    returnSGCNPlusPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
                case 6:
                    returnSGCNPlusPlus.Prefx = prefixString.Substring(0, 6);
                    returnSGCNPlusPlus.Coupon = prefixString.Substring(6, 6);
                    returnSGCNPlusPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
                default:
                    returnSGCNPlusPlus.Prefx = prefixString.Substring(0, 9);
                    returnSGCNPlusPlus.Coupon = prefixString.Substring(9, 3);
                    returnSGCNPlusPlus.CheckNum = prefixString.Substring(12, 1);
                    break;
            }

            //连续抠出4位，获取长度指示码，用来计算序列号的位截取长度
            byte serialLength = 0;
            for (int i = 0; i < 4; i++)
            {
                if (myBitArray.Get(12 + bitarry2.Count + i))
                {
                    serialLength = (byte)(serialLength | ((byte)(1 << (3 - i))));
                }
            }
            // Length stores the raw 4-bit code; the serial width is worked out from it on the next
            // line.
            returnSGCNPlusPlus.Length = serialLength;
            //截取序列号编码
            bitarry3 = new BitArray(RensaRelCommon.CalculateVariableLengthIntegerWithoutEncodingIndicator(serialLength));

            //剩下的编码全部塞入即可
            for (int i = 0; i < bitarry3.Count; i++)
            {
                // The serial bits come after the 52-bit prefix and the 4-bit code, starting at bit
                // 68.
                bitarry3.Set(i, myBitArray.Get(i + 12 + bitarry2.Count + 4));
            }

            //数据截取完毕，接下来计算serial的1-9位数字代码

            byte[] serialByte = RensaRelCommon.BitArray2Bytes(bitarry3);
            // The serial bytes are right-aligned in 8 bytes, cut to the last 8, and reversed so
            // BitConverter reads them most significant first.
            byte[] serialLongByte = new byte[8];
            int SerialLongLength = serialLongByte.Length - 1;
            if (serialLongByte.Length >= serialByte.Length)
            {
                for (int i = serialByte.Length - 1; i >= 0; i--)
                {
                    serialLongByte[SerialLongLength--] = serialByte[i];
                }
            }
            else
            {
                for (int i = serialByte.Length - 1; i >= serialByte.Length - serialLongByte.Length; i--)
                {
                    serialLongByte[SerialLongLength--] = serialByte[i];
                }
            }
            Array.Reverse(serialLongByte);
            string serialString = (BitConverter.ToUInt64(serialLongByte, 0).ToString());
            returnSGCNPlusPlus.Serial = serialString;


            //以下数据域：第一位表示hostName的编码方式，1为7位ASCII，0为URN Code 40；接着6位为hostName的长度
            BitArray bitarry5 = new BitArray(1);
            BitArray bitarry6 = new BitArray(6);
            BitArray bitarry7;//用于记录hostName的编码数据
            string hostNameString = "";//用于存储hostName的字符串
            // The flag bit follows the serial, so its offset depends on the serial width found
            // above.
            bitarry5.Set(0, myBitArray.Get(12 + bitarry2.Count + 4 + bitarry3.Count));

            for (int i = 0; i < bitarry6.Count; i++)
            {
                bitarry6.Set(i, myBitArray.Get(i + 12 + bitarry2.Count + 4 + bitarry3.Count + bitarry5.Count));
            }

            // Six bits give the number of host-name characters.
            int hostNameLength = RensaRelCommon.BitArray2Int(bitarry6);
            if (!bitarry5.Get(0))
            {
                // A clear flag selects URN Code 40, with 16 bits for each group of three
                // characters.
                bitarry7 = new BitArray((int)Math.Ceiling((decimal)hostNameLength / 3) * 16);
            }
            else
            {
                bitarry7 = new BitArray(hostNameLength * 7);
            }

            for (int i = 0; i < bitarry7.Count; i++)
            {
                bitarry7.Set(i, myBitArray.Get(i + 12 + bitarry2.Count + 4 + bitarry3.Count + bitarry5.Count + bitarry6.Count));
            }
            if (!bitarry5.Get(0))
            {
                hostNameString = RensaRelCommon.BitArray2URNCode40(bitarry7);
            }
            else
            {
                hostNameString = RensaRelCommon.BitArray_VariableLengthAlphanumeric2SerialString(bitarry7, EncodingIndicator.VariableLength7bitASCII, hostNameLength);
            }
            // The struct keeps the character count and the encoding, so the host name can be
            // matched to its bit width.
            returnSGCNPlusPlus.hostNameLength = hostNameLength;
            if (bitarry5.Get(0))
            {
                returnSGCNPlusPlus.hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
            }
            else
            {
                returnSGCNPlusPlus.hostNameEncodingIndicator = HostNameEncodingIndicator.URNCODE40;
            }
            returnSGCNPlusPlus.hostName = hostNameString;

            // The Digital Link is built from the decoded host name, then /255/, then the prefix
            // text and the decimal serial.
            string passThroughURL = "https://" + @hostNameString + "/255/";
            passThroughURL += prefixString;
            passThroughURL += serialString;
            returnSGCNPlusPlus.Gs1DigitalLink = passThroughURL;

            return returnSGCNPlusPlus;
        }

        //GID解码
        public string DeCodingGID96(byte[] EpcData)
        {

            //首先翻转两个字节序
            BitArray myBitArray = RensaRelCommon.BigEndingChange(RensaRelCommon.Bytes2BitArray(EpcData));

            //用临时量塞入EPC，一共有96位，分割为8-28-24-36形式
            BitArray bitarry1 = new BitArray(28);
            // The three fields sit at fixed offsets: manager from bit 8, object class from bit 36
            // and serial from bit 60, ending at bit 95.
            BitArray bitarry2 = new BitArray(24);
            BitArray bitarry3 = new BitArray(36);

            //生成byte数组，完成各种编码的存储
            byte[] managerNumByte;
            byte[] objectClassByte;
            byte[] serialNumByte;
            //生成8bitbyte临时中间变量
            byte[] tempByte;

            //用uint来构造这个EPC读出的原始码的三个数字，管理者编码、对象分类编码、序列号
            int loc = 0;
            UInt64 valueOfManageNum;
            UInt64 valueOfClass;
            UInt64    valueOfSerial;

            //首先切分出28位的管理者编码，紧跟header之后读28个位
            for (int i = 0; i < bitarry1.Count; i++)
            {
                // The manager number starts at bit 8, and the header in bits 0 to 7 is neither
                // checked nor shifted into place.
                bitarry1.Set(i, myBitArray.Get(i + 8));
            }
            //填入数组进行解码
            managerNumByte = RensaRelCommon.BitArray2Bytes(bitarry1);
            // All three fields fit in 8 bytes, so the buffer only pads them on the left before the
            // most-significant-first read.
            tempByte = new byte[8];
            loc = tempByte.Length - 1;
            if (tempByte.Length >= managerNumByte.Length)
            {
                for (int i = managerNumByte.Length - 1; i >= 0; i--)
                {
                    tempByte[loc--] = managerNumByte[i];
                }
            }
            else
            {
                for (int i = managerNumByte.Length - 1; i >= managerNumByte.Length - tempByte.Length; i--)
                {
                    tempByte[loc--] = managerNumByte[i];
                }
            }
            Array.Reverse(tempByte);
            valueOfManageNum = BitConverter.ToUInt64(tempByte, 0);


            //接下来读取24位的对象分类编码，紧接着管理者编码，读24位
            for (int i = 0; i < bitarry2.Count; i++)
            {
                // The object class starts at 8 + 28 = bit 36.
                bitarry2.Set(i, myBitArray.Get(i + 8 + bitarry1.Count));
            }

            objectClassByte = RensaRelCommon.BitArray2Bytes(bitarry2);
            tempByte = new byte[8];
            loc = tempByte.Length - 1;
            if (tempByte.Length >= objectClassByte.Length)
            {
                for (int i = objectClassByte.Length - 1; i >= 0; i--)
                {
                    tempByte[loc--] = objectClassByte[i];
                }
            }
            else
            {
                for (int i = objectClassByte.Length - 1; i >= objectClassByte.Length - tempByte.Length; i--)
                {
                    tempByte[loc--] = objectClassByte[i];
                }
            }

            Array.Reverse(tempByte);
            valueOfClass = BitConverter.ToUInt64(tempByte, 0);


            //接下来读取36位的序列号，紧接着对象分类编码，读36位
            for (int i = 0; i < bitarry3.Count; i++)
            {
                // The serial starts at 8 + 28 + 24 = bit 60 and runs for 36 bits.
                bitarry3.Set(i, myBitArray.Get(i + 8 + bitarry1.Count + bitarry2.Count));
            }

            serialNumByte = RensaRelCommon.BitArray2Bytes(bitarry3);
            tempByte = new byte[8];
            loc = tempByte.Length - 1;
            if (tempByte.Length >= serialNumByte.Length)
            {
                for (int i = serialNumByte.Length - 1; i >= 0; i--)
                {
                    tempByte[loc--] = serialNumByte[i];
                }
            }
            else
            {
                for (int i = serialNumByte.Length - 1; i >= serialNumByte.Length - tempByte.Length; i--)
                {
                    tempByte[loc--] = serialNumByte[i];
                }
            }

            Array.Reverse(tempByte);
            valueOfSerial = BitConverter.ToUInt64(tempByte, 0);


            // The values are joined with dots and no zero padding, so manager 12345, class 6 and
            // serial 100 give urn:epc:id:gid:12345.6.100.
            return "urn:epc:id:gid:" + @valueOfManageNum.ToString() + "." + valueOfClass.ToString() + "." + valueOfSerial.ToString();
        }


    }
}
