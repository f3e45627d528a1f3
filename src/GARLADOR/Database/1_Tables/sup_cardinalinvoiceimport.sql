CREATE TABLE dbo.sup_cardinalinvoiceimport
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    CIN varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    InvoiceNO varchar(255) NULL,
    IsImport bit NULL,
    NDC_UPC varchar(20) NULL,
    Pack varchar(255) NULL,
    PkgSize varchar(255) NULL,
    QuantityReceived varchar(255) NULL,
    Size varchar(255) NULL,
    TradeName varchar(255) NULL,
    UnitCost money NULL,
    UOM varchar(255) NULL
)
