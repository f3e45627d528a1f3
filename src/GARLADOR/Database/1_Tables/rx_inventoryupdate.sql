CREATE TABLE dbo.rx_inventoryupdate
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    AcqCost money NULL,
    drugid int NULL,
    DrugName varchar(255) NULL,
    FormNo varchar(255) NULL,
    InventoryType int NULL,
    InvoiceNo varchar(255) NULL,
    NDC_ProductID varchar(20) NULL,
    Perticular varchar(255) NULL,
    PurchaseDate datetime NULL,
    QtyCredited money NULL,
    QtyDebited money NULL,
    RefRecordid int NULL,
    Remark varchar(max) NULL,
    returnedQty decimal(18,3) NULL,
    Type varchar(255) NULL,
    VendorID int NULL,
    VendorName varchar(255) NULL
)
