using System;

namespace BarCode.melteRia.Entity
{
    public class Udi_pi
    {
        /// <summary>
        /// Sets IsDel to 1 and CreateDate to the local time of construction. PID, PiCount and the
        /// dates keep their type defaults: 0, 0 and DateTime.MinValue.
        /// </summary>
        public Udi_pi()
        {
            this.IsDel = Convert.ToByte("1");
            this.CreateDate = DateTime.Now;
        }
        /// <summary>
        /// unique ID of the row
        /// </summary>
        public Int64 Id { get; set; }
        public Int64 PID { get; set; }
        /// <summary>
        /// 更新lot
        /// </summary>
        public string lot { get; set; }
        public string sn { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ExpiryDate { get; set; }//失效日期
        public DateTime ManufactureDate { get; set; }//生产日期
        /// <summary>
        /// 更新SN 内容 HEX or Number
        /// </summary>
        public string data { get; set; }
        public int PiCount { get; set; }//打印份数
        public byte IsDel { get; set; }//是否删除的标识位
        public string Remark { get; set; }//备注
        public Nullable<Int64> CreateBy { get; set; }//创建者
        public Nullable<DateTime> CreateDate { get; set; }//创建时间
        public Nullable<Int64> ModifiedBy { get; set; }//最后修改者
        public Nullable<DateTime> ModifiedDate { get; set; }//最后修改日期
    }
    public class UdiPiEntity
    {
        /// <summary>
        /// Same defaults as Udi_pi: IsDel is 1 and CreateDate is the construction time, while
        /// everything else keeps its type default.
        /// </summary>
        public UdiPiEntity()
        {
            this.IsDel = Convert.ToByte("1");
            this.CreateDate = DateTime.Now;
        }
        /// <summary>
        /// unique ID of the row
        /// </summary>
        public Int64 Id { get; set; }
        public Int64 PID { get; set; }

        /// <summary>
        /// 更新lot
        /// </summary>
        public string Lot { get; set; }
        public string Sn { get; set; }
        public DateTime ExpiryDate { get; set; }//失效日期
        public DateTime ManufactureDate { get; set; }//生产日期
        /// <summary>
        /// 更新SN 内容 HEX or Number
        /// </summary>
        public string Data { get; set; }
        public int PiCount { get; set; }//打印份数
        /// <summary>
        /// 更新SN 内容 HEX or Number
        /// </summary>
        public string SnStart { get; set; }
        public Boolean AddOrDec { get; set; }
        public int NumberOrHex { get; set; }
        public int AddValue { get; set; }
        public byte IsDel { get; set; }//是否删除的标识位
        public string Remark { get; set; }//备注
        public Nullable<Int64> CreateBy { get; set; }//创建者
        public Nullable<DateTime> CreateDate { get; set; }//创建时间
        public Nullable<Int64> ModifiedBy { get; set; }//最后修改者
        public Nullable<DateTime> ModifiedDate { get; set; }//最后修改日期
    }
}
