using System;

namespace BraraTra.melteRia.Model
{
    /// <summary>
    /// Field names follow the upload schema, so renaming a property changes the key it maps to
    /// under any name-based serialisation. The 1 and 0 flag fields are bytes and accept any value
    /// from 0 to 255, and uploadType is not limited to NEW or UPDATE here.
    /// </summary>
    public class Udi_di
    {
        /// <summary>
        /// Sets IsDel to 1, meaning normal by its own doc, and CreateDate to local time. statusCode
        /// is not set, so a new record holds 0, which is neither 1 nor 2, until assigned.
        /// </summary>
        public Udi_di()
        {
            // Convert.ToByte parses the string "1" into the byte 1.
            IsDel = Convert.ToByte("1");
            // CPBSFBRQ and TSRQ are non-nullable DateTime and are not set here, so they hold
            // DateTime.MinValue until assigned.
            CreateDate = DateTime.Now;
        }
        /// <summary>
        /// Local key only. deviceRecordKey is the separate identifier that must stay unchanged once
        /// uploaded.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 操作方式，“NEW”:新增；“UPDATE”:更新
        /// </summary>
        public string uploadType { get; set; }
        /// <summary>
        /// 唯一，不为空字符串：如果 uploadType=NEW,该值赋值后上传, 上传成功后，该字段将不能再修改；如果uploadType=UPDATE,该值与原数值不能再变。
        /// </summary>
        public string deviceRecordKey { get; set; }
        /// <summary>
        /// 上一级（一个销售）产品标识
        /// </summary>
        public string ZXXSDYCPBS { get; set; }
        /// <summary>
        /// 一个销售单元包含的最低一级（均为使用）产品标识数量
        /// </summary>
        public int ZXXSDYZSYDYDSL { get; set; }
        /// <summary>
        /// 规格所对应最低级（一个使用单元）的产品标识单元码载体上的UDI码（最小销售单元UDI码）
        /// </summary>
        public string SYDYCPBS { get; set; }
        /// <summary>
        /// 标识条码中文名称
        /// </summary>
        public string CPBSBMTXMC { get; set; }
        /// <summary>
        /// 指候选包装标识中必须包含的产品标识，是否有值（1:是，0：否）
        /// </summary>
        public byte SFYBTZJBS { get; set; }
        /// <summary>
        /// 是否有值，是否指上一产品标识为候选产品标识（1:是，0：否）
        /// </summary>
        public byte BTCPBSYZXXSDYCPBSSFYZ { get; set; }
        /// <summary>
        /// 产品标识从属产品标识
        /// </summary>
        public string BTCPBS { get; set; }
        /// <summary>
        /// 发布状态（可, 不可）当状态为“不可”时，给终端使用者查询和使用带来的影响
        /// </summary>
        public string BSZT { get; set; }
        /// <summary>
        /// 是否有值，是否指这个产品已经被放入自主申报或优先数据池中（1:是，0：否）
        /// </summary>
        public byte SFYZCBAYZ { get; set; }
        /// <summary>
        /// 原产品标识所对应的产品的推荐品牌产品标识
        /// </summary>
        public string ZCBACPBS { get; set; }
        /// <summary>
        /// 产品标识发布日期
        /// </summary>
        public DateTime CPBSFBRQ { get; set; }
        /// <summary>
        /// 产品名称通用名称
        /// </summary>
        public string CPMCTYMC { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string SPMC { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string GGXH { get; set; }
        /// <summary>
        /// 是否为无菌包装的灭菌医疗器械（1:是，0：否）
        /// </summary>
        public byte SFWBLZTLCP { get; set; }
        /// <summary>
        /// 描述产品特性或者平台监管中需要用到的标识
        /// </summary>
        public string CPMS { get; set; }
        /// <summary>
        /// 最小销售单元的包装清单
        /// </summary>
        public string CPHHHBH { get; set; }
        /// <summary>
        /// 产品类型（1:医疗器械,2:药品,3:体外诊断试剂,4:化妆品,5:保健食品,6:其他）参加CPLX_MAP
        /// </summary>
        public int CPLX { get; set; }
        /// <summary>
        /// 产品分类码按标志。
        /// </summary>
        public string FLBM { get; set; }
        /// <summary>
        /// 根据实际情况，按照本文件附录B及相关专业分类。
        /// </summary>
        public string YFLBM { get; set; }
        /// <summary>
        /// 医疗器械注册证或备案凭证的中文名称
        /// </summary>
        public string YLQXZCRBARMC { get; set; }
        /// <summary>
        /// 医疗器械检测备案凭证或备案凭证的英文名称
        /// </summary>
        public string YLQXZCRBARYWMC { get; set; }
        /// <summary>
        /// 境外原厂和代理商原统一社会信用代码
        /// </summary>
        public string TYSHXYDM { get; set; }
        /// <summary>
        /// 医疗器械注册证注册证编号或医疗器械备案凭证的备案编号
        /// </summary>
        public string ZCZBHHZBAPZBH { get; set; }
        /// <summary>
        /// 产品标识单元码载体含有可人工识别字符
        /// </summary>
        public byte HCHZSB { get; set; }
        /// <summary>
        /// 产品是否允许重复使用
        /// </summary>
        public byte SFBJWYCXSY { get; set; }
        /// <summary>
        /// 灭菌，消毒医疗器械再次使用前最大消毒或灭菌次数
        /// </summary>
        public int ZDCFSYCS { get; set; }
        /// <summary>
        /// 产品是否为外购标准物质
        /// </summary>
        public byte SFWWJBZ { get; set; }
        /// <summary>
        /// 使用前是否需要进行校验
        /// </summary>
        public byte SYQSFXYJXMJ { get; set; }
        /// <summary>
        /// 校验物质
        /// </summary>
        public string MJFS { get; set; }
        /// <summary>
        /// 样本编码
        /// </summary>
        public string YBBM { get; set; }
        /// <summary>
        /// 使用前需要处理的相关信息
        /// </summary>
        public string CGZMRAQXGXX { get; set; }
        /// <summary>
        /// 灭菌等处理方式
        /// </summary>
        public string TSCCHCZTJ { get; set; }
        /// <summary>
        /// 灭菌等处理的相关说明
        /// </summary>
        public string TSCCSM { get; set; }
        /// <summary>
        /// 销售及使用单元是否包含产品生产批号（1:是，0：否）
        /// </summary>
        public byte SCBSSFBHPH { get; set; }
        /// <summary>
        /// 销售及使用单元是否包含序列号（1:是，0：否）
        /// </summary>
        public byte SCBSSFBHXLH { get; set; }
        /// <summary>
        /// 销售及使用单元是否包含产品生产日期（1:是，0：否）
        /// </summary>
        public byte SCBSSFBHSCRQ { get; set; }
        /// <summary>
        /// 销售及使用单元是否包含产品失效日期（1:是，0：否）
        /// </summary>
        public byte SCBSSFBHSXRQ { get; set; }
        /// <summary>
        /// 其他相关信息文字链接
        /// </summary>
        public string QTXXDWZLJ { get; set; }
        /// <summary>
        /// 上传前最后修改更新时间
        /// </summary>
        public DateTime TSRQ { get; set; }
        /// <summary>
        /// 可不填写，发送删除操作时需要填序号
        /// </summary>
        public string BGSM { get; set; }
        /// <summary>
        /// 当前数据状态：1未提交 2已提交
        /// </summary>
        public byte statusCode { get; set; }
        /// <summary>
        /// 当前数据状态：1正常0删除
        /// </summary>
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
