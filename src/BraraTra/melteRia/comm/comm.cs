using Microsoft.Win32.SafeHandles;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BraraTra.melteRia.RequsetEntity;
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Web;

namespace BraraTra.melteRia.comm
{
    /// <summary>
    /// Wraps one synthesizer and one recognizer for the life of the instance; settings made on
    /// speech persist between calls.
    /// </summary>
    public class speech_dorreria
    {
        /// <summary>
        /// Created with the instance using the default recognizer, so constructing this class needs
        /// a speech recognizer installed on the machine.
        /// </summary>
        private SpeechRecognitionEngine recEngine = new SpeechRecognitionEngine();  //识别
        /// <summary>
        /// Shared by read, pause and resume; SpeechVideo_Record uses its own instance instead.
        /// </summary>
        private SpeechSynthesizer speech = new SpeechSynthesizer();  //合成
        /// <summary>
        /// 语音播报
        /// </summary>
        /// <param name="rate">语速(-10~10)</param>
        /// <param name="volume">音量(0~100)</param>
        /// <param name="speektext">播报内容</param>
        public void SpeechVideo_Read(int rate, int volume, string speektext)
        {
            //语速
            speech.Rate = rate;
            //音量
            speech.Volume = volume;
            //读取内容
            speech.SpeakAsync(speektext);
        }
        /// <summary>
        /// 语音录制
        /// </summary>
        /// <param name="rate">语速(-10~10)</param>
        /// <param name="volume">音量(0~100)</param>
        /// <param name="recordtext">录制内容</param>
        /// <param name="filepath">保存文件地址</param>
        public void SpeechVideo_Record(int rate, int volume, string recordtext, string filepath)
        {
            // A separate synthesizer so writing a file does not disturb the shared one, which may
            // be speaking, paused or set to another rate.
            System.Speech.Synthesis.SpeechSynthesizer reader = new System.Speech.Synthesis.SpeechSynthesizer();
            // Rate accepts -10 to 10; a value outside that makes the setter throw.
            reader.Rate = rate;
            // Volume accepts 0 to 100; a value outside that makes the setter throw.
            reader.Volume = volume;
            //保存录音文件
            string path = filepath; //直接输出wav      
            // Creates or overwrites the wave file at the path; an invalid path or a locked file
            // throws here, before anything is spoken.
            reader.SetOutputToWaveFile(path);
            // Speak blocks until all the text is rendered, so the file is complete when this line
            // returns.
            reader.Speak(recordtext);
            // Redirecting output releases the wave file so other code can open it.
            reader.SetOutputToDefaultAudioDevice();
        }
        /// <summary>
        /// 暂止
        /// </summary>
        public void SpeechVideo_Pause()
        {

            // Pauses the shared synthesizer only; a file being written by SpeechVideo_Record is
            // not affected.
            speech.Pause();
        }
        /// <summary>
        /// 继续
        /// </summary>
        public void SpeechVideo_Contine()
        {

            // Resumes from where Pause stopped; calling it without a prior pause leaves playback
            // as it is.
            speech.Resume();
        }
        //语音采集
        /// <summary>
        /// 语音采集测试
        /// </summary>
        public void recEngine_Speech_RecordCheck()
        {
            //1.创建语法创建器
            Choices ch = new Choices();
            //追加语义
            ch.Add(new string[] { "name", "age" });
            //创建句子
            GrammarBuilder gb = new GrammarBuilder();
            // The grammar takes exactly one word from the two choices, so only "name" or "age" can
            // be recognized.
            gb.Append(ch);
            //设定阅读器
            Grammar gr = new Grammar(gb);
            //加载语法
            recEngine.LoadGrammarAsync(gr);
            //设置本地默认音频
            recEngine.SetInputToDefaultAudioDevice();
            //识别录音
            recEngine.RecognizeAsync(RecognizeMode.Multiple);

            // Each call adds the handler again, so calling this method twice makes every result
            // run the handler twice.
            recEngine.SpeechRecognized += recEngine_SpeechRecognized;

        }
        //识别录音内容
        public void recEngine_SpeechRecognized(object sender, SpeechRecognizedEventArgs e)
        {
            // The text is always one of the grammar words, because the loaded grammar allows
            // nothing else.
            string s = e.Result.Text;

            // The match is case-sensitive and must equal the grammar words exactly.
            switch (s)
            {
                // Recognized "name"; no action is attached.
                case "name":
                    break;
                // Recognized "age"; no action is attached.
                case "age":
                    break;
                // Only reached if the grammar gains more words.
                default:
                    break;
            }
        }
    }
    /// <summary>
    /// Static helper that hands out ids through the SnowflakeId type.
    /// </summary>
    public static class PubId
    {
        /// <summary>
        /// Built on the first read of the property below and shared by all later reads.
        /// </summary>
        private static SnowflakeId _snowflake;

