CREATE TABLE dbo.DrugDBUpdateStatus
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    IsUpdating bit NULL,
    LastUpdatedDate datetime NULL
)
