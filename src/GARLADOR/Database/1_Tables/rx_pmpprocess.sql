CREATE TABLE dbo.rx_pmpprocess
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    active bit NULL,
    AllRxId int NULL,
    CompleteRequest varchar(max) NULL,
    IsAccepted bit NULL,
    IsReveresed bit NULL,
    IsSent bit NULL,
    Response varchar(max) NULL,
    RXID int NULL,
    RxPrintId varchar(50) NULL,
    TransControlNo varchar(255) NULL,
    TransDetail varchar(max) NULL,
    TransHeader varchar(255) NULL,
    TransSummary varchar(255) NULL
)
