CREATE TABLE dbo.InterStore_TransferRx
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    DrugName varchar(255) NULL,
    FromNcpdp varchar(255) NULL,
    FromPharmacy varchar(255) NULL,
    isread bit NULL,
    message varchar(max) NULL,
    MessageID varchar(255) NULL,
    MsgType varchar(255) NULL,
    PatientName varchar(255) NULL,
    PatientType int NULL,
    PrescriberName varchar(255) NULL,
    SentTime varchar(255) NULL
)
