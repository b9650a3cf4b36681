/*
 * Check-digit schemes numbered from zero: Mod10 is 0, Mod11 1, Mod43 2 and OPCCC 3.
 */
namespace BarCode
{
    /// <summary>
    /// 校验方式
    /// </summary>
    public enum CheckType
    {
        Mod10 = 0,
        Mod11,
        Mod43,
        OPCCC
    }
}
