using System;

namespace BarCode.melteRia.Entity
{
    /// <summary>
    /// Row form of the device record. It has the same descriptive fields as Udi_Data plus a row Id,
    /// statusCode, IsDel and audit columns, but no credentials and no package, storage, clinical or
    /// PI lists.
    /// </summary>
    public class Udi_di
    {
        /// <summary>
        /// Defaults are set once here. A serializer or mapper that assigns these properties
        /// afterwards overwrites them.
        /// </summary>
        public Udi_di()
        {
            // Convert.ToByte("1") parses to 1, so every new instance starts with IsDel 1. Any
            // other value has to be assigned after construction.
            this.IsDel = Convert.ToByte("1");
            // DateTime.Now is local time with Kind Local, taken when the object is built rather
            // than when it is stored. An object kept around before saving carries the earlier
            // time.
            this.CreateDate = DateTime.Now;
        }
       
        /// <summary>
        /// unique ID of the row
        /// </summary>
        public Int64 Id { get; set; }

        /// <summary>
        /// 上传方式
        /// </summary>
        public string uploadType { get; set; }

        /// <summary>
        /// 唯一值
        /// </summary>
        public string deviceRecordKey { get; set; }

        //最小销售包装产品标识 唯一值
        /// <summary>
        /// 最小销售包装产品标识
        /// 产品包含基本UDI 唯一值
        /// </summary>
        public string ZXXSDYCPBS { get; set; }//最小销售单元产品标识

        /// <summary>
        /// 最小销售包装数量 数值
        /// </summary>
        public int ZXXSDYZSYDYDSL { get; set; }//最小销售单元最少使用单元的数量

        /// <summary>
        /// 最小销售包装产品标识 唯一值
        /// </summary>
        public string SYDYCPBS { get; set; }//使用单元产品标识

        //产品包含基本UDI-DI名称 唯一值
        /// <summary>
        /// 产品包含基本UDI-DI名称
        /// </summary>
        public string CPBSBMTXMC { get; set; }//产品标识编码体系名称

        //1 产品包含基本UDI 0 产品不包含基本UDI 一个产品组(单件)可以是1/2/3或者3/4
        /// <summary>
        /// 是否有基本UDI标识
        /// 产品包含基本UDI   1
        /// 产品不包含基本UDI -0
        /// </summary>
        public byte SFYBTZJBS { get; set; }//是否有基本标识 1 有0 无 一个单元可以是1/2/3或者3/4

        /// <summary>
        /// 基本UDI是否与最小销售单元产品是否一致
        /// 产品包含基本UDI 1 
        /// 产品不包含基本UDI 0
        /// </summary>
        public byte BTCPBSYZXXSDYCPBSSFYZ { get; set; }//基本UDI 与最小单元UDI IS 一致 1 一致 0 不一致

        //产品包含基本UDI 唯一值
        /// <summary>
        /// 产品包含基本UDI DI
        /// </summary>
        public string BTCPBS { get; set; }//基本UDI 产品标识

        //状态 与厂家详排表对应
        /// <summary>
        /// 状态 替代 新、历史
        /// </summary>
        public string BSZT { get; set; }//标识状态 替代 新、历史

        /// <summary>
        /// 是否有注册备案
        /// 境内医疗器械-1
        /// 境内体外诊断试剂-2
        /// 境外医疗器械-3
        /// 境外体外诊断试剂-4
        /// 体外诊断试剂-医疗机构备案-5
        /// 其他-6
        /// </summary>
        public byte SFYZCBAYZ { get; set; }//是否有注册备案 1 境内医疗器械 境内体外诊断试剂 2 境外医疗器械 3 境外体外诊断试剂

        /// <summary>
        /// 注册备案唯一值
        /// 境内医疗器械-注册证编号
        /// 境内体外诊断试剂-注册证编号
        /// 境外医疗器械-注册证编号
        /// 境外体外诊断试剂-注册证编号
        /// 体外诊断试剂-医疗机构备案-备案文件编码
        /// 其他-备案文件编码
        /// </summary>
        public string ZCBACPBS { get; set; }//注册备案/产品标识 1 医疗器械产品注册证编号 2 体外诊断试剂注册证编号 3 中华人民共和国医疗器械注册证编号

