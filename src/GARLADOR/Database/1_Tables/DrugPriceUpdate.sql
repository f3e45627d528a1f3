CREATE TABLE dbo.DrugPriceUpdate
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    AcqCost money NULL,
    AWP money NULL,
    createdDate datetime NULL DEFAULT GETDATE(),
    Drug varchar(255) NULL,
    IsUpdate int NULL,
    NDC varchar(20) NULL
)
