namespace BraraTra.melteRia.RequsetEntity
{
    /// <summary>
    /// 票据请求类
    /// </summary>
    public class ticketRequestEntity
    {

        /// <summary>
        /// 结果凭证
        /// </summary>
        public string ticket
        {
            // Ticket value that goes with method; both are plain strings with no check here.
            get; set;
        }
        /// <summary>
        /// 请求类型
        /// </summary>
        public string method
        {
            // Names the kind of request the ticket is for.
            get; set;
        }
    }
    /// <summary>
    /// Login body. The lowercase names become the JSON keys when serialized with default settings,
    /// so their case must match what the service expects.
    /// </summary>
    public class loginRequsetEntity

    {
        /// <summary>
        /// 用户名
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string password
        {
            // Holds the password as plain text for the lifetime of the object.
            get; set;
        }
    }

    /// <summary>
    /// Requests a verification code for the phone number in tel.
    /// </summary>
    public class validatedCodeRequsetEntity

    {
        /// <summary>
        /// 手机号
        /// </summary>
        public string tel { get; set; }

    }

    /// <summary>
    /// Phone-based login body; it carries only tel, same shape as the code request.
    /// </summary>
    public class mplgonRequsetEntity
    {
        /// <summary>
        /// 手机号
        /// </summary>
        public string tel { get; set; }


    }
    //消费请求类
    public class consumeRequsetEntity

    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 提取到服务器的关键字
        /// </summary>
        public string KeyWords { get; set; }

        /// <summary>
        /// 标识接口访问凭证
        /// </summary>
        public string AccessKeyId { get; set; }

        /// <summary>
        /// 标识签名
        /// </summary>
        public string AccessSecret { get; set; }

        /// <summary>
        /// 交易次数
        /// </summary>
        public int UsedCount { get; set; }

    }

    //AI身份验证请求类
    public class AIQueryRequsetEntity

    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 提取到服务器的关键字
        /// </summary>
        public string KeyWords { get; set; }

        /// <summary>
        /// 标识接口访问凭证
        /// </summary>
        public string AccessKeyId { get; set; }

        /// <summary>
        /// 标识签名
        /// </summary>
        public string AccessSecret { get; set; }

    }

    //查询请求类
    public class queryRequsetEntity

    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 提取到服务器的关键字
        /// </summary>
        public string KeyWords { get; set; }

        /// <summary>
        /// 标识接口访问凭证
        /// </summary>
        public string AccessKeyId { get; set; }

        /// <summary>
        /// 标识签名
        /// </summary>
        public string AccessSecret { get; set; }

    }

    //订单请求类
    public class orderRequsetEntity

    {
        /// <summary>
        /// 订单ID
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 交易次数
        /// </summary>
        public int OrderAmount { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        public int Discount { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public byte OrderState { get; set; }

        /// <summary>
        /// 付款类型
        /// </summary>
        public byte Payment_Mode { get; set; }

    }
    /// <summary>
    /// Registration body with phone number and password; the lowercase keys are part of the wire
    /// format.
    /// </summary>
    public class regRequsetEntity
    {
        /// <summary>
        /// 手机号
        /// </summary>
        public string tel { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string pwd { get; set; }

    }




        /// <summary>
        /// Sync request for account data; the reply maps onto synResponseEntity.
        /// </summary>
        public class synRequsetEntity
    {
        /// <summary>
        /// 用户id
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 接口凭证id
        /// </summary>
        public string accessid { get; set; }

    }

    /// <summary>
    /// Price request. price is sent as a string, so the amount format is whatever the caller puts
    /// in it.
    /// </summary>
    public class priceRequsetEntity
    {
        /// <summary>
        /// 用户id
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 接口凭证id
        /// </summary>
        public string accessid { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public string price { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        public string productcode { get; set; }
    }

    /// <summary>
    /// Template upload body; it mirrors tagResponseEntity and adds UserId and AccessKeyId for the
    /// owner.
    /// </summary>
    public class tagRequsetEntity
    {
        //标签ID
        public string TagId { get; set; }
        //用户ID
        public string UserId { get; set; }
        //AK
        public string AccessKeyId { get; set; }
        /// <summary>
        /// 标签名称
        /// </summary>
        public string TagName { get; set; }

        /// <summary>
        /// 标签类型
        /// </summary>
        public string TagType { get; set; }
        /// <summary>
        /// 标签关键描述词
        /// </summary>
        public string TagKeyWords { get; set; }


        /// <summary>
        /// 标签资源
        /// </summary>
        public string TagSrc { get; set; }

        /// <summary>
        /// 标签数据格式
        /// </summary>
        public string TagData { get; set; }
        /// <summary>
        /// 整体数据是否我library标准
        /// </summary>
        public int IsStd { get; set; }
        /// <summary>
        /// 是否读取
        /// </summary>
        public int ReadOnly { get; set; }

    }
    /// <summary>
    /// Image layer upload body; PascalCase names here against camelCase in picResponseEntity.
    /// </summary>
    public class picRequsetEntity
    {
        /// <summary>
        /// Layer id; the description is only given on the reply side.
        /// </summary>
        public string PicId { get; set; }
        //用户ID
        public string UserId { get; set; }
        //AK
        public string AccessKeyId { get; set; }
        /// <summary>
        /// 图层名称
        /// </summary>
        public string PicName { get; set; }


        /// <summary>
        /// 图谱类型
        /// </summary>
        public string PicType { get; set; }

        /// <summary>
        /// 图层关键描述词
        /// </summary>
        public string PicKeyWords { get; set; }

        /// <summary>
        /// 图层资源
        /// </summary>
        public string PicSrc { get; set; }

        /// <summary>
        /// 图层数据格式
        /// </summary>
        public string PicData { get; set; }

        /// <summary>
        /// 整体数据是否我library标准
        /// </summary>
        public int IsStd { get; set; }

    }
    /// <summary>
    /// Printer upload body; it mirrors printerResponseEntity and adds owner fields.
    /// </summary>
    public class printerRequestEntity
    {
        /// <summary>
        /// 终端ID
        /// </summary>
        public string TerminalId { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 凭证id
        /// </summary>
        public string AccessKeyId { get; set; }

        /// <summary>
        /// 终端名称
        /// </summary>
        public string TerminalName { get; set; }

        /// <summary>
        /// 终端序列号
        /// </summary>
        public string TerminalSerialNumber { get; set; }

        /// <summary>
        /// 终端类型
        /// </summary>
        public string TerminalType { get; set; }

        /// <summary>
        /// 终端端口
        /// </summary>
        public string TerminalPort { get; set; }

        /// <summary>
        /// 终端IP
        /// </summary>
        public string TerminalIp { get; set; }

        /// <summary>
        /// 终端登入时间
        /// </summary>
        public string TerminalIoginTime { get; set; }

        /// <summary>
        /// 终端打印次数
        /// </summary>
        public string TerminalPrintCount { get; set; }

        /// <summary>
        /// 终端是否使用
        /// </summary>
        public int TerminalEnable { get; set; }




    }

    /// <summary>
    /// One print record. RecordTime is a string, so its format is set by whoever fills it, not
    /// checked here.
    /// </summary>
    public class printRecordRequestEntity
    {
        /// <summary>
        /// 打印记录ID
        /// </summary>
        public string RecordId { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 凭证id
        /// </summary>
        public string AccessKeyId { get; set; }

        /// <summary>
        /// 终端ID
        /// </summary>
        public string TerminalId { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public string RecordTime { get; set; }

        /// <summary>
        /// 记录数据
        /// </summary>
        public string RecordData { get; set; }




    }


}
