using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using BraraTra.melteRia.RequsetEntity;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.ServiceApi;

namespace BraraTra.melteRia
{
    /// <summary>
    /// 当前账号：服务器地址、登录信息、同步信息、打印终端与待上报的消费队列
    /// </summary>
    public static class Account
    {
        /// <summary>
        /// 功能权限等级(CheckUserToken 的参数，按购买总量计)
        /// </summary>
        public enum Auth
        {
            专家模块使用 = 100
        }

        //服务器地址(App.config)
        public static string server_url = ConfigurationManager.AppSettings["ServerUrl"];
        /// <summary>
        /// A key missing from App.config leaves the field null.
        /// </summary>
        public static string server_url2 = ConfigurationManager.AppSettings["ServerUrl2"];
        public static string cloud_url = ConfigurationManager.AppSettings["CloudUrl"];
        public static string server_host = ConfigurationManager.AppSettings["ServerHost"];
        //网络状态 1 在线 0 离线
        public static int net_state = 1;
        //登录信息，未登录为 null
        public static loginResponseEntity info;
        //同步信息
        public static synResponseEntity syn;
        //打印终端
        public static printerResponseEntity printer = new printerResponseEntity();
        //待上报服务器的消费记录
        public static Queue<consumeRequsetEntity> consumequeue = new Queue<consumeRequsetEntity>();

        /// <summary>
        /// 从服务器同步余量与有效期到 info；未登录或服务器不认可该账号时返回 false
        /// </summary>
        private static bool refresh()
        {
            if (info == null)
            {
                return false;
            }
            // Any exception from this call is not caught here. It reaches callers of consume.
            synResponseEntity s = Request_Api.syn(info.UserId, info.AccessKeyId);
            if (s == null || s.UserId != info.UserId)
            {
                return false;
            }
            // The counts are copied even when the expiry check below then fails.
            info.AccessTotalCount = s.AccessTotalCount;
            info.AccessUsedCount = s.AccessUsedCount;
            info.AccessInquiriesNumber = s.AccessInquiriesNumber;
            info.ValidityPeriod = s.ValidityPeriod;
            // An account whose validity period has passed counts as not refreshed.
            return info.ValidityPeriod >= DateTime.Now;
        }

        /// <summary>
        /// 扣费判断：余量足够时记入消费队列(由调用方上报)并返回 true；服务器不可达时抛出异常
        /// </summary>
        public static bool consume(string keywords, int n)
        {
            //队列中尚未上报的用量也计入
            if (!refresh() || info.AccessTotalCount - info.AccessUsedCount - consumequeue.Sum(c => c.UsedCount) < n)
            {
                return false;
            }
            consumequeue.Enqueue(new consumeRequsetEntity()
            {
                UserId = info.UserId,
                KeyWords = keywords,
                AccessKeyId = info.AccessKeyId,
                AccessSecret = info.AccessSecret,
                UsedCount = n
            });
            return true;
        }

        /// <summary>
        /// 权限判断：有效期内购买总量达到 level
        /// </summary>
        public static bool CheckUserToken(int level)
        {
            // Every exception, including one from the server request, becomes false.
            try
            {
                // level is compared against the purchased total, not what is left.
                return refresh() && info.AccessTotalCount >= level;
            }
            catch
            {
                return false;
            }
        }
    }
}
