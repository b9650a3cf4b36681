namespace BarCodePrint
{
    /// <summary>
    /// CPCL 条码类型，取值为 BarCodeLayerConfig.CodeType 中对应的条码
    /// </summary>
    public enum BarType
    {
        TYPE_EAN13 = 0,
        TYPE_EAN8 = 1,
        TYPE_UPCA = 2,
        TYPE_UPCE = 3,
        TYPE_ITF14 = 4,
        TYPE_93Barcode = 9,
        TYPE_25BarcodeI = 10,
        TYPE_39Barcode = 11,
        TYPE_128C = 12,
        TYPE_128A = 13,
        TYPE_128B = 14,
        TYPE_QR = 16,
        TYPE_AZTEC = 17,
        TYPE_Codabar = 18,
        TYPE_PDF417 = 21,
        TYPE_MAXI = 29,
        TYPE_UCC128 = 30,
        TYPE_CPOST = 64,
        TYPE_MicroPDF417 = 68,
        TYPE_MSI = 70,
        TYPE_MacroMicroPDF417 = 93
    }
}
