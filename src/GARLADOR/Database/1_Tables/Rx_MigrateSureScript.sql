CREATE TABLE dbo.Rx_MigrateSureScript
(
    recordID int IDENTITY(1,1) PRIMARY KEY,
    MessageData varchar(255) NULL,
    MessageType int NULL,
    ReceivedDate datetime NULL,
    RxRecordID int NULL,
    RXRefillID int NULL,
    SentDate datetime NULL
)
