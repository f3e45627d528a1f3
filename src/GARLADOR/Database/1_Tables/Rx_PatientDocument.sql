CREATE TABLE dbo.Rx_PatientDocument
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    active bit NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    Drugid int NULL,
    FileDesc varchar(max) NULL,
    FileName varchar(255) NULL,
    Prescriberid int NULL
)
