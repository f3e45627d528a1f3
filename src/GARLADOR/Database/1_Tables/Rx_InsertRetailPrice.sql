CREATE TABLE dbo.Rx_InsertRetailPrice
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    CreatedBy varchar(255) NULL,
    Drug_Name varchar(255) NULL,
    drugid int NULL,
    ModifiedDate datetime NULL,
    NDC varchar(20) NULL,
    NewPrice varchar(50) NULL,
    OldPrice varchar(50) NULL
)
