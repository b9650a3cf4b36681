/*
 * Enumerations and one callback delegate for RFID tag encoding: filter values for each identifier
 * scheme, binary header codes, encoding and date indicators, and character tables. Several filter
 * enums give a second name to 0. The character tables carry each character's code as the member
 * value, so casting a member to int yields its table value.
 */
using System;
using System.Text;
namespace BarCode.drivers.RensaRelRFIDrivers
{
    /// <summary>
    /// Callback taking a single string argument; nothing here fixes the format of that string.
    /// </summary>
    public delegate void ReciveDataCallback(string temp);

    /// <summary>
        /// CPI,AllOthers
        /// </summary>
    public enum CPIFilterValue
    {
        AllOthers = 0,
        /// <summary>
        /// This is an alias of AllOthers with the same value 0. For a shared value, which name
        /// Enum.ToString returns is not defined, so compare values rather than names.
        /// </summary>
        Intetnal_Use = AllOthers,
    }

    /// <summary>
    /// GDTI,AllOthers,TravelDocument
    /// </summary>
    public enum GDTIFilterValue
    {
        AllOthers = 0,
        TravelDocument = 1,
    }


    /// <summary>
    /// GIAI,AllOthers,RailVehicle
    /// </summary>
    public enum GIAIFilterValue
    {
        AllOthers = 0,
        RailVehicle = 1,
    }

    /// <summary>
    /// GRAI,AllOthers,GRAIFilter
    /// </summary>
    public enum GRAIFilterValue
    {
        AllOthers = 0,
        Others = AllOthers,
        /// <summary>
        /// GRAIFilter is 3; the values 1 and 2 have no name in this enum.
        /// </summary>
        GRAIFilter = 3,
    }

   

    /// <summary>
    /// GSRN,GSRNP AllOthers
    /// </summary>
    public enum GSRNFilterValue
    {   
        AllOthers = 0,
    }

    /// <summary>
    /// ITIP AllOthers
    /// </summary>
    public enum ITIPFilterValue
    {
        AllOthers = 0,
        AmbiguousValueDepreciated = AllOthers,
    }

    /// <summary>
    /// SylaVan AllOthers,Item,Carton
    /// </summary>
    public enum ADIFilterValue
    {
        AllOthers = 0,
        Item,
        Carton
    }

    /// <summary>
    /// US DoD: Pallet, Case, UIDItem
    /// </summary>
    public enum USDoDFilterValue
    {
        Pallet = 0,
        Case = 1,
        UIDItem = 2,
    }

    /// <summary>
    /// SGCN AllOthers
    /// </summary>
    public enum SGCNFilterValue
    {
        AllOthers = 0,
        All_Others = AllOthers,
        /// <summary>
        /// All three SGCN names equal 0, so any of them matches an incoming 0.
        /// </summary>
        UPCDepreciated = AllOthers,
    }

    /// <summary>
    /// SGLN,AllOthers
    /// </summary>
    public enum SGLNFilterValue
    {
        AllOthers = 0,
    }

    /// <summary>
    /// SGTIN：AllOthers,PointSale,FullCaseForTransport,InnerPackTradeItemGrouping,UnitLoad,UnitInsideTradeItem
    /// </summary>
    public enum SGTINFilterValue
    {
        AllOthers = 0,
        PointSale,
        FullCaseForTransport,
        InnerPackTradeItemGrouping = 4,
        UnitLoad = 6,
        /// <summary>
        /// This is implicitly 7, one past UnitLoad. The values 3 and 5 have no name, so
        /// (SGTINFilterValue)3 prints as 3.
        /// </summary>
        UnitInsideTradeItem
    }

    /// <summary>
    /// SSCC : AllOthers,FullCaseForTransport,UnitLoad
    /// </summary>
    public enum SSCCFilterValue
    {
        AllOthers = 0,
        FullCaseForTransport = 2,
        UnitLoad = 6
    }

    /// <summary>
    /// Here 1 is upper-case hex and 2 is lower-case, the reverse of
    /// GS1DigitalLinkEncodingIndicator. Convert between the two enums by name rather than by
    /// casting the number.
    /// </summary>
    public enum EncodingIndicator
    {
        VariableLengthInteger = 0,
        VariableLengthUpperHexadecimal = 1,
        VariableLengthLowerHexadecimal = 2,
        VariableLengthFileSafeURISafe = 3,
        VariableLength7bitASCII = 4,
        VariableLengthURNCode = 5,
        ReservedForFutureUse = 6,
    }