        /// <summary>
        /// 产品标识发布时间
        /// </summary>
        public DateTime CPBSFBRQ { get; set; }//产品标识发布日期

        /// <summary>
        /// 产品注册或者备案中的产品名称
        /// </summary>
        public string CPMCTYMC { get; set; }

        /// <summary>
        /// 产品通用名(全称)或者SPM/型号产品名称
        /// </summary>
        public string SPMC { get; set; }

        /// <summary>
        /// 产品型号或者规格(如果没有相关信息，值赋为“null”)
        /// </summary>
        public string GGXH { get; set; }

        /// <summary>
        /// 是否完全器械直接销售产品
        /// 是-1 
        /// 否-0
        /// </summary>
        public byte SFWBLZTLCP { get; set; }

        /// <summary>
        /// 产品信息或者物流包装内容或者附加结构相关背景描述
        /// </summary>
        public string CPMS { get; set; }

        //产品唯一性标识ID
        /// <summary>
        /// 产品唯一性标识ID
        /// </summary>
        public string CPHHHBH { get; set; }//产品合 包标识 产品唯一性标识 1 机器生成 2 算法

        /// <summary>
        /// 1品2品3品
        /// </summary>
        public int CPLX { get; set; }//产品类型 1 单品 2 合包 3 新品

        /// <summary>
        /// 分类编码
        /// </summary>
        public string FLBM { get; set; }

        /// <summary>
        /// 医疗器械分类编码(产品注册或者备案中的分类编码)
        /// 体外营销试剂分类编码(产品注册或者备案中的分类编码)
        /// 当注册或者备案是其他时格式为 999999+分类编码
        /// </summary>

        public string YFLBM { get; set; }//产品分类码

        /// <summary>
        /// 产品注册或者备案中的注册人名称
        /// </summary>
        public string YLQXZCRBARMC { get; set; }//医疗器械注册人备案人名称

        /// <summary>
        /// 注册证或备案资料中的注册人备案人英文名称
        /// </summary>
        public string YLQXZCRBARYWMC { get; set; }//医疗器械注册人备案人英文名称

        /// <summary>
        /// 注册人备案人的统一社会信用代码
        /// 注册证或备案文件中含有的需按照15位数据刻录；
        /// 注册证或备案文件中不含有的不过此项信息
        /// </summary>
        public string TYSHXYDM { get; set; }//统一社会信用代码

        /// <summary>
        /// 注册证编号：医疗器械产品注册证编号26位
        /// 备案文件编码：体外诊断试剂的备案文件编码
        /// 注册证编号：体外诊断试剂注册证编号16位
        /// </summary>
        public string ZCZBHHZBAPZBH { get; set; }//注册证编号/ 回执编号

        /// <summary>
        /// 1是2否 (产品信息表或物流包装中是否含有灭菌产品)
        /// 包括最小包装级别/中包装级别/外包装级别
        /// </summary>
        public byte HCHZSB { get; set; }//灭菌 灭菌标识

        /// <summary>
        /// 1是 2否（是否需要告知产品使用次数）
        /// </summary>
        public byte SFBJWYCXSY { get; set; }//包含无源重复使用产品

        /// <summary>
        /// 进行灭菌、清洗/器械、手术刀、下次手术、软硬内窥镜
        /// </summary>
        public int ZDCFSYCS { get; set; }//最大重复使用次数

        /// <summary>
        /// 1是2否（是否是无菌产品需要消毒灭菌，无菌产品需要满足维持产品符合其上端无菌屏障规定的用途）
        /// </summary>
        public byte SFWWJBZ { get; set; }//是否是无菌产品需要消毒灭菌，无菌产品需要满足维持产品符合其上端无菌屏障规定的用途

