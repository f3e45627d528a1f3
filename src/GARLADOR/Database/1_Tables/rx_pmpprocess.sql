CREATE TABLE dbo.rx_pmpprocess
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    active bit NULL,
    AllRxId varchar(max) NULL,
    CompleteRequest varchar(max) NULL,
    CreatedBy int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    FromDate datetime NULL,
    IsAccepted bit NULL,
    IsReveresed bit NULL,
    IsSent bit NULL,
    RefTCN varchar(255) NULL,
    Response varchar(max) NULL,
    RXID int NULL,
    RxPrintId varchar(50) NULL,
    ToDate datetime NULL,
    TransControlNo varchar(255) NULL,
    TransDetail varchar(max) NULL,
    TransHeader varchar(max) NULL,
    TransSummary varchar(max) NULL,
    Type varchar(10) NULL
)
