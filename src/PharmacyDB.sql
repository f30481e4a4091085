CREATE TABLE IF NOT EXISTS Medicines (
    MedicineID serial PRIMARY KEY,
    MedicineName varchar(100),
    Manufacturer varchar(100),
    Price numeric(10, 2),
    QuantityInStock int,
    ExpiryDate date
);

CREATE TABLE IF NOT EXISTS Sales (
    SaleID serial PRIMARY KEY,
    CustomerID int,
    MedicineID int,
    Quantity int,
    SaleDate date,
    TotalPrice numeric(10, 2)
);

CREATE OR REPLACE VIEW SalesView AS
SELECT s.SaleID, s.SaleDate, m.MedicineName, s.Quantity, s.TotalPrice
FROM Sales s LEFT JOIN Medicines m ON m.MedicineID = s.MedicineID;
