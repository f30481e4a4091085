/*
 * Gives the pages access to the pharmacy's PostgreSQL database through Dapper, using one
 * connection built from the PharmacyDBEntities connection string. Reads return a whole table, or
 * the SalesView view, sorted by ID. Each write runs one parameterized statement at once and
 * returns the number of rows it affected. The instance owns the connection, so callers should
 * dispose it when done.
 */
namespace WebApplication2
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using Dapper;
    using Npgsql;

    public class PharmacyDBEntities : IDisposable
    {
        /// <summary>
        /// The connection is created with the instance, so a missing PharmacyDBEntities
        /// connection-string entry makes the constructor fail.
        /// </summary>
        private readonly NpgsqlConnection connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["PharmacyDBEntities"].ConnectionString);

        /// <summary>
        /// Each get runs the query again, so two reads can differ. Dapper opens the connection for
        /// the call if it is closed.
        /// </summary>
        public IEnumerable<Medicine> Medicines
        {
            get { return connection.Query<Medicine>("SELECT * FROM Medicines ORDER BY MedicineID"); }
        }

        public IEnumerable<Sale> Sales
        {
            get { return connection.Query<Sale>("SELECT * FROM Sales ORDER BY SaleID"); }
        }

        public IEnumerable<SalesView> SalesViews
        {
            get { return connection.Query<SalesView>("SELECT * FROM SalesView ORDER BY SaleID"); }
        }

        public int AddMedicine(string medicineName, string manufacturer, decimal price, int quantityInStock, DateTime expiryDate)
        {
            return connection.Execute("INSERT INTO Medicines (MedicineName, Manufacturer, Price, QuantityInStock, ExpiryDate) VALUES (@medicineName, @manufacturer, @price, @quantityInStock, @expiryDate)",
                new { medicineName, manufacturer, price, quantityInStock, expiryDate });
        }

        /// <summary>
        /// Returns 0 when no row has medicineID, so callers can tell a missing row from a
        /// successful update.
        /// </summary>
        public int UpdateMedicine(int medicineID, string medicineName, string manufacturer, decimal price, int quantityInStock, DateTime expiryDate)
        {
            return connection.Execute("UPDATE Medicines SET MedicineName = @medicineName, Manufacturer = @manufacturer, Price = @price, QuantityInStock = @quantityInStock, ExpiryDate = @expiryDate WHERE MedicineID = @medicineID",
                new { medicineID, medicineName, manufacturer, price, quantityInStock, expiryDate });
        }

        public int DeleteMedicine(int medicineID)
        {
            return connection.Execute("DELETE FROM Medicines WHERE MedicineID = @medicineID", new { medicineID });
        }

        public int AddSale(int customerID, int medicineID, int quantity, DateTime saleDate, decimal totalPrice)
        {
            return connection.Execute("INSERT INTO Sales (CustomerID, MedicineID, Quantity, SaleDate, TotalPrice) VALUES (@customerID, @medicineID, @quantity, @saleDate, @totalPrice)",
                new { customerID, medicineID, quantity, saleDate, totalPrice });
        }

        public int UpdateSale(int saleID, int customerID, int medicineID, int quantity, DateTime saleDate, decimal totalPrice)
        {
            return connection.Execute("UPDATE Sales SET CustomerID = @customerID, MedicineID = @medicineID, Quantity = @quantity, SaleDate = @saleDate, TotalPrice = @totalPrice WHERE SaleID = @saleID",
                new { saleID, customerID, medicineID, quantity, saleDate, totalPrice });
        }

        public int DeleteSale(int saleID)
        {
            return connection.Execute("DELETE FROM Sales WHERE SaleID = @saleID", new { saleID });
        }

        /// <summary>
        /// Each write method above has already run its statement, so nothing is pending here and
        /// the result is always 0.
        /// </summary>
        public int SaveChanges()
        {
            return 0;
        }

        /// <summary>
        /// After this, any read or write on the same instance uses a disposed connection.
        /// </summary>
        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
