using System;

namespace BraraTra.melteRia.Model
{
    /// <summary>
    /// 打码任务明细表
    /// </summary>
    public class Gs1_detail
    {
        /// <summary>
        /// New rows start with IsDel 1 and a creation time. The modified fields stay null until
        /// set.
        /// </summary>
        public Gs1_detail()
        {
            // Parses the string "1", giving the byte 1.
            this.IsDel = Convert.ToByte("1");
            // DateTime.Now is local machine time, not UTC.
            this.CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Only the key and the OrderId value are held here. Nothing in this class checks that they
        /// match any other record.
        /// </summary>
        public long DetailId { get; set; }
        public long OrderId { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string DetailProductCode { get; set; }
        /// <summary>
        /// 核对位置
        /// </summary>
        public int DetailCheckPosition { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string DetailProductName { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string DetailSpecifications { get; set; }
        /// <summary>
        /// 包装形式
        /// </summary>
        public string DetailPackagngForm { get; set; }
        /// <summary>
        /// 产品品牌
        /// </summary>
        public string DetailProductBrand { get; set; }
        /// <summary>
        /// 条码明细数据
        /// </summary>
        public string DetailCode { get; set; }
        /// <summary>
        /// 码间距大小
        /// </summary>
        public int CodeSize { get; set; }
        /// <summary>
        /// 码图类型
        /// </summary>
        public byte FileType { get; set; }
        /// <summary>
        /// 横向压缩率
        /// </summary>
        public float HorizontalBarReduction { get; set; }
        /// <summary>
        /// 打码类型
        /// </summary>
        public byte OrderType { get; set; }
        /// <summary>
        /// 首字符
        /// </summary>
        public byte Head { get; set; }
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
