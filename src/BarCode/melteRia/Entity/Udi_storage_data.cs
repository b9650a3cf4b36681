namespace BarCode.melteRia.Entity
{
    /// <summary>
    /// 贮存信息
    /// </summary>
    public class Udi_storage_data
    {
        /// <summary>
        /// 贮存或操作条件
        /// </summary>
        public string CCHCZTJ { get; set; }

        /// <summary>
        /// 下限值
        /// </summary>
        public float ZDZ { get; set; }

        /// <summary>
        /// 上限值
        /// </summary>
        public float ZGZ { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string JLDW { get; set; }
    }
}
