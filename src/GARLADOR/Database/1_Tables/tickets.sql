CREATE TABLE dbo.tickets
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    FromNcpDP varchar(255) NULL,
    IsOpen bit NULL,
    Message varchar(max) NULL,
    Remark varchar(max) NULL,
    Subject varchar(255) NULL
)
