using System.Collections.Generic;

namespace BarCode
{
    /// <summary>
    /// UDI数据库接口的报文(UDIBarSetting发布用)，字段名与接口的JSON字段相同
    /// </summary>
    /// <summary>
    /// 连接接口的回复：只检查能否解析，内容不读
    /// </summary>
    public class UdiC_Connection_ack
    {
    }

    /// <summary>
    /// Request body for obtaining an access token. The credit code goes alongside the app
    /// credentials.
    /// </summary>
    public class UdiC_Token_req
    {
        public string appId { get; set; }
        public string appSecret { get; set; }
        /// <summary>
        /// 统一社会信用代码
        /// </summary>
        public string TYSHXYDM { get; set; }
    }

    public class UdiC_Token_ack
    {
        public string accessToken { get; set; }
        /// <summary>
        /// 取得token的日期 yyyyMMdd
        /// </summary>
        public string currentTime { get; set; }
    }

    /// <summary>
    /// 标识数据(上传格式：日期为字符串)
    /// </summary>
    public class UdiC_identifler_data
    {
        /// <summary>
        /// The date fields in this type are strings, not DateTime, so they must be formatted before
        /// upload.
        /// </summary>
        public string uploadType { get; set; }
        public string deviceRecordKey { get; set; }
        /// <summary>
        /// This value, paired with deviceRecordKey, is what comes back in UdiC_submit_data.
        /// </summary>
        public string ZXXSDYCPBS { get; set; }
        public int ZXXSDYZSYDYDSL { get; set; }
        public string SYDYCPBS { get; set; }
        public string CPBSBMTXMC { get; set; }
        public int SFYBTZJBS { get; set; }
        public int BTCPBSYZXXSDYCPBSSFYZ { get; set; }
        public string BTCPBS { get; set; }
        public string BSZT { get; set; }
        public int SFYZCBAYZ { get; set; }
        public string ZCBACPBS { get; set; }
        public string CPBSFBRQ { get; set; }
        public string CPMCTYMC { get; set; }
        public string SPMC { get; set; }
        public string GGXH { get; set; }
        public int SFWBLZTLCP { get; set; }
        public string CPMS { get; set; }
        public string CPHHHBH { get; set; }
        public int CPLX { get; set; }
        public string FLBM { get; set; }
        public string YFLBM { get; set; }
        public string YLQXZCRBARMC { get; set; }
        public string YLQXZCRBARYWMC { get; set; }
        public string TYSHXYDM { get; set; }
        public string ZCZBHHZBAPZBH { get; set; }
        /// <summary>
        /// HCHZSB is a byte while the other yes/no flags are int. Json serializes both as plain
        /// numbers.
        /// </summary>
        public byte HCHZSB { get; set; }
        public int SFBJWYCXSY { get; set; }
        public int SFWWJBZ { get; set; }
        public int SYQSFXYJXMJ { get; set; }
        public string MJFS { get; set; }
        public string YBBM { get; set; }
        public int CGZMRAQXGXX { get; set; }
        public List<UdiC_package_data> devicePackage { get; set; }
        public List<UdiC_storage_data> deviceStorage { get; set; }
        public string TSCCHCZTJ { get; set; }
        public List<UdiC_clinical_data> deviceClinical { get; set; }
        public string QTXXDWZLJ { get; set; }
        public string BGSM { get; set; }
        public string TSCCSM { get; set; }
        public int SCBSSFBHPH { get; set; }
        public int SCBSSFBHXLH { get; set; }
        public int SCBSSFBHSCRQ { get; set; }
        public int SCBSSFBHSXRQ { get; set; }
    }

    public class UdiC_package_data
    {
        public string BZCPBS { get; set; }
        public string BZNHXYJBZCPBS { get; set; }
        public int BZNHXYJCPBSSL { get; set; }
        public string CPBZJB { get; set; }
    }

    public class UdiC_storage_data
    {
        public string CCHCZTJ { get; set; }
        /// <summary>
        /// These are floats, so decimal text from the form loses precision when narrowed.
        /// </summary>
        public float ZDZ { get; set; }
        public float ZGZ { get; set; }
        public string JLDW { get; set; }
    }

    public class UdiC_clinical_data
    {
        public string LCSYCCLX { get; set; }
        public float CCZ { get; set; }
        public string CCDW { get; set; }
    }

    public class UdiC_save
    {
        public string accessToken { get; set; }
        /// <summary>
        /// dataSet is a list, so one save request can carry several records.
        /// </summary>
        public List<UdiC_identifler_data> dataSet { get; set; }
    }

    public class UdiC_save_ack
    {
        /// <summary>
        /// 存入备库成功的记录
        /// </summary>
        public List<UdiC_submit_data> successList { get; set; }
    }

    /// <summary>
    /// Shared by the save reply, the submit request and the M003 query reply, so changing it
    /// changes all three.
    /// </summary>
    public class UdiC_submit_data
    {
        public string deviceRecordKey { get; set; }
        public string ZXXSDYCPBS { get; set; }
    }

    public class UdiC_submit
    {
        public string accessToken { get; set; }
        public List<UdiC_submit_data> dataSet { get; set; }
    }

    /// <summary>
    /// 提交接口的回复：内容不读
    /// </summary>
    public class UdiC_submit_ack
    {
    }

    /// <summary>
    /// UDIC-M003 产品唯一标识的查询
    /// </summary>
    public class UdiCM003_Req
    {
        public string accessToken { get; set; }
        /// <summary>
        /// Selects which page of query results the server returns.
        /// </summary>
        public int currentPageNumber { get; set; }
        public string startTime { get; set; }
        public string endTime { get; set; }
        public string ZXXSDYCPBS { get; set; }
    }

    public class UdiCM003_Ack
    {
        public List<UdiCM003_Data> dataSet { get; set; }
    }

    public class UdiCM003_Data
    {
        public List<UdiC_submit_data> deviceInfo { get; set; }
    }
}
