/*
 * Enumerations for GS1 Digital Link headers: compression type, the encoding indicator for each
 * value, the URI version, and optimised encoding types named after groups of application
 * identifiers. Every member has an explicit number, so reordering members does not change any
 * value.
 */
namespace BarCode.drivers.RensaRelGS1DigitalLinkHeader
{
    /// <summary>
    /// 压缩类型
    /// </summary>
    public enum CompressionType
    {
        Partially = 0,
        Fully = 1,
    }

    /// <summary>
    /// The eight members cover 0 through 7, so every value in that range has a name; 6 and 7 are
    /// reserved placeholders.
    /// </summary>
    public enum GS1DigitalLinkEncodingIndicator
    {
        VariableLengthInteger = 0,
        VariableLengthLowerHexadecimal = 1,
        VariableLengthUpperHexadecimal = 2,
        VariableLengthFileSafeURISafe = 3,
        VariableLength7bitASCII = 4,
        VariableLengthURNCode = 5,
        ReservedForFutureUse = 6,
        ReservedForFutureUse2 = 7,
    }

    public enum GS1DigitalUriVersion
    {
        v100 = 0,
        v113 = 1,
        other = 2,
    }

    /// <summary>
    /// The values are not contiguous. They come in runs: 10–15, 26–31, 42–47, 58–63, 154–157,
    /// 160–169 and 192–205. A number between runs casts to an unnamed value, so check it with
    /// Enum.IsDefined before relying on it.
    /// </summary>
    public enum OptimisedEncodingType
    {
        Type_01_22 = 10,
        Type_01_10 = 11,
        Type_01_21 = 12,
        Type_01_17 = 13,
        Type_01_7003 = 14,
        Type_01_30 = 15,
        Type_01_10_21_17 = 26,
        Type_01_15 = 27,
        Type_01_11 = 28,
        Type_01_16 = 29,
        Type_01_91 = 30,
        Type_01_10_15 = 31,
        Type_01_3100 = 42,
        Type_01_3101 = 43,
        Type_01_3102 = 44,
        Type_01_3103 = 45,
        Type_01_3104 = 46,
        Type_01_3105 = 47,
        Type_01_3200 = 58,
        Type_01_3201 = 59,
        Type_01_3202 = 60,
        Type_01_3203 = 61,
        Type_01_3204 = 62,
        Type_01_3205 = 63,
        Type_8010_8011 = 154,
        Type_8017_8019 = 155,
        Type_8018_8019 = 156,
        Type_414_254 = 157,
        Type_01_3920 = 160,
        Type_01_3921 = 161,
        Type_01_3922 = 162,
        Type_01_3923 = 163,
        Type_01_3924 = 164,
        Type_01_3925 = 165,
        Type_01_3926 = 166,
        Type_01_3927 = 167,
        Type_01_3928 = 168,
        Type_01_3929 = 169,
        Type_255_3900 = 192,
        Type_255_3901 = 193,
        Type_255_3902 = 194,
        Type_255_3903 = 195,
        Type_255_3904 = 196,
        Type_255_3905 = 197,
        Type_255_3906 = 198,
        Type_255_3907 = 199,
        Type_255_3908 = 200,
        Type_255_3909 = 201,
        Type_255_3940 = 202,
        Type_255_3941 = 203,
        Type_255_3942 = 204,
        Type_255_3943 = 205,
    }
}
