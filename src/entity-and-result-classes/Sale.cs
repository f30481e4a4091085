/*
 * Holds one row of the Sales table as Dapper maps it. Every column except SaleID may be null.
 */
namespace WebApplication2
{
    using System;

    public class Sale
    {
        public int SaleID { get; set; }
        public int? CustomerID { get; set; }
        public int? MedicineID { get; set; }
        public int? Quantity { get; set; }
        public DateTime? SaleDate { get; set; }
        public decimal? TotalPrice { get; set; }
    }
}
