using System;
using System.Collections.Generic;

namespace BarCode.melteRia.Entity
{
    /// <summary>
    /// 标识数据
    /// </summary>
    public class Udi_identifler_data
    {
        /// <summary>
        /// 注册或备案上传状态 ='ADD'
        /// </summary>
        public string uploadType { get; set; }
        /// <summary>
        /// 记录主键全选的时候要用
        /// </summary>
        public string deviceRecordKey { get; set; }

        /// <summary>
        /// 最小销售单元产品编码
        /// </summary>
        public string ZXXSDYCPBS { get; set; }

        /// <summary>
        /// 该产品所含的最小销售单元的数量
        /// </summary>
        public int ZXXSDYZSYDYDSL { get; set; }

        /// <summary>
        /// 上一级销售包装产品唯一标识
        /// </summary>
        public string SYDYCPBS { get; set; }

        /// <summary>
        /// 产品标识条码名称
        /// </summary>
        public string CPBSBMTXMC { get; set; }

        /// <summary>
        /// 是否有多个产品标识条码
        /// </summary>
        public byte SFYBTZJBS { get; set; }

        /// <summary>
        /// 是否包含用于《条例》第十四条第三款规定的需要重复使用的医疗器械产品的唯一标识
        /// </summary>
        public byte BTCPBSYZXXSDYCPBSSFYZ { get; set; }

        /// <summary>
        /// 备案人自行编码的唯一标识
        /// </summary>
        public string BTCPBS { get; set; }

        /// <summary>
        /// 备案人自行编码的唯一标识的状
        /// </summary>
        public string BSZT { get; set; }

        /// <summary>
        /// 是否有成对标识
        /// </summary>
        public byte SFYZCBAYZ { get; set; }

        /// <summary>
        /// 主成套/组包的唯一标识
        /// </summary>
        public string ZCBACPBS { get; set; }

        /// <summary>
        /// 产品标识发布日期
        /// </summary>
        public DateTime CPBSFBRQ { get; set; }
        /// <summary>
        /// 产品通用名称 （治疗神经科疾病的手术用医疗设备(Ⅰ类)导航头架连接杆
        /// </summary>
        public string CPMCTYMC { get; set; }
        /// <summary>
        /// 商品名
        /// </summary>
        public string SPMC { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string GGXH { get; set; }
        /// <summary>
        /// 是否为无菌或有菌提供
        /// </summary>
        public byte SFWBLZTLCP { get; set; }
        /// <summary>
        /// 产品描述
        /// </summary>
        public string CPMS { get; set; }
        /// <summary>
        /// 产品货号或编号
        /// </summary>
        public string CPHHHBH { get; set; }
        /// <summary>
        /// 产品类型
        /// </summary>
        public int CPLX { get; set; }

        /// <summary>
        /// 分类编码，三方库取值：医疗卫生机构注册证/备案凭证管理类别代号
        /// </summary>
        public string FLBM { get; set; }

        /// <summary>
        /// 远程服务产品分类编码
        /// </summary>
        public string YFLBM { get; set; }

        /// <summary>
        /// 《医疗器械产品注册证》持有人,备案产品取备案人名称
        /// </summary>
        public string YLQXZCRBARMC { get; set; }

        /// <summary>
        /// 《医疗器械产品注册证》持有人英文名称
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

        /// <summary>
        /// 灭菌货号
        /// </summary>
        public byte HCHZSB { get; set; }
        /// <summary>
        /// 是否是免费试用
        /// </summary>
        public byte SFBJWYCXSY { get; set; }
        /// <summary>
        /// 灭菌次数
        /// </summary>
        public int ZDCFSYCS { get; set; }
        /// <summary>
        /// 是否无菌
        /// </summary>
        public byte SFWWJBZ { get; set; }
        /// <summary>
        /// 是否需要经销售
        /// </summary>
        public byte SYQSFXYJXMJ { get; set; }
        /// <summary>
        /// 灭菌方式
        /// </summary>
        public string MJFS { get; set; }

        /// <summary>
        /// 医保编码
        /// </summary>
        public string YBBM { get; set; }

        /// <summary>
        /// 是否包含成品组装
        /// </summary>
        public string CGZMRAQXGXX { get; set; }

        /// <summary>
        /// 灭菌单 包装信息
        /// </summary>
        public List<Udi_package_data> devicePackage { get; set; }

        /// <summary>
        /// 贮存信息
        /// </summary>
        public List<Udi_storage_data> deviceStorage { get; set; }

        /// <summary>
        /// 特殊操作条件
        /// </summary>
        public string TSCCHCZTJ { get; set; }
        /// <summary>
        /// 临床所需
        /// </summary>
        public List<Udi_clinical_data> deviceClinical { get; set; }

        /// <summary>
        /// 其他信息
        /// </summary>
        public string QTXXDWZLJ { get; set; }

        /// <summary>
        /// 备注          
        /// </summary>
        public string BGSM { get; set; }
        /// <summary>
        /// 特殊场所
        /// </summary>
        public string TSCCSM { get; set; }
        /// <summary>
        /// 是否标记生产批号
        /// </summary>
        public byte SCBSSFBHPH { get; set; }

        /// <summary>
        /// 是否标记生产系列号
        /// </summary>
        public byte SCBSSFBHXLH { get; set; }

        /// <summary>
        /// 是否标记生产日期
        /// </summary>
        public byte SCBSSFBHSCRQ { get; set; }

        /// <summary>
        /// 是否标记失效日期
        /// </summary>
        public byte SCBSSFBHSXRQ { get; set; }

        /// <summary>
        /// 填测人时间
        /// </summary>
        public DateTime TSRQ { get; set; }
    }
}