        /// <summary>
        /// 1是2否
        /// </summary>
        public byte SYQSFXYJXMJ { get; set; }//植入器械是否需要经常磨剪

        /// <summary>
        /// 灭菌方式类型（当灭菌标识为1时此项必须填写）
        /// </summary>
        public string MJFS { get; set; }//灭菌方式

        /// <summary>
        /// 如果该医疗器产品为上市用于诊断，则必须提供相关编码，比如 NON_n003066809241170425 非醇制含酒精饮料(饮食测定用)
        /// NMPA数据库中如果没有找到该器械的数据，则以注册和备案数据为准
        /// （如果该产品没有编码，则以数据库中产品名称、商品名称、规格型号进行判断）
        /// </summary>
        public string YBBM { get; set; }//诊断用，则必须提供相关编码

        /// <summary>
        /// 产品关键性灭菌生产信息/产品的无菌保证相关信息，例如生产过程是否由环氧乙烷/硬式内镜缝合器全自动生产过程无细菌残留无残迹性，但并不能保证更可靠完整密闭及无菌生产环境
        /// </summary>
        public string CGZMRAQXGXX { get; set; }//产品关键性灭菌生产信息/产品的无菌保证相关信息，例如生产过程是否由环氧乙烷，硬式内镜缝合器全自动生产过程无细菌残留无残迹性，但并不能保证更可靠完整密闭及无菌生产环境

        /// <summary>
        /// This class has no storage list, so storage conditions live only in this text and in
        /// TSCCSM.
        /// </summary>
        public string TSCCHCZTJ { get; set; }//特殊储存或操作条件

        /// <summary>
        /// 产品是否存在有效期
        /// </summary>
        public string TSCCSM { get; set; }//特殊储存或操作条件说明

        /// <summary>
        /// Productin Id 产品批次编号
        /// </summary>
        //生产标识是否包含产品批次编码 
        public byte SCBSSFBHPH { get; set; }//生产标识是否包含产品批次编码

        /// <summary>
        /// Productin Id 产品序列号
        /// </summary>
        public byte SCBSSFBHXLH { get; set; }//生产标识是否包含产品序列号

        /// <summary>
        /// Productin Id 生产日期
        /// </summary>
        public byte SCBSSFBHSCRQ { get; set; }//生产标识是否包含生产日期

        /// <summary>
        /// Productin Id 失效日期
        /// </summary>
        public byte SCBSSFBHSXRQ { get; set; }//生产标识是否包含失效日期

        ///JSON {URL ,File {+.jpg}}
        ///[{"URL":null,"File":["000.jpg","<path>\\000.jpg"]},{"URL":"<url>","File":null}]
        public string QTXXDWZLJ { get; set; }//其他信息电子化资料集

        /// <summary>
        /// 发布时间
        /// </summary>
        public DateTime TSRQ { get; set; }

        /// <summary>
        /// 备注字段记录一个设备所对应的事件类型
        /// </summary>
        public string BGSM { get; set; }//备注

        //提交标识 = -1：提交失败；0=成功；1=等待提交 
        /// <summary>
        /// 标识上传状态
        /// 提交标识 = -1：提交失败；0=成功；1=等待提交 
        /// </summary>
        public Byte statusCode { get; set; }


        /// <summary>
        /// 是否删除的标识位
        /// </summary>
        //是否删除的标识位
        public byte IsDel { get; set; }
        /// <summary>
        /// Separate from BGSM; the two are not kept in step.
        /// </summary>
        public string Remark { get; set; }//备注

        /// <summary>
        /// Null means no creator is recorded; the constructor leaves it null.
        /// </summary>
        public Nullable<Int64> CreateBy { get; set; }//创建者
        public Nullable<DateTime> CreateDate { get; set; }//创建时间
        /// <summary>
        /// This and ModifiedDate stay null until a modification is recorded; the constructor sets
        /// neither.
        /// </summary>
        public Nullable<Int64> ModifiedBy { get; set; }//最后修改者
        public Nullable<DateTime> ModifiedDate { get; set; }//最后修改日期
    }
}
