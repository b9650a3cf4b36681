namespace BarCode.drivers.RensaRelGRBLDrivers
{
    /// <summary>
    /// Implicit numbering gives SimpleAverage = 0 and Custom = 3.
    /// </summary>
    public enum Formula
    {
        /// <summary>
        /// 简单平均
        /// </summary>
        SimpleAverage,
        /// <summary>
        /// 加权平均
        /// </summary>
        WeightAverage,
        /// <summary>
        /// 按照U.S.ISO/IEC 15426-1:2001 光校正
        /// </summary>
        OpticalCorrect,
        /// <summary>
        /// 自定义算法
        /// </summary>
        Custom
    }
}
