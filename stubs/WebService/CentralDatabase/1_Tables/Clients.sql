-- The stores known to the central management service. DatabaseName is the store's database on
-- the same SQL Server, where the service runs the queries asked of that store.
CREATE TABLE dbo.Clients
(
    ID varchar(50) NOT NULL PRIMARY KEY,
    Name varchar(255) NULL,
    NcpdpID varchar(20) NULL,
    PharmacyName varchar(255) NULL,
    GroupName varchar(255) NULL,
    DatabaseName varchar(255) NULL,
    Status int NULL
)
