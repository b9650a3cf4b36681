/*
 * Record of three strings and one integer count, used as the items of the devicePackage list in
 * Udi_Data.
 */
namespace BarCode.melteRia.Entity
{
    public class Udi_package_data
    {
        public string BZCPBS { get; set; }

        public string BZNHXYJBZCPBS { get; set; }

        public int BZNHXYJCPBSSL { get; set; }

        /// <summary>
        /// 1 产品 2 中包装 3 大包装
        /// </summary>
        public string CPBZJB { get; set; }
    }
}
