using System.Text;

namespace BarCode.drivers.RensaRelPrinterDrivers
{
    /// <summary>
    /// 打印传输编码：字节 0x80-0xFF 解码为私用区字符 U+F780-U+F7FF 并原样编回，其余字符按 GB2312 编码，
    /// 使 PCX、位图等原始字节能与中文文本拼在同一条指令里发送
    /// </summary>
    internal class RensaRelTransferEncoding : Encoding
    {
        private static readonly Encoding gb = Encoding.GetEncoding("GB2312");

        public override int GetByteCount(char[] chars, int index, int count)
        {
            // Counting encodes into a scratch buffer sized at two bytes per character.
            return GetBytes(chars, index, count, new byte[GetMaxByteCount(count)], 0);
        }

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            int n = byteIndex;
            for (int i = charIndex; i < charIndex + charCount; i++)
            {
                if (chars[i] >= '\uF780' && chars[i] <= '\uF7FF')
                    bytes[n++] = (byte)(chars[i] - 0xF700);
                else
                    n += gb.GetBytes(chars, i, 1, bytes, n);
            }
            return n - byteIndex;
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            // There is one char per byte, matching GetChars.
            return count;
        }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            for (int i = 0; i < byteCount; i++)
            {
                byte b = bytes[byteIndex + i];
                // Bytes below 0x80 stay ASCII. Bytes 0x80 and up become U+F780 to U+F7FF, so
                // decoding never combines bytes into GB2312 characters.
                chars[charIndex + i] = (char)(b < 0x80 ? b : 0xF700 + b);
            }
            return byteCount;
        }

        public override int GetMaxByteCount(int charCount)
        {
            // Two bytes per character is the most the GetBytes branches produce for one character.
            return charCount * 2;
        }

        public override int GetMaxCharCount(int byteCount)
        {
            return byteCount;
        }
    }
}
