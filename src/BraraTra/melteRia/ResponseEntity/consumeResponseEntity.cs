using System;
using System.Windows.Forms;

namespace BraraTra.melteRia.ResponseEntity
{
    //consumeResponseEntity
    public class consumeResponseEntity
    {
        /// <summary>
        /// 状态码 1 正常 空对应数据
        /// </summary>
        public string consumeResult { get; set; }
        /// <summary>
        /// 查询次数
        /// </summary>

        public int AccessInquiriesNumber { get; set; }
        /// <summary>
        /// 购买总量
        /// </summary>
        public int AccessTotalCount { get; set; }
        /// <summary>
        /// 使用数量
        /// </summary>
        public int AccessUsedCount { get; set; }

        /// <summary>
        /// 到期日期
        /// </summary>
        public DateTime ValidityPeriod { get; set; }

    }


}
