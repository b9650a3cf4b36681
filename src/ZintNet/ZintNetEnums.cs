/*
 * Option enums for the ZintNet barcode encoder, covering check digits, composite and encoding
 * modes, MaxiCode mode, QR error correction, and placement of the human-readable text.
 */
namespace ZintNet
{
    public enum AusPostEncoding
    {
        Numeric = 0,
        Character = 1,
    }

    public enum CompositeMode
    {
        CCA = 0,
        CCB = 1,
        CCC = 2,
        SymbolIsLinear = 3,
    }

    public enum EncodingMode
    {
        Standard = 0,
        GS1 = 1,
        HIBC = 2,
        DataModeMinimal = 3,
    }

    public enum I2of5CheckDigitType
    {
        USS = 0,
        OPCC = 1,
    }

    public enum ITF14BearerStyle
    {
        None = 0,
        Horizonal = 1,
        Rectangle = 2,
    }

    public enum MSICheckDigitType
    {
        /// <summary>
        /// Mod10 is 1 here because None takes 0, unlike CheckType, where Mod10 is 0.
        /// </summary>
        None = 0,
        Mod10 = 1,
        Mod10Mod10 = 2,
        Mod11 = 3,
        Mod11Mod10 = 4,
    }

    public enum MaxicodeMode
    {
        /// <summary>
        /// Numbering starts at 2, so default(MaxicodeMode) is 0, which matches no member.
        /// </summary>
        Mode2 = 2,
        Mode3 = 3,
        Mode4 = 4,
        Mode5 = 5,
        Mode6 = 6,
    }

    public enum QRCodeEccLevel
    {
        /// <summary>
        /// NotSet lets the encoder choose; a layer's ErrorLevel of -1 casts to it.
        /// </summary>
        NotSet = -1,
        /// <summary>
        /// Because NotSet is -1, default(QRCodeEccLevel) is Low, not NotSet.
        /// </summary>
        Low = 0,
        Medium = 1,
        Quartile = 2,
        High = 3,
    }

    public enum TextAlignment
    {
        Center = 0,
        Left = 1,
        Right = 2,
        Stretched = 3,
    }

    public enum TextPosition
    {
        UnderBarcode = 0,
        AboveBarcode = 1,
    }
}
