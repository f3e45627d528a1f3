CREATE TABLE dbo.POS_InventoryUpdate
(
    Recordid int IDENTITY(1,1) PRIMARY KEY,
    AcqCost money NULL,
    CreatedBy varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    InventoryType varchar(255) NULL,
    InvoiceNo varchar(255) NULL,
    itemid int NULL,
    Particular varchar(255) NULL,
    PurchaseDate datetime NULL,
    QtyCredited decimal(18,2) NULL,
    QtyDebited decimal(18,2) NULL,
    QtyPurchased decimal(18,2) NULL,
    Reason varchar(255) NULL,
    RefID int NULL,
    Remark varchar(max) NULL,
    Type varchar(255) NULL,
    VendorID int NULL
)