        private static readonly object _snowflakeLock = new object();

        /// <summary>
        /// Reading this property has side effects: each read returns a new id from the shared
        /// generator, so read it once per id needed.
        /// </summary>
        public static long SnowflakeId
        {
            // Any two reads give two different calls, so do not use it in comparisons or in a
            // debugger watch expecting a stable value.
            get
            {
                lock (_snowflakeLock)
                {
                    // The argument 1 is passed once; its meaning is defined in SnowflakeId.
                    if (_snowflake == null)
                        _snowflake = new SnowflakeId(1);
                    // Returns a single id from the shared generator.
                    return _snowflake.CreateId();
                }
            }
        }
    }
    /// <summary>
    /// 获取访问者IP、域名、邮箱、手机号等信息
    /// </summary>
    public class VisitorInfo
    {
        /// <summary>
        /// New visitors start with CreateDate at local time and IsDel at 1.
        /// </summary>
        public VisitorInfo()
        {
            // Local time, not UTC, so values from machines in other time zones do not line up
            // directly.
            this.CreateDate = System.DateTime.Now;
            // Sets IsDel to 1, which the field comment describes as deleted; callers wanting 0
            // must set it after construction.
            this.IsDel = Convert.ToByte("1");
        }
        /// <summary>
        /// 访者ID
        /// </summary>		
        public string VisitorInfoId { get; set; }

        /// <summary>
        /// IP
        /// </summary>		
        public string VisitorInfoIP { get; set; }

        /// <summary>
        /// 当天使用次数(每天最多5次）
        /// </summary>		
        public int VisitorInfoCount { get; set; }
        /// <summary>
        /// 最后使用时间
        /// </summary>		
        public DateTime VisitorInfoLastTime { get; set; }
        /// <summary>
        /// 用户账号
        /// </summary>		
        public string VisitorInfoPhone { get; set; }
        /// <summary>
        /// 账号状态
        /// </summary>		
        public byte VisitorInfoStatus { get; set; }
        /// <summary>
        /// 是否删除：0表示可用；1表示删除
        /// </summary>		
        public byte IsDel { get; set; }
        /// <summary>
        /// 添加人
        /// </summary>		
        public string CreateBy { get; set; }
        /// <summary>
        /// 添加日期
        /// </summary>		
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// ModifiedBy
        /// </summary>		
        public string ModifiedBy { get; set; }
        /// <summary>
        /// ModifiedDate
        /// </summary>		
        public DateTime? ModifiedDate { get; set; }

    }
    /// <summary>
    /// 请求记录
    /// </summary>
    public class VisitorRecord
    {
        /// <summary>
        /// New records start with CreateDate at local time and IsDel at 1.
        /// </summary>
        public VisitorRecord()
        {
            // Local machine time, not UTC.
            this.CreateDate = System.DateTime.Now;
            // Sets IsDel to 1; set it explicitly after construction when another value is needed.
            this.IsDel = Convert.ToByte("1");
        }

        /// <summary>
        /// 记录ID
        /// </summary>		
        public string RecordId { get; set; }

        /// <summary>
        /// AK
        /// </summary>		
        public string AccessKeyId { get; set; }

        /// <summary>
        /// IP
        /// </summary>		
        public string RecordIP { get; set; }
        /// <summary>
        /// 查询条码
        /// </summary>		
        public string RecordBarCode { get; set; }
        /// <summary>
        /// 识别类型
        /// </summary>		
        public byte RecordType { get; set; }
        /// <summary>
        /// 操作结果
        /// </summary>		
        public byte QueryStatus { get; set; }
        /// <summary>
        /// OSName
        /// </summary>		
        public string OSName { get; set; }

