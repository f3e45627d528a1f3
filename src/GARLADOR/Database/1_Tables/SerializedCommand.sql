CREATE TABLE dbo.SerializedCommand
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    CommandText nvarchar(max) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    Status varchar(50) NULL
)
