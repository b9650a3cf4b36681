using System;

namespace BraraTra.melteRia.Model
{
    /// <summary>
    /// 生产信息数据集
    /// </summary>
    public class Udi_pi
    {
        /// <summary>
        /// Starts with IsDel 1 and local CreateDate. PiCount starts at 0.
        /// </summary>
        public Udi_pi()
        {
            // Parses "1" into the byte 1.
            IsDel = Convert.ToByte("1");
            // ExpiryDate and ManufactureDate are non-nullable and not set here, so they read
            // DateTime.MinValue until assigned.
            CreateDate = DateTime.Now;
        }
        /// <summary>
        /// PID holds the number of the related Udi_di record. Nothing here checks that it exists.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// udi_di编号
        /// </summary>
        public long PID { get; set; }
        /// <summary>
        /// 产品批号
        /// </summary>
        public string lot { get; set; }
        /// <summary>
        /// 产品序列号
        /// </summary>
        public string sn { get; set; }
        /// <summary>
        /// 失效日期
        /// </summary>
        public DateTime ExpiryDate { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime ManufactureDate { get; set; }
        /// <summary>
        /// 打印信息
        /// </summary>
        public string data { get; set; }
        /// <summary>
        /// 打印数量
        /// </summary>
        public int PiCount { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public byte IsDel { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public Nullable<long> CreateBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<DateTime> CreateDate { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public Nullable<long> ModifiedBy { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public Nullable<DateTime> ModifiedDate { get; set; }
    }
}
