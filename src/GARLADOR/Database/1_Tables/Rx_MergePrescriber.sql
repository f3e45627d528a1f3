CREATE TABLE dbo.Rx_MergePrescriber
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    FromPrescriberID int NULL,
    ToPrescriberID int NULL,
    PrescriberName varchar(255) NULL,
    Address varchar(255) NULL,
    UserID varchar(50) NULL,
    RPHID varchar(50) NULL,
    MergedDate datetime NULL DEFAULT GETDATE()
)
