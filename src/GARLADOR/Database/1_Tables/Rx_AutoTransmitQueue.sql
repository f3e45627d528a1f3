CREATE TABLE dbo.Rx_AutoTransmitQueue
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    ProcessedDate datetime NULL,
    Remarks varchar(max) NULL,
    rxid int NULL,
    status int NULL,
    ToBeProcessedDate datetime NULL
)
