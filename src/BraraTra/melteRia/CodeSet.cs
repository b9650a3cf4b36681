namespace BraraTra.melteRia
{
    /// <summary>
    /// 字符集
    /// </summary>
    public enum CodeSet
    {
        /// <summary>
        /// This enum lives in BraraTra.melteRia, not BarCode.melteRia, so callers need that namespace.
        /// </summary>
        CodeA = 0,
        CodeB = 1,
    }
}
