CREATE TABLE dbo.Rx_FaxSentDetails
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    Batch varchar(255) NULL,
    BatchID int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    FileName varchar(255) NULL,
    IsDelted bit NULL,
    IsMultiple bit NULL,
    IsRefReq bit NULL,
    IsSeparate bit NULL,
    jobid int NULL,
    PrFax varchar(255) NULL,
    PrName varchar(255) NULL,
    RXID int NULL,
    Status int NULL,
    Type int NULL,
    userID varchar(255) NULL,
    StartTime datetime NULL,
    EndTime datetime NULL
)
