CREATE TABLE dbo.rx_orderque
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    drugid int NULL,
    Qty decimal(18,0) NULL,
    vendorid int NULL
)
