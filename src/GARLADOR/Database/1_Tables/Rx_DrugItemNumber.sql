CREATE TABLE dbo.Rx_DrugItemNumber
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    DrugID int NULL,
    ItemNumber varchar(255) NULL,
    ModifiedBy varchar(255) NULL,
    ModifiedDate datetime NULL,
    VendorID int NULL
)
