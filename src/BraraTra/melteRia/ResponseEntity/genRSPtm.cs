using System;
using System.Collections.Generic;

namespace BraraTra.melteRia.ResponseEntity
{
    /// <summary>
    /// synResponseEntity 的摘要说明
    /// </summary>
    public class synResponseEntity
    {
        //用户ID
        public string UserId { get; set; }
        ///用户名
        public string UserName { get; set; }
        ///登录密码
        public string Pwd { get; set; }
               ///昵称
        public string UserNickname { get; set; }
               ///手机号
        public string Tel { get; set; }
               ///上次登录时间（一周内有效）
        public DateTime LoginDate { get; set; }
               ///上次登录地点
        public string LoginIp { get; set; }
               ///累计登录次数
        public int LoginTime { get; set; }
               ///账户是否启用
        public byte IsEabled { get; set; }
               ///是否买会员
        public byte IsMember { get; set; }
               ///会员到期日期
        public DateTime MemberDate { get; set; }
               ///会员积分
        public int Points { get; set; }
               ///备注
        public string Remark { get; set; }
               ///接口访问凭证AccessKeyId
        public string AccessKeyId { get; set; }
               ///接口访问凭证AccessSecret
        public string AccessSecret { get; set; }
               ///接口请求次数
        public int AccessInquiriesNumber { get; set; }
               ///接口累计可用总调用次数
        public int AccessTotalCount { get; set; }
               ///接口累计已使用调用次数
        public int AccessUsedCount { get; set; }
               ///使用有效期
        public DateTime ValidityPeriod { get; set; }
               ///可租存储空间总量
        public int SpaceTotal { get; set; }
               ///已使用存储空间
        public int UsedSpace { get; set; }
    }

    /// <summary>
    /// Holds the price lookup reply; priceResult arrives as text, so any numeric parsing happens in
    /// the caller.
    /// </summary>
    public class priceResponseEntity
    {
        //价格结果
        public string priceResult { get; set; }
    }

    /// <summary>
    /// One traced item together with its batch data. Property names are the JSON keys, so renaming
    /// one breaks mapping from the service reply.
    /// </summary>
    public class ItemResponseEntity
    {
        //产品ID
        public string ItemId { get; set; }
        //批次ID
        public string LotId { get; set; }
        //产品状态
        public byte ItemStatus { get; set; }
        //RFID标签TID/EPC
        public string RfidTidEpc { get; set; }
        //生产厂家
        public string LotFirmName { get; set; }
        //商品条码
        public string LotProductCode { get; set; }
        //商品名称
        public string LotProductName { get; set; }
        //商品规格
        public string LotSpecifications { get; set; }
        //商品包装形式
        public string LotPackagngForm { get; set; }
        //商品品牌
        public string LotProductBrand { get; set; }
        //实际批号
        public string LotNumber { get; set; }
        //批量总数
        public int LotCount { get; set; }
        //qc
        public string LotQC { get; set; }
        //采购单编号
        public string LotQSNumber { get; set; }
        //保质期
        public int LotValidityDay { get; set; }
        //出产日期
        public DateTime? LotManufactureDate { get; set; }
        //委托代工商
        public string LotOEM { get; set; }
        //销售商
        public string LotSalesCompany { get; set; }
        //检验报告
        public string LotTestReport { get; set; }
        //追溯详情
        public List<comm.QueryRecord> QueryRecordList { get; set; }
        //备注
        public string Remark { get; set; }


    }

    /// <summary>
    /// Identification owner record as the service returns it. Every field is a string, dates
    /// included, so no date parsing or validation happens on deserialization.
    /// </summary>
    public class sbResponseEntity
    {
        /// <summary>
        /// No description is given for this key; it carries the same name as the GS1 code field in
        /// the registration classes below.
        /// </summary>
        public string SbRegCode { get; set; }
        /// <summary>
        /// 主体标识码
        /// </summary>
        public string SbInternalClassify { get; set; }
        /// <summary>
        /// 登记日期
        /// </summary>
        public string SbRegDate { get; set; }
        /// <summary>
        /// 标识所有者名称
        /// </summary>
        public string SbName { get; set; }
        /// <summary>
        /// 标识所有者类型
        /// </summary>
        public string SbType { get; set; }
        /// <summary>
        /// 标识代表企业编码
        /// </summary>
        public string AgentCode { get; set; }
        /// <summary>
        /// 首次发证企业编码
        /// </summary>
        public string FirstInstanceCode { get; set; }
        /// <summary>
        /// 首次发证日期
        /// </summary>
        public string FirstInstanceDate { get; set; }
        /// <summary>
        /// 现登记机构编码（登记表体中含有编码为64的项，对应值为“交易校验位”）
        /// </summary>
        public string RegInstanceCode { get; set; }
        /// <summary>
        /// 现登记日期（登记表体中含有编码为64的项，对应值为“交易校验码”）
        /// </summary>
        public string RegInstanceDate { get; set; }
    }

