CREATE TABLE dbo.Sup_POOrderList
(
    Recordid int IDENTITY(1,1) PRIMARY KEY,
    CreatedBy int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    DrugID int NULL,
    DrugName varchar(255) NULL,
    IsInvoiced bit NULL,
    IsOTC bit NULL,
    IsSubmitted bit NULL,
    ItemNo varchar(255) NULL,
    ModifiedDate datetime NULL,
    NDC varchar(20) NULL,
    OrderedQty decimal(18,2) NULL,
    OrderNo varchar(255) NULL,
    PkgSize decimal(18,2) NULL,
    UPC varchar(255) NULL,
    VendorID int NULL
)
