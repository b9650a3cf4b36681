/*
 * Holds one product record that Request_Api.query fills from the decrypted type 3 reply. Every
 * field, price and expiry included, is a string, so any parsing into numbers or dates is left to
 * the reader of the object.
 */
using System.Windows.Forms;

namespace BraraTra.melteRia.ResponseEntity
{
    //queryResponseEntity
    public class queryResponseEntity
    {
        public string ProductCode { get; set; }//商品号
        
        public string ProductFirmName { get; set; }//厂商

        public string ProductName { get; set; }//名称

        public string ProductSpecifications { get; set; }//规格

        public string ProductBrand { get; set; }//品牌

        public string ProductPackagngForm { get; set; }//剂型

        public string ProductTime { get; set; }//效期

        public string ProductAddress { get; set; }//地址

        public string ProductContry { get; set; }//国别
        public string ProductPrice { get; set; }//价格
    }


}