    /// <summary>
    /// Binary Header
    /// </summary>
    public enum BinaryHeaderValue
    {
        /// <summary>
        /// These header codes run without gaps from 0x2C to 0x41. The later groups sit at 0xE2,
        /// 0xE6–0xEF, 0xF0–0xFB and 0xFC–0xFD, all within one byte.
        /// </summary>
        GDTI96 = 0x2C,
        GSRN96 = 0x2D,
        GSRNP96 = 0x2E,
        USDOD = 0x2F,
        SGTIN96 = 0x30,
        SSCC96 = 0x31,
        SGLN96 = 0x32,
        GRAI96 = 0x33,
        GIAI = 0x34,
        GDI96 = 0x35,
        SGTIN198 = 0x36,
        GRAI170 = 0x37,
        GIAI202 = 0x38,
        SGLN195 = 0x39,
        GDTI113 = 0x3A,
        SylaVan = 0x3B,
        CPI96 = 0x3C,
        CPIvar = 0x3D,
        GDTI174 = 0x3E,
        SGCN96 = 0x3F,
        ITIP110 = 0x40,
        ITIP212 = 0x41,

        CPIadd = 0xF0,
        GRAIadd = 0xF1,
        SGLNadd = 0xF2,
        ITIPadd = 0xF3,
        GSRNadd = 0xF4,
        GSRNPadd = 0xF5,
        GDTIadd = 0xF6,
        SGTINadd = 0xF7,
        SGCNadd = 0xF8,
        SSCCadd = 0xF9,
        GIAIadd = 0xFA,
        DSGTINadd = 0xFB,
        /// <summary>
        /// TID is listed among the add codes, but its value 0xE2 is below all of them.
        /// </summary>
        TID = 0xE2,

        CPIPlusPlus = 0xE6,
        GSRNPlusPlus = 0xE7,
        GSRNPPlusPlus = 0xE8,
        SGLNPlusPlus = 0xE9,
        GDTIPlusPlus = 0xEA,
        GRAIPlusPlus = 0xEB,
        SGCNPlusPlus = 0xEC,
        ITIPPlusPlus = 0xED,
        GIAIPlusPlus = 0xEE,
        SSCCPlusPlus = 0xEF,
        DSGTINPlusPlus = 0xFC,
        SGTINPlusPlus = 0xFD,
    }

    /// <summary>
    /// Host Name Encoding Indicator
    /// </summary>
    public enum HostNameEncodingIndicator
    {
        URNCODE40 = 0,
        ASCII7BIT = 1,
    }

    /// <summary>
    /// Date Type Indicator
    /// </summary>
    public enum DateTypeIndicator
    {
        ProductionDate = 0,
        PackagingDate = 1,
        BestBeforeDate = 2,
        SellByDate = 3,
        ExpirationDate = 4,
        FirstFreezeDate = 5,
        HarvestDate = 6,
    }

    /// <summary>
    /// URN Code 40 character table (TDS 2.0)
    /// </summary>
    public enum URNCode40
    {
        /// <summary>
        /// Letters run from A=1 to Z=26, then hyphen is 27, full stop 28, colon 29 and the digits
        /// 30–39; no member has the value 0. For example, 'C' is 3 and '5' is 35.
        /// </summary>
        A = 1, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        hyphen = 27, fullstop, colon,
        zero = 30, one, two, three, four, five, six, seven, eight, nine
    }

    /// <summary>
    /// URI-safe base64 character table (TDS 2.0)
    /// </summary>
    public enum URISafeBase64
    {
        /// <summary>
        /// The 64 members cover each value 0–63 exactly once: A–Z are 0–25, a–z 26–51, digits
        /// 52–61, then hyphen 62 and underscore 63.
        /// </summary>
        A = 0, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        a = 26, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, u, v, w, x, y, z,
        zero = 52, one, two, three, four, five, six, seven, eight, nine,
        hyphen = 62, underscore = 63
    }

    /// <summary>
    /// 6-bit alphanumeric character table (TDS 2.0)
    /// </summary>
    public enum Characters6bitAlphanumeric
    {
        /// <summary>
        /// Each value is the low six bits of the character's ASCII code. For example, 'A' is 65 and
        /// 65 mod 64 = 1; '-' is 45 and '0' is 48, which are already below 64.
        /// </summary>
        A = 1, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Pound = 35, hyphen = 45, ForwardSlash = 47,
        zero = 48, one, two, three, four, five, six, seven, eight, nine
    }
}