        /// <summary>
        /// BrowserName
        /// </summary>		
        public string BrowserName { get; set; }
        /// <summary>
        /// 是否删除：0表示可用；1表示删除
        /// </summary>		
        public byte IsDel { get; set; }
        /// <summary>
        /// 添加人
        /// </summary>		
        public string CreateBy { get; set; }
        /// <summary>
        /// 添加日期
        /// </summary>		
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// ModifiedBy
        /// </summary>		
        public string ModifiedBy { get; set; }
        /// <summary>
        /// ModifiedDate
        /// </summary>		
        public DateTime? ModifiedDate { get; set; }
    }
    /// <summary>
    /// GS1访问凭证
    /// </summary>
    public class Gs1Access
    {
        /// <summary>
        /// A new credential starts with CreateDate at local time and IsDel at 1.
        /// </summary>
        public Gs1Access()
        {
            // Local machine time. ValidityPeriod is not set and stays DateTime.MinValue until
            // assigned.
            this.CreateDate = System.DateTime.Now;
            // Sets IsDel to 1; change it after construction if another value is needed.
            this.IsDel = Convert.ToByte("1");
        }

        /// <summary>
        /// 接口访问凭证AccessKeyId
        /// </summary>		
        public string AccessKeyId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>		
        public string AccessName { get; set; }
        /// <summary>
        /// 请求次数
        /// </summary>		
        public int AccessInquiriesNumber { get; set; }
        /// <summary>
        /// 最后请求时间
        /// </summary>		
        public DateTime VisitorInfoLastTime { get; set; }
        /// <summary>
        /// ak 域名  测试、运行
        /// </summary>		
        public string AccessDomain { get; set; }
        /// <summary>
        /// 接口访问凭证AccessSecret
        /// </summary>		
        public string AccessSecret { get; set; }
        /// <summary>
        /// AK查询接口
        /// </summary>		
        public byte AccessAction { get; set; }
        /// <summary>
        /// AK查询接口支持的请求方法
        /// </summary>		
        public byte AccessMethod { get; set; }
        /// <summary>
        /// AK查询付费类型
        /// </summary>		
        public byte AccessPayment { get; set; }
        /// <summary>
        /// 接口累计可用总调用次数
        /// </summary>		
        public int AccessTotalCount { get; set; }
        /// <summary>
        /// 接口累计已使用调用次数
        /// </summary>		
        public int AccessUsedCount { get; set; }
        /// <summary>
        /// 使用有效期
        /// </summary>		
        public DateTime ValidityPeriod { get; set; }
        /// <summary>
        /// 是否删除：0表示可用；1表示删除
        /// </summary>		
        public byte IsDel { get; set; }
        /// <summary>
        /// 添加人
        /// </summary>		
        public string CreateBy { get; set; }
        /// <summary>
        /// 添加日期
        /// </summary>		
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// ModifiedBy
        /// </summary>		
        public string ModifiedBy { get; set; }
        /// <summary>
        /// ModifiedDate
        /// </summary>		
        public DateTime? ModifiedDate { get; set; }
    }
    /// <summary>
    /// 区域
    /// </summary>
    public class Zoom
    {
        /// <summary>
        /// A new zone starts with CreateDate at local time and IsDel at 1.
        /// </summary>
        public Zoom()
        {
            // Local machine time, not UTC.
            this.CreateDate = System.DateTime.Now;
            // Sets IsDel to 1; ZoomCode is a string, so the 0-99 range in its comment is not
            // enforced.
            this.IsDel = Convert.ToByte("1");
        }

        /// <summary>
        /// 区域ID
        /// </summary>		
        public string ZoomId { get; set; }

        /// <summary>
        /// 区域编码(0-99)
        /// </summary>		
        public string ZoomCode { get; set; }

