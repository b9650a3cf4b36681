namespace BarCode.melteRia.Entity
{
    /// <summary>
    /// 条码/标签类型选择列表的一项
    /// </summary>
    public class BarcodeEntity
    {
        public int Id { get; set; }

        /// <summary>
        /// A byte, so only values 0 to 255 can be stored here.
        /// </summary>
        public byte CodeType { get; set; }

        public int ImageIndex { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string CodeName { get; set; }

        /// <summary>
        /// 示例内容
        /// </summary>
        public string value { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }
    }
}
