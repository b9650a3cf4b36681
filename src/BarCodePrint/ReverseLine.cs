namespace BarCodePrint
{
    /// <summary>
    /// 旋转角度，0..3 对应 0/90/180/270 度
    /// </summary>
    public enum ReverseLine
    {
        Degree_0,
        Degree_90,
        Degree_180,
        Degree_270
    }
}
