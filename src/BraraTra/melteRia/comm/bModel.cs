/*
 * Plain data classes for an order and its detail lines. Detail links to its Order through OrderId
 * and repeats the order's code size, file type, bar reduction, order type and head settings. Both
 * constructors set CreateDate to the local current time and IsDel to 1, so newly built objects
 * never start with a null CreateDate.
 */
using System;

namespace BraraTra.melteRia.comm
{
    public class Order
    {
        public Order()
        {
            CreateDate = DateTime.Now;
            // Convert.ToByte("1") yields 1, so every new Order starts with IsDel equal to 1.
            IsDel = Convert.ToByte("1");
        }

        public string OrderId { get; set; }
        public Byte OrderType { get; set; }
        public string OrderPrefix { get; set; }
        public string FirmId { get; set; }
        public int OrderQuantity { get; set; }
        public string OrderStartWith { get; set; }
        public int CodeSize { get; set; }
        public Byte Head { get; set; }
        public int OrderAmount { get; set; }
        public int Total_Amount { get; set; }
        public string Trade_No { get; set; }
        public string Seller_Id { get; set; }
        public Byte Payment_Mode { get; set; }
        public Byte FileType { get; set; }
        /// <summary>
        /// A float, unlike the integer size and amount fields.
        /// </summary>
        public float HorizontalBarReduction { get; set; }
        public int Unit_Price { get; set; }
        public int Discount { get; set; }
        public string FirmName { get; set; }
        public Byte IsDel { get; set; }
        public string CreateBy { get; set; }
        /// <summary>
        /// The date is nullable so loaded records may lack one, although the constructor always
        /// fills it.
        /// </summary>
        public DateTime? CreateDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
    }

    public class Detail
    {
        public Detail()
        {
            CreateDate = DateTime.Now;
            // Same defaults as Order: current local time and IsDel 1.
            IsDel = Convert.ToByte("1");
        }

        public string DetailId { get; set; }
        public string OrderId { get; set; }
        public string DetailProductCode { get; set; }
        public int DetailCheckPosition { get; set; }
        public string DetailProductName { get; set; }
        public string DetailSpecifications { get; set; }
        public string DetailPackagngForm { get; set; }
        public string DetailProductBrand { get; set; }
        public string DetailCode { get; set; }   
        public int CodeSize { get; set; }
        public Byte FileType { get; set; }
        public float HorizontalBarReduction { get; set; }
        public Byte OrderType { get; set; }
        public Byte Head { get; set; }
        public Byte IsDel { get; set; }
        public string CreateBy { get; set; }
        public DateTime? CreateDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }


    }
}