    /// <summary>
    /// Registration identifier of an identification owner, the reply form of Sb_Reg without the
    /// bookkeeping columns.
    /// </summary>
    public class sbregResponseEntity
    {
        /// <summary>
        /// Row id of the registration; SbRegCode below is the separate GS1 code.
        /// </summary>
        public string SbRegId { get; set; }
        /// <summary>
        /// 主体GS1编码
        /// </summary>
        public string SbRegCode { get; set; }

        /// <summary>
        /// 主体标识码
        /// </summary>
        public string SbInternalClassify { get; set; }
        /// <summary>
        /// 标识所有者名称
        /// </summary>
        public string SbRegName { get; set; }
        /// <summary>
        /// 企业地址
        /// </summary>
        public string SbRegAddress { get; set; }
        /// <summary>
        /// 企业名称英文名
        /// </summary>
        public string SbRegNameEN { get; set; }
        /// <summary>
        /// 英文地址
        /// </summary>
        public string SbRegAddressEN { get; set; }

    }





        /// <summary>
        /// IP lookup reply. Latitude and longitude stay strings, so a caller doing arithmetic must
        /// parse them and handle empty values.
        /// </summary>
        public class ipResponseEntity
    {
        /// <summary>
        /// 获取到的IP
        /// </summary>
        public string IP { get; set; }
        /// <summary>
        /// IP 归属地文字
        /// </summary>
        public string IPAddress { get; set; }
        /// <summary>
        /// IP 归属地城市等级
        /// </summary>
        public string IPCityLevel { get; set; }
        /// <summary>
        /// IP 归属地城市编码
        /// </summary>
        public string IPCityCode { get; set; }
        /// <summary>
        /// IP 归属地运营商
        /// </summary>
        public string IPNet { get; set; }
        /// <summary>
        /// IP 归属地纬度
        /// </summary>
        public string IPLat { get; set; }
        /// <summary>
        /// IP 归属地经度
        /// </summary>
        public string IPLng { get; set; }

    }

    /// <summary>
    /// Label template as listed by the service. IsStd and ReadOnly are ints here, while the
    /// template model in comm uses a byte for IsStd.
    /// </summary>
    public class tagResponseEntity
    {
        /// <summary>
        /// Template id; tagRequsetEntity sends the same value back as TagId when a template is
        /// uploaded or changed.
        /// </summary>
        public string TagId { get; set; }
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
    /// Upload acknowledgement; the outcome is a plain string and the shown code defines no success
    /// values.
    /// </summary>
    public class tagUploadResponseEntity
    {
        //上传结果
        public string tagUploadResult { get; set; }
    }

    /// <summary>
    /// Image layer record. Property names are lowercase-first, unlike picRequsetEntity, so mapping
    /// relies on JSON property matching that ignores case.
    /// </summary>
    public class picResponseEntity
    {
        /// <summary>
        /// Layer id; it pairs with PicId on the request side.
        /// </summary>
        public string picId { get; set; }

        /// <summary>
        /// 图层名称
        /// </summary>
        public string picName { get; set; }


        /// <summary>
        /// 图谱类型
        /// </summary>
        public string picType { get; set; }

        /// <summary>
        /// 图层关键描述词
        /// </summary>
        public string picKeyWords { get; set; }

        /// <summary>
        /// 图层资源
        /// </summary>
        public string picSrc { get; set; }

        /// <summary>
        /// 图层数据格式
        /// </summary>
        public string picData { get; set; }

        /// <summary>
        /// 整体数据是否我library标准
        /// </summary>
        public int IsStd { get; set; }

    }

    /// <summary>
    /// Layer upload acknowledgement carried as a single string.
    /// </summary>
    public class picUploadResponseEntity
    {
        //上传结果
        public string picUploadResult { get; set; }
    }

    /// <summary>
    /// Printer terminal record. Login time and print count arrive as strings, so sorting or summing
    /// them needs parsing first; only TerminalEnable is numeric.
    /// </summary>
    public class printerResponseEntity
    {
        /// <summary>
        /// 终端ID
        /// </summary>
        public string TerminalId { get; set; }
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
    /// Printer upload acknowledgement carried as a single string.
    /// </summary>
    public class printerUploadResponseEntity
    {
        //上传结果
        public string printerUploadResult { get; set; }
    }
    /// <summary>
    /// Print record upload acknowledgement carried as a single string.
    /// </summary>
    public class printRecordUploadResponseEntity
    {
        //上传结果
        public string printRecordUploadResult { get; set; }
    }

}
