/*
 * Holds one condition as a type string, a float value and a unit string.
 */
namespace BarCode.melteRia.Entity
{
    public class Udi_clinical_data
    {
        public string LCSYCCLX { get; set; }//临床使用存储类型

        public float CCZ { get; set; }//存储值

        public string CCDW { get; set; }//存储单位
    }
}
