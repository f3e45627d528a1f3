CREATE TABLE dbo.SelnoRaDBQueries
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    Name varchar(255) NULL,
    Query varchar(max) NULL
)
