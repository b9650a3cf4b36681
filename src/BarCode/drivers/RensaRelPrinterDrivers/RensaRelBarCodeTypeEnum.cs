namespace BarCode.drivers.RensaRelPrinterDrivers
{
    /// <summary>
    /// 条码类型，按位置取值 0..97，与 BarCodeLayerConfig.CodeType 相同(EAN13 = 0，SSCC_18 = 30，LUCX_U = 97)
    /// </summary>
    public enum RensaRelBarCodeTypeEnum
    {
        /// <summary>
        /// Values are implicit, so inserting or reordering a member shifts every later value and
        /// breaks the match with CodeType. New members belong at the end.
        /// </summary>
        EAN13, EAN8, UPCA, UPCE, ITF14, ISBN, ISBN_Five, Code128_1, DataMatrix_1, Code93,
        Itf25, Code39, Code_128, Code_128_A, Code_128_B, Code_KIXCode, QRCode_0, Aztec_0, CodaBar, RoyalMailCode,
        DataMatrix, PDF417, HanXinCode, QRCode_1, LUCX, Code49, CodeOne, DotCode, GridMatrix, MaxiCode,
        SSCC_18, Telepen, TelepenNum, EAN14, UK_Plessey, VIN, NumberPlate, NumberPlate3, CODABLOCK, Code11,
        DataLogic2of5, IATA_2of5, Interleaved_25, Matrix_2of5, Standard_2of5, LOGMARS, ChannelCode, AustraliaPost, AustraliaPostReplyPaid, USPS_Intelligent_Mail,
        Australia_Post_Standard, ASTC, Italian_Pharmacode, Code_39_Extended, DAFT_Code, GS1_DataBar_Omnidirectional, GS1_DataBar_Expanded_Stacked, GS1_DataBar_Limited, GS1_DataBar_Omnidirectional1, GS1_DataBar_Stacked_Omnidirectional,
        GS1_DataBar_Stacked, GS1_DataBar_Truncated, German_Post_Identcode, German_Post_Leitcode, FIM, Flattermarken, Japanese_Post_Code, Korea_Postal_Authority, MicroPDF417, MicroQR,
        MSI_Plessey, PDF417Truncated_0, USPS_postnet, USPS_Planet, RMQR, Royal_Mail_E_Mailmark, UPNQR_code, USPS_OneCode, SQR_EPC, MATRIX_EPC,
        AZTEC_EPC, SQRCODE, ASTC_EPC, ASTC_EPC_SQR, QRCODE_SUM283S, QRCODE_get_data, Code128_2, QRCODE_get_low, QRCODE_get_low_2, QRCODE_get_low_3,
        EAN13_1, ITF14_Rotat, Code_39_HIBC, MICRO_PDF417_HIBC, Code_128_HIBC, DataMatrix_HIBC, Pharmacode_1, LUCX_U
    }
}
