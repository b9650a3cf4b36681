/*
 * Data record holding application credentials, an access token with its expiry count and remaining
 * daily visits, registrant details, and the same audit fields as the customer record. It only
 * holds these values and computes nothing from them.
 */
using System;

namespace BarCode.melteRia.Entity
{
    public class Udi_token
    {
        public Udi_token()
        {
            // Same defaults as Udi_customer: IsDel is 1 and CreateDate is the local time of
            // construction.
            IsDel = Convert.ToByte(1);
            CreateDate = DateTime.Now;
        }

        public long Id { get; set; }

        /// <summary>
        /// 应用ID
        /// </summary>
        public string AppId { get; set; }

        /// <summary>
        /// 应用密钥
        /// </summary>
        public string AppSecret { get; set; }

        public string AccessToken { get; set; }

        /// <summary>
        /// ExpiresIn is a bare int with no unit given here, and nothing in this class compares it
        /// to CurrentTime.
        /// </summary>
        public int ExpiresIn { get; set; }

        public DateTime CurrentTime { get; set; }

        public int TodayRemainVisitCount { get; set; }

        /// <summary>
        /// 医疗器械产品注册证》持有人
        /// </summary>
        public string YLQXZCRBARMC { get; set; }

        /// <summary>
        /// 医疗器械产品注册证》持有人
        /// 英文名称和YLQXZCRBARMC同一个字段反复上传
        /// </summary>
        public string YLQXZCRBARYWMC { get; set; }

        /// <summary>
        /// 统一社会信用代码
        /// </summary>
        public string TYSHXYDM { get; set; }

        /// <summary>
        /// 注册证号或备案凭证编号
        /// </summary>
        public string ZCZBHHZBAPZBH { get; set; }

        public byte IsDel { get; set; }
        public string Remark { get; set; }
        public long? CreateBy { get; set; }
        public DateTime? CreateDate { get; set; }
        public long? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
    }
}
