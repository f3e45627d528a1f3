CREATE TABLE dbo.rx_orderque
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    drugid int NULL,
    Qty int NULL,
    vendorid int NULL
)
