CREATE TABLE dbo.Rx_OnceAutoRefill
(
    recordID int IDENTITY(1,1) PRIMARY KEY,
    CreateBy varchar(255) NULL,
    CreateDate datetime NULL,
    ModifyDate datetime NULL,
    ProcessDate datetime NULL,
    Remarks varchar(max) NULL,
    RxID int NULL,
    Status int NULL DEFAULT 1,
    x987654321 int NULL
)