        /// <summary>
        /// 区域名称
        /// </summary>		
        public string ZoomName { get; set; }
        /// <summary>
        /// 是否删除：0表示可用；1表示删除
        /// </summary>		
        public byte IsDel { get; set; }
        /// <summary>
        /// 添加人
        /// </summary>		
        public string CreateBy { get; set; }
        /// <summary>
        /// 添加日期
        /// </summary>		
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// ModifiedBy
        /// </summary>		
        public string ModifiedBy { get; set; }
        /// <summary>
        /// ModifiedDate
        /// </summary>		
        public DateTime? ModifiedDate { get; set; }
    }
    /// <summary>
    /// 主体表（主体数据GS1官方）
    /// </summary>
    public class Sb
    {
        /// <summary>
        /// A new owner row starts with CreateDate at local time and IsDel at 1; its dates are kept
        /// as strings.
        /// </summary>
        public Sb()
        {
            // Local machine time, not UTC.
            this.CreateDate = System.DateTime.Now;
            // Sets IsDel to 1; set it explicitly after construction when needed.
            this.IsDel = Convert.ToByte("1");
        }

        /// <summary>
        /// 国标识体系标识ID
        /// </summary>		
        public string SbId { get; set; }

        /// <summary>
        /// 主体GS1编码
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
        /// 登记机构编码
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
        /// <summary>
        /// 是否删除：0表示可用；1表示删除
        /// </summary>		
        public byte IsDel { get; set; }
        /// <summary>
        /// 添加人
        /// </summary>		
        public string CreateBy { get; set; }
        /// <summary>
        /// 添加日期
        /// </summary>		
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// ModifiedBy
        /// </summary>		
        public string ModifiedBy { get; set; }
        /// <summary>
        /// ModifiedDate
        /// </summary>		
        public DateTime? ModifiedDate { get; set; }
    }
    /// <summary>
    /// 标识企业登记标识符（官方数据表）
    /// </summary>
    public class Sb_Reg
    {
        /// <summary>
        /// A new registration starts with CreateDate at local time and IsDel at 1.
        /// </summary>
        public Sb_Reg()
        {
            // Local machine time, not UTC.
            this.CreateDate = System.DateTime.Now;
            // Sets IsDel to 1; set it explicitly after construction when needed.
            this.IsDel = Convert.ToByte("1");
        }

        /// <summary>
        /// 主体标识登记ID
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
        /// <summary>
        /// 是否删除：0表示可用；1表示删除
        /// </summary>		
        public byte IsDel { get; set; }
        /// <summary>
        /// 添加人
        /// </summary>		
        public string CreateBy { get; set; }
        /// <summary>
        /// 添加日期
        /// </summary>		
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// ModifiedBy
        /// </summary>		
        public string ModifiedBy { get; set; }
        /// <summary>
        /// ModifiedDate
        /// </summary>		
        public DateTime? ModifiedDate { get; set; }
    }
    /// <summary>
    /// 企业表
    /// </summary>
    public class Firm
    {
        /// <summary>
        /// A new company starts with CreateDate at local time and IsDel at 1. The founding date is
        /// a string, so no date check happens.
        /// </summary>
        public Firm()
        {
            // Local machine time, not UTC.
            this.CreateDate = System.DateTime.Now;
            // Sets IsDel to 1; set it explicitly after construction when needed.
            this.IsDel = Convert.ToByte("1");
        }

