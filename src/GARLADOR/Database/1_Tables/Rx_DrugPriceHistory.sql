CREATE TABLE dbo.Rx_DrugPriceHistory
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    AcqCost money NULL,
    AWP money NULL,
    CreatedBy int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    DrugID int NULL,
    NDC varchar(20) NULL,
    Source varchar(50) NULL
)
