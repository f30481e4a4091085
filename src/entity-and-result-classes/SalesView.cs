/*
 * Holds one row of the SalesView view, which pairs each sale with its medicine name.
 */
namespace WebApplication2
{
    using System;

    public class SalesView
    {
        public int SaleID { get; set; }
        public DateTime? SaleDate { get; set; }
        public string MedicineName { get; set; }
        public int? Quantity { get; set; }
        public decimal? TotalPrice { get; set; }
    }
}
