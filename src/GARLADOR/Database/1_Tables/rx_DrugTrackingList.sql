CREATE TABLE dbo.rx_DrugTrackingList
(
    Recordid int IDENTITY(1,1) PRIMARY KEY,
    CreatedBy varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    DrugID int NULL
)
