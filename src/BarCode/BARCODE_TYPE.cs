namespace BarCode
{
    /// <summary>
    /// EAN/UPC对话框用的条码类型，值为图层的CodeType
    /// </summary>
    public enum BARCODE_TYPE
    {
        /// <summary>
        /// Each value is used as the layer's CodeType, so renumbering changes the barcode type of
        /// every layer that uses it.
        /// </summary>
        EANX = 0,
        EAN8 = 1,
        UPCA = 2,
        UPCE = 3,
        ITF14 = 4,
        ISBN = 5,
        ISSN = 6,
    }
}
