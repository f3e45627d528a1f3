CREATE TABLE dbo.Rx_RxNotes
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    CreatedBy varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    Credential varchar(255) NULL,
    ModifiedBy varchar(255) NULL,
    ModifiedDate datetime NULL,
    Remark varchar(max) NULL,
    RxID int NULL
)
