namespace BarCode
{
    /// <summary>
    /// 标识选择列表的一项：FlagType 是符号字体的序号，value 是该字体中的字符
    /// </summary>
    public class FlagEntity
    {
        public int Id { get; set; }

        /// <summary>
        /// FlagType is a byte, so only font indices 0 to 255 fit.
        /// </summary>
        public byte FlagType { get; set; }

        public int ImageIndex { get; set; }

        public string value { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }
    }
}
