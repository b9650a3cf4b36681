using System;

namespace BraraTra.melteRia.Model
{
    /// <summary>
    /// 打码任务表
    /// </summary>
    public class Gs1_item
    {
        /// <summary>
        /// New tasks start with IsDel 1 and local CreateDate. ItemStatus starts at 0 until
        /// assigned.
        /// </summary>
        public Gs1_item()
        {
            this.IsDel = Convert.ToByte("1");
            this.CreateDate = DateTime.Now;
        }

        public long ItemId { get; set; }
        /// <summary>
        /// Same type as Gs1_lot.LotId. No link between the two is enforced in this class.
        /// </summary>
        public long LotId { get; set; }
        /// <summary>
        /// 任务批次状态
        /// </summary>
        public byte ItemStatus { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public int LotCount { get; set; }
        /// <summary>
        /// 码间距大小
        /// </summary>
        public int CodeSize { get; set; }
        /// <summary>
        /// 横向压缩率
        /// </summary>
        public float HorizontalBarReduction { get; set; }
        /// <summary>
        /// 码图类型
        /// </summary>
        public byte FileType { get; set; }
        /// <summary>
        /// 条码类型
        /// </summary>
        public byte CodeType { get; set; }
        public byte ConcentFormat { get; set; }
        /// <summary>
        /// rfid标签Tid
        /// </summary>
        public string RfidTid { get; set; }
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
