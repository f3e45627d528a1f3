CREATE TABLE dbo.DrugDBUpdateStatus
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    TotalRecords int NULL,
    LastUpdatedDate datetime NULL,
    IsUpdating bit NULL,
    CreatedDate datetime NULL DEFAULT GETDATE()
)
