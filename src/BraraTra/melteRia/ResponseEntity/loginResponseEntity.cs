using System;
using System.Windows.Forms;

namespace BraraTra.melteRia.ResponseEntity
{
    //loginResponseEntity
    public class loginResponseEntity
    {
        /// <summary>
        /// 用户主键
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 用户名 手机号
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 状态码 1 正常 0 锁定
        /// </summary>
        public byte LoginState { get; set; }
        /// <summary>
        /// 昵称 默认手机号后6位
        /// </summary>
        public string UserNickname { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 登录日期
        /// </summary>
        public DateTime LoginDate { get; set; }

        /// <summary>
        /// 登录IP 
        /// </summary>
        public string LoginIp { get; set; }

        /// <summary>
        /// 登录次数
        /// </summary>
        public int LoginTime { get; set; }

        /// <summary>
        /// 是否可用
        /// </summary>
        public byte IsEabled { get; set; }


        /// <summary>
        /// 是否会员
        /// </summary>
        public byte IsMember { get; set; }
        /// <summary>
        /// 会员时间
        /// </summary>
        public DateTime MemberDate { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        public int Points { get; set; }
        /// <summary>
        /// 访问ID
        /// </summary>
        public string AccessKeyId { get; set; }
        /// <summary>
        /// 访问秘钥
        /// </summary>
        public string AccessSecret { get; set; }
        /// <summary>
        /// 查询次数 谓词
        /// </summary>
        public int AccessInquiriesNumber { get; set; }
        /// <summary>
        /// 购买总量
        /// </summary>
        public int AccessTotalCount { get; set; }
        /// <summary>
        /// 使用数量 扣减谓词
        /// </summary>
        public int AccessUsedCount { get; set; }
        /// <summary>
        /// 到期日期
        /// </summary>
        public DateTime ValidityPeriod { get; set; }
    }

}
