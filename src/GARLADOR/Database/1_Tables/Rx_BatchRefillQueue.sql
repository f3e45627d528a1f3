CREATE TABLE dbo.Rx_BatchRefillQueue
(
    CreadedDate datetime NULL,
    ProcessedDate datetime NULL,
    RefRxID int NULL,
    Remarks varchar(max) NULL,
    RxID int NULL,
    Status int NULL
)
