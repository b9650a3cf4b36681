/*
 * Holds one product lot record as settable properties: firm, product code, name, specification,
 * packaging, brand, lot number, counts, label layout numbers, quality and validity data, picture
 * and payment fields. The only behaviour is the constructor, which gives every new instance a
 * deleted-flag value and a creation time.
 */
using System;

namespace BraraTra.melteRia.Model
{
    /// <summary>
    /// 商品批次表
    /// </summary>
    public class Gs1_lot
    {
        /// <summary>
        /// A new lot starts with IsDel 1 and CreateDate at the local clock time of construction.
        /// All other numbers start at 0 and all strings at null until they are set.
        /// </summary>
        public Gs1_lot()
        {
            this.IsDel = Convert.ToByte("1");
            this.CreateDate = DateTime.Now;
        }

        public long LotId { get; set; }
        public string LotFirmName { get; set; }
        public string LotProductCode { get; set; }
        public string LotProductName { get; set; }
        public string LotSpecifications { get; set; }
        public string LotPackagngForm { get; set; }
        public string LotProductBrand { get; set; }
        public string LotNumber { get; set; }
        public int LotCount { get; set; }
        /// <summary>
        /// 打印单行条码数量
        /// </summary>
        public int CodeWidth { get; set; }
        /// <summary>
        /// 标签高度
        /// </summary>
        public int CodeHeight { get; set; }
        /// <summary>
        /// 标签行数
        /// </summary>
        public int LotCreateRows { get; set; }
        public byte ConcentFormat { get; set; }
        /// <summary>
        /// 商品编码类型
        /// </summary>
        public int LotCodeFormat { get; set; }
        public string LotQC { get; set; }
        public string LotQSNumber { get; set; }
        public int LotValidityDay { get; set; }
        /// <summary>
        /// This is nullable, unlike LotValidityDay and the other ints, so an unset manufacture date
        /// stays null rather than becoming a default date.
        /// </summary>
        public Nullable<DateTime> LotManufactureDate { get; set; }
        public string LotOEM { get; set; }
        public string LotSalesCompany { get; set; }
        public string LotTestReport { get; set; }
        /// <summary>
        /// 商品图片
        /// </summary>
        public string ProductPic { get; set; }
        /// <summary>
        /// These three ints and the payment fields are independent properties; nothing here
        /// computes one from the others.
        /// </summary>
        public int Unit_Price { get; set; }
        public int LotAmount { get; set; }
        public int Total_Amount { get; set; }
        public string Trade_No { get; set; }
        public string Seller_Id { get; set; }
        public byte Payment_Mode { get; set; }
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