        /// <summary>
        /// 企业ID
        /// </summary>		
        public string FirmId { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>		
        public string FirmName { get; set; }

        /// <summary>
        /// 注册地
        /// </summary>		
        public string FirmRegAddr { get; set; }

        /// <summary>
        /// 企业邮编
        /// </summary>		
        public string FirmPostCode { get; set; }

        /// <summary>
        /// 办公地址
        /// </summary>		
        public string FirmOfficeAddr { get; set; }

        /// <summary>
        /// 行政区域代码
        /// </summary>		
        public string FirmAreaNo { get; set; }

        /// <summary>
        /// 统一社会信用代码（营业执照码）
        /// </summary>		
        public string FirmCertNo { get; set; }

        /// <summary>
        /// 经济类型
        /// </summary>		
        public string FirmRegCoin { get; set; }

        /// <summary>
        /// 企业类型
        /// </summary>		
        public string FirmType { get; set; }

        /// <summary>
        /// 法人姓名
        /// </summary>		
        public string FirmLegal { get; set; }

        /// <summary>
        /// 法人手机号
        /// </summary>		
        public string FirmLegalMp { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>		
        public string FirmContactMan { get; set; }

        /// <summary>
        /// 联系人电话
        /// </summary>		
        public string FirmContactMp { get; set; }

        /// <summary>
        /// 企业邮箱
        /// </summary>		
        public string FirmEmail { get; set; }

        /// <summary>
        /// 企业官方网站
        /// </summary>		
        public string FirmWebSite { get; set; }

        /// <summary>
        /// 成立日期
        /// </summary>		
        public string FirmPassDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>		
        public string FirmSnCode { get; set; }
        /// <summary>
        /// 是否删除：0表示可用；1表示删除
        /// </summary>		
        public byte IsDel { get; set; }
        /// <summary>
        /// 添加人
        /// </summary>		
        public string CreateBy { get; set; }
        /// <summary>
        /// 添加日期
        /// </summary>		
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// ModifiedBy
        /// </summary>		
        public string ModifiedBy { get; set; }
        /// <summary>
        /// ModifiedDate
        /// </summary>		
        public DateTime? ModifiedDate { get; set; }
    }
    /// <summary>
    /// 物料表
    /// </summary>
    public class Product
    {
        /// <summary>
        /// A new product starts with CreateDate at local time and IsDel at 1. Price and shelf life
        /// are strings, so parsing falls to the caller.
        /// </summary>
        public Product()
        {
            // Local machine time, not UTC.
            this.CreateDate = System.DateTime.Now;
            // Sets IsDel to 1; set it explicitly after construction when needed.
            this.IsDel = Convert.ToByte("1");
        }

        /// <summary>
        /// 物料ID
        /// </summary>		
        public string ProductId { get; set; }

        /// <summary>
        /// 物料SKU
        /// </summary>		
        public string ProductCode { get; set; }

        /// <summary>
        /// 物料厂家名称
        /// </summary>		
        public string ProductFirmName { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>		
        public string ProductName { get; set; }

        /// <summary>
        /// 物料规格
        /// </summary>		
        public string ProductSpecifications { get; set; }

        /// <summary>
        /// 物料品牌
        /// </summary>		
        public string ProductBrand { get; set; }

        /// <summary>
        /// 物料包装形式
        /// </summary>		
        public string ProductPackagngForm { get; set; }

        /// <summary>
        /// 物料归属产地
        /// </summary>		
        public string ProductAreaCode { get; set; }

        /// <summary>
        /// 物料保质时间
        /// </summary>		
        public string ProductTime { get; set; }

        /// <summary>
        /// 办公地址
        /// </summary>		
        public string ProductAddress { get; set; }

        /// <summary>
        /// 我企业国别
        /// </summary>		
        public string ProductContry { get; set; }

        /// <summary>
        /// 物料销售价格
        /// </summary>		
        public string ProductPrice { get; set; }
        /// <summary>
        /// 是否删除：0表示可用；1表示删除
        /// </summary>		
        public byte IsDel { get; set; }
        /// <summary>
        /// 添加人
        /// </summary>		
        public string CreateBy { get; set; }
        /// <summary>
        /// 添加日期
        /// </summary>		
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// ModifiedBy
        /// </summary>		
        public string ModifiedBy { get; set; }
        /// <summary>
        /// ModifiedDate
        /// </summary>		
        public DateTime? ModifiedDate { get; set; }
    }
    /// <summary>
    /// 标识体系对外的标识
    /// </summary>
    public class SbOut
    {
        /// <summary>
        /// 主体GS1编码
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
        /// 登记机构编码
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
    /// 标识企业登记标识符
    /// </summary>
    public class SbRegOut
    {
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
    /// 物料表
    /// </summary>
    public class ProductStdOut
    {      /// <summary>
           /// 物料SKU
           /// </summary>		
        public string ProductCode { get; set; }

        /// <summary>
        /// 物料厂家名称
        /// </summary>		
        public string ProductFirmName { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>		
        public string ProductName { get; set; }

        /// <summary>
        /// 物料规格
        /// </summary>		
        public string ProductSpecifications { get; set; }

        /// <summary>
        /// 物料品牌
        /// </summary>		
        public string ProductBrand { get; set; }

        /// <summary>
        /// 物料包装形式
        /// </summary>		
        public string ProductPackagngForm { get; set; }


        /// <summary>
        /// 物料保质时间
        /// </summary>		
        public string ProductTime { get; set; }

        /// <summary>
        /// 办公地址
        /// </summary>		
        public string ProductAddress { get; set; }

        /// <summary>
        /// 我企业国别
        /// </summary>		
        public string ProductContry { get; set; }

        /// <summary>
        /// 物料销售价格
        /// </summary>		
        public string ProductPrice { get; set; }
    }
    /// <summary>
    /// 详情表
    /// </summary>
    public class DetailStdOut
    {
        /// <summary>
        /// 详情ID
        /// </summary>		
        public string DetailId { get; set; }

        /// <summary>
        /// 订单ID
        /// </summary>		
        public string OrderId { get; set; }

        /// <summary>
        /// 批次Code
        /// </summary>		
        public string DetailCode { get; set; }

        /// <summary>
        /// 物料SKU
        /// </summary>		
        public string DetailProductCode { get; set; }

        /// <summary>
        /// 全宗号,内设机构号,件段号,盒号,（保留字段）
        /// </summary>		
        public string DetailCheckPosition { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>		
        public string DetailProductName { get; set; }

        /// <summary>
        /// 物料规格
        /// </summary>		
        public string DetailSpecifications { get; set; }

        /// <summary>
        /// 物料包装形式
        /// </summary>		
        public string DetailPackagngForm { get; set; }

        /// <summary>
        /// 物料品牌
        /// </summary>		
        public string DetailProductBrand { get; set; }
    }
    /// <summary>
    /// 单品流水表缓存结果
    /// </summary>
    public class ItemDetailOut
    {
        /// <summary>
        /// 单品流水ID
        /// </summary>		
        public string ItemId { get; set; }
        /// <summary>
        /// 批次ID
        /// </summary>		
        public string LotId { get; set; }

        /// <summary>
        /// 产品状态
        /// </summary>		
        public byte ItemStatus { get; set; }
        /// <summary>
        /// 生产厂家
        /// </summary>		
        public string LotFirmName { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>		
        public string LotProductCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>		
        public string LotProductName { get; set; }

        /// <summary>
        /// 商品规格
        /// </summary>		
        public string LotSpecifications { get; set; }

        /// <summary>
        /// 商品包装形式
        /// </summary>		
        public string LotPackagngForm { get; set; }

        /// <summary>
        /// 商品品牌
        /// </summary>		
        public string LotProductBrand { get; set; }

        /// <summary>
        /// 实际批号
        /// </summary>		
        public string LotNumber { get; set; }

        /// <summary>
        /// 批量总数
        /// </summary>		
        public int LotCount { get; set; }

        /// <summary>
        /// qc
        /// </summary>		
        public string LotQC { get; set; }

        /// <summary>
        /// 采购单编号
        /// </summary>		
        public string LotQSNumber { get; set; }

        /// <summary>
        /// 保质期
        /// </summary>		
        public int LotValidityDay { get; set; }

        /// <summary>
        /// 出产日期
        /// </summary>		
        public DateTime? LotManufactureDate { get; set; }
        /// <summary>
        /// 委托代工商
        /// </summary>		
        public string LotOEM { get; set; }

        /// <summary>
        /// 销售商
        /// </summary>		
        public string LotSalesCompany { get; set; }

        /// <summary>
        /// 检验报告
        /// </summary>		
        public string LotTestReport { get; set; }
        /// <summary>
        /// 所有追溯详情
        /// </summary>		
        public List<QueryRecord> QueryRecordList { get; set; }
        /// <summary>
        /// 备注
        /// </summary>		
        public string Remark { get; set; }
    }
    /// <summary>
    /// 单品流水表缓存结果
    /// </summary>
    public class QueryRecord
    {
        /// <summary>
        /// 单品流水ID
        /// </summary>		
        public string ItemId { get; set; }
        /// <summary>
        /// IP
        /// </summary>		
        public string RecordIP { get; set; }
        /// <summary>
        /// OSName
        /// </summary>		
        public string OSName { get; set; }

        /// <summary>
        /// BrowserName
        /// </summary>		
        public string BrowserName { get; set; }
        /// <summary>
        /// 添加日期
        /// </summary>		
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// 省市区
        /// </summary>		
        public string VisitorInfoAddress { get; set; }
    }
    /// <summary>
    /// 单品流水表主要结果
    /// </summary>
    public class ItemStdOut
    {
        /// <summary>
        /// 单品流水ID
        /// </summary>		
        public string ItemId { get; set; }
        /// <summary>
        /// 批次ID
        /// </summary>		
        public string LotId { get; set; }

        /// <summary>
        /// 产品状态
        /// </summary>		
        public byte ItemStatus { get; set; }
        /// <summary>
        /// 备注
        /// </summary>		
        public string Remark { get; set; }
    }
    /// <summary>
    /// 模板表
    /// </summary>
    public class Gs1_template
    {
        /// <summary>
        /// Same defaults as the other tables, set in the opposite order; the order makes no
        /// difference here.
        /// </summary>
        public Gs1_template()
        {
            // Sets IsDel to 1. IsStd keeps its default of 0, which the field comment defines as
            // custom data.
            this.IsDel = Convert.ToByte("1");
            // Local machine time, not UTC.
            this.CreateDate = System.DateTime.Now;
        }

        /// <summary>
        /// 模板ID,用于生成批次使用
        /// </summary>		
        public string TemplateId { get; set; }

        /// <summary>
        /// 模板编码
        /// </summary>		
        public string TemplateCode { get; set; }

        /// <summary>
        /// 模板关键字
        /// </summary>		
        public string TemplateKeyWords { get; set; }

        /// <summary>
        /// 模板高度
        /// </summary>		
        public string TemplateHeight { get; set; }

        /// <summary>
        /// 模板宽度
        /// </summary>		
        public string TemplateWidth { get; set; }

        /// <summary>
        /// 模板背景
        /// </summary>		
        public string TemplateBg { get; set; }

        /// <summary>
        /// 默认服务
        /// </summary>		
        public string TemplateSb { get; set; }

        /// <summary>
        /// 模板数据包含内容（可打印数据），json
        /// </summary>		
        public string TemplateData { get; set; }

        /// <summary>
        /// 是否标示/自定义数据：0表示自定义数据，1表示标准数据
        /// </summary>		
        public byte IsStd { get; set; }
        /// <summary>
        /// 是否删除：0表示可用；1表示删除
        /// </summary>		
        public byte IsDel { get; set; }

        /// <summary>
        /// 备注
        /// </summary>		
        public string Remark { get; set; }

        /// <summary>
        /// 添加人
        /// </summary>		
        public string CreateBy { get; set; }
        /// <summary>
        /// 添加日期
        /// </summary>		
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// ModifiedBy
        /// </summary>		
        public string ModifiedBy { get; set; }
        /// <summary>
        /// ModifiedDate
        /// </summary>		
        public DateTime? ModifiedDate { get; set; }
    }
    /// <summary>
    /// 应该对外的标识属性体
    /// </summary>
    public class FirmOut
    {
        /// <summary>
        /// 公司名称
        /// </summary>		
        public string FirmName { get; set; }

        /// <summary>
        /// 注册地
        /// </summary>		
        public string FirmRegAddr { get; set; }

        /// <summary>
        /// 企业邮编
        /// </summary>		
        public string FirmPostCode { get; set; }

        /// <summary>
        /// 办公地址
        /// </summary>		
        public string FirmOfficeAddr { get; set; }

        /// <summary>
        /// 行政区域代码
        /// </summary>		
        public string FirmAreaNo { get; set; }

        /// <summary>
        /// 统一社会信用代码（营业执照码）
        /// </summary>		
        public string FirmCertNo { get; set; }

        /// <summary>
        /// 经济类型
        /// </summary>		
        public string FirmRegCoin { get; set; }

        /// <summary>
        /// 企业类型
        /// </summary>		
        public string FirmType { get; set; }

        /// <summary>
        /// 法人姓名
        /// </summary>		
        public string FirmLegal { get; set; }

        /// <summary>
        /// 法人手机号
        /// </summary>		
        public string FirmLegalMp { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>		
        public string FirmContactMan { get; set; }

        /// <summary>
        /// 联系人电话
        /// </summary>		
        public string FirmContactMp { get; set; }

        /// <summary>
        /// 企业邮箱
        /// </summary>		
        public string FirmEmail { get; set; }

        /// <summary>
        /// 企业官方网站
        /// </summary>		
        public string FirmWebSite { get; set; }

        /// <summary>
        /// 成立日期
        /// </summary>		
        public string FirmPassDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>		
        public string FirmSnCode { get; set; }
    }
}
