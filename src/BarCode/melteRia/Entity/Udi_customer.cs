/*
 * Data record for a customer, holding contact details, a code, a remark, and audit fields for who
 * created or modified it and when.
 */
using System;

namespace BarCode.melteRia.Entity
{
    public class Udi_customer
    {
        public Udi_customer()
        {
            // IsDel starts at 1 rather than the byte default 0, so every new instance carries 1
            // until a caller changes it.
            IsDel = Convert.ToByte(1);
            // This is the local time of construction; CreateBy, ModifiedBy and ModifiedDate stay
            // null.
            CreateDate = DateTime.Now;
        }

        public long Id { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
        public string CustomerAddress { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerPhone { get; set; }
        /// <summary>
        /// 电子邮件
        /// </summary>
        public string CustomerMail { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string CustomerCode { get; set; }
        public byte IsDel { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        public long? CreateBy { get; set; }
        public DateTime? CreateDate { get; set; }
        public long? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
    }
}
