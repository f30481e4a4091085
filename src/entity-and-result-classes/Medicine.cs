/*
 * Holds one row of the Medicines table as Dapper maps it. Every column except MedicineID may be
 * null.
 */
namespace WebApplication2
{
    using System;

    public class Medicine
    {
        public int MedicineID { get; set; }
        public string MedicineName { get; set; }
        public string Manufacturer { get; set; }
        public decimal? Price { get; set; }
        public int? QuantityInStock { get; set; }
        public DateTime? ExpiryDate { get; set; }
    }
}
