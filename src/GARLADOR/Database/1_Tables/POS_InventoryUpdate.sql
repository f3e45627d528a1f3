CREATE TABLE dbo.POS_InventoryUpdate
(
    Recordid int IDENTITY(1,1) PRIMARY KEY,
    itemid int NULL,
    Type varchar(255) NULL,
    VendorID int NULL
)
